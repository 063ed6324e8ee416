/*
 * Declares no data members; its serialized form is an empty element.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.SummaryService.Dto
{
    [DataContract]
    public class DailySummaryDto
    {
    }
}
