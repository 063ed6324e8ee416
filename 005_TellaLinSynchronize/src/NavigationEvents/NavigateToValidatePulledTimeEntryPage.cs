using System.Collections.Generic;
using TellaLin.Synchronize.TpCloudSyncService;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Shows the time entries pulled from the cloud with the projects and tasks they name; TargetIdentity is the profile they are for.
    /// </summary>
    public class NavigateToValidatePulledTimeEntryPage
    {
        public NavigateToValidatePulledTimeEntryPage(string accessCode, string emailAdress, List<TimeEntryDto> timeEntries, List<ProjectDto> referencedProjects, List<TaskDto> referencedCommonTasks)
        {
            AccessCode = accessCode;
            EmailAdress = emailAdress;
            TimeEntries = timeEntries;
            ReferencedProjects = referencedProjects;
            ReferencedCommonTasks = referencedCommonTasks;
        }

        public string AccessCode { get; private set; }
        public string EmailAdress { get; private set; }
        public List<TimeEntryDto> TimeEntries { get; private set; }
        public List<ProjectDto> ReferencedProjects { get; private set; }
        public List<TaskDto> ReferencedCommonTasks { get; private set; }
        public string TargetIdentity { get; set; }
    }
}
