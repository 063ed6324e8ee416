/*
 * Lists six report kinds, from UserBased at 0 to AnonymizedSummaryDetailBased at 5.
 */
namespace TellaLin.UIDataModel.Reports
{
    public enum ReportType
    {
        UserBased,
        ProjectBased,
        ProjectUserBased,

        SummaryBased,
        SummaryDetailBased,
        AnonymizedSummaryDetailBased
    }
}
