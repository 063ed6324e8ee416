using System.Runtime.Serialization;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    /// <summary>
    /// A finished time entry as it is shown; it is also what 017's edit screen saves, so it is a
    /// TimeEntrySaveDto. BackgroundColor and TextColor hold 0xRRGGBB values.
    /// </summary>
    [DataContract]
    public class TimeEntryDto : TimeEntrySaveDto
    {
        [DataMember]
        public double WorkTime { get; set; }

        [DataMember]
        public string ProjectName { get; set; }

        [DataMember]
        public string TaskName { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerRefNr { get; set; }

        [DataMember]
        public int BackgroundColor { get; set; }

        [DataMember]
        public int TextColor { get; set; }
    }
}
