using System.Runtime.Serialization;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// A task together with the name of the project it belongs to.
    /// </summary>
    [DataContract]
    public class ProjectTaskDto : TaskDto
    {
        [DataMember]
        public string Project { get; set; }
    }
}
