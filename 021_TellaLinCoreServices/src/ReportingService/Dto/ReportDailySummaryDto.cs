/*
 * Data contract that declares no data members, so it carries no values.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    [DataContract]
    public class ReportDailySummaryDto
    {
    }
}
