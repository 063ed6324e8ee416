using System.Collections.Generic;
using TellaLin.Synchronize.TpCloudSyncService;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Shows the projects and common tasks pulled from the cloud; TargetIdentity is the profile they are for.
    /// </summary>
    public class NavigateToValidatePulledProjectsPage
    {
        public NavigateToValidatePulledProjectsPage(string accessCode, string emailAdress, List<ProjectDto> projects, List<TaskDto> commonTasks)
        {
            AccessCode = accessCode;
            EmailAdress = emailAdress;
            Projects = projects;
            CommonTasks = commonTasks;
        }

        public string AccessCode { get; private set; }
        public string EmailAdress { get; private set; }
        public List<ProjectDto> Projects { get; private set; }
        public List<TaskDto> CommonTasks { get; private set; }
        public string TargetIdentity { get; set; }
    }
}
