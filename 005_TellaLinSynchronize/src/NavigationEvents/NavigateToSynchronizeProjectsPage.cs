/*
 * Message that carries the access code, e-mail address and pulled projects and common tasks,
 * already converted to local DTOs, to the page that applies them.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Applies pulled projects and common tasks, as local DTOs, for the target identity.
    /// </summary>
    public class NavigateToSynchronizeProjectsPage
    {
        public NavigateToSynchronizeProjectsPage(string accessCode, string emailAddress, List<ProjectDto> referencedProjects, List<TaskDto> referencedCommonTasks)
        {
            AccessCode = accessCode;
            EmailAddress = emailAddress;
            ReferencedProjects = referencedProjects;
            ReferencedCommonTasks = referencedCommonTasks;
        }

        public string AccessCode { get; private set; }
        public string EmailAddress { get; private set; }
        public List<ProjectDto> ReferencedProjects { get; private set; }
        public List<TaskDto> ReferencedCommonTasks { get; private set; }
        /// <summary>
        /// This is the only settable property, so a sender can fill it in after construction; the
        /// constructor leaves it null.
        /// </summary>
        public string TargetIdentity { get; set; }
    }
}
