/*
 * Navigation message for the time entry upload page that carries the chosen time entries together
 * with the projects and common tasks they refer to, plus the recipient's e-mail and the user name.
 * The setters are private, so the constructor fixes every value.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Pushes the chosen time entries with the projects and common tasks they name to the cloud for the recipient.
    /// </summary>
    public class NavigateToUploadTimeEntryPage
    {
        public NavigateToUploadTimeEntryPage(IEnumerable<TimeEntryDto> timeEntries, IEnumerable<ProjectDto> referencedProjects, IEnumerable<TaskDto> referencedCommonTasks, string email, string userName)
        {
            // All three sequences are kept by reference and are not checked for null. The
            // receiving page sees any later change to a list passed in, and a lazy query runs
            // again on each enumeration.
            TimeEntries = timeEntries;
            ReferencedProjects = referencedProjects;
            ReferencedCommonTasks = referencedCommonTasks;
            Email = email;
            UserName = userName;
        }

        public IEnumerable<TimeEntryDto> TimeEntries { get; private set; }
        public IEnumerable<ProjectDto> ReferencedProjects { get; private set; }
        public IEnumerable<TaskDto> ReferencedCommonTasks { get; private set; }
        public string Email { get; private set; }
        public string UserName { get; private set; }
    }
}
