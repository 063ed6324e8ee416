// ReSharper disable UnusedMember.Global

namespace TellaLin.UIDataModel.Grids
{
    /// <summary>
    /// TimeSheetColumns casts each member to int for its starting display index, so this order,
    /// Date at 0 through LastUpdateBy at 25, is the default column order.
    /// </summary>
    public enum TimeSheetColumn
    {
        Date, Day, Paid, Description,
        ProjectDisplayName, Project, ProjectDescription,
        Task, TaskId, TaskDescription, Start, End, Worktime, Break, Leave, Overtime, Sick,
        Journey, CustomerName, CustomerRefNr, IsImportant, IsOnSite,
        Created, CreatedBy, LastUpdate, LastUpdateBy
    }
}
