/*
 * Navigation message for the upload page that carries the chosen projects, the common tasks, the
 * recipient's e-mail and the user name; the setters are private, so the constructor fixes every
 * value.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Pushes the chosen projects and common tasks to the cloud for the recipient.
    /// </summary>
    public class NavigateToUploadProjectsPage
    {
        public NavigateToUploadProjectsPage(IEnumerable<ProjectDto> projects, IEnumerable<TaskDto> commonTasks, string email, string userName)
        {
            // The sequences are kept by reference, not copied, so a lazy query passed in runs
            // again each time it is enumerated.
            Projects = projects;
            CommonTasks = commonTasks;
            Email = email;
            UserName = userName;
        }

        public IEnumerable<ProjectDto> Projects { get; private set; }
        public IEnumerable<TaskDto> CommonTasks { get; private set; }
        public string Email { get; private set; }
        public string UserName { get; private set; }
    }
}
