using System.Collections.Generic;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Synchronize.Entities;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Opens the entry of the recipient and sender for an upload: of projects, or of time entries
    /// with the projects and common tasks they name.
    /// </summary>
    public class NavigateToEnterUploadDataPage
    {
        public NavigateToEnterUploadDataPage(IEnumerable<ProjectDto> projects, IEnumerable<TaskDto> commonTasks, string emailAddress)
        {
            SyncMode = SynchronizationMode.UploadProjects;
            Projects = projects;
            CommonTasks = commonTasks;
            EmailAddress = emailAddress;
        }

        public NavigateToEnterUploadDataPage(IEnumerable<TimeEntryDto> timeEntries, IEnumerable<ProjectDto> projects, IEnumerable<TaskDto> commonTasks, string emailAddress)
            : this(projects, commonTasks, emailAddress)
        {
            SyncMode = SynchronizationMode.UploadTimeEntries;
            TimeEntries = timeEntries;
        }

        public SynchronizationMode SyncMode { get; private set; }
        public IEnumerable<TimeEntryDto> TimeEntries { get; private set; }
        public IEnumerable<ProjectDto> Projects { get; private set; }
        public IEnumerable<TaskDto> CommonTasks { get; private set; }
        public string EmailAddress { get; private set; }
    }
}
