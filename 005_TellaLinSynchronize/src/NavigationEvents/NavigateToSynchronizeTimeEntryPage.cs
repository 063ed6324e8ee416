/*
 * Message that carries the pulled time entries as save DTOs, together with the local project and
 * common task DTOs they reference, the access code and the target identity, to the page that
 * applies them.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Applies pulled time entries, as local DTOs, for the target identity.
    /// </summary>
    public class NavigateToSynchronizeTimeEntryPage
    {
        /// <summary>
        /// Stores the given lists by reference, so the receiver shares them with the sender.
        /// ValidatePulledTimeEntryViewModel.NextStep builds new lists for each message it sends.
        /// </summary>
        public NavigateToSynchronizeTimeEntryPage(string accessCode, string targetIdentity, List<TimeEntrySaveDto> timeEntries, List<ProjectDto> referencedProjects, List<TaskDto> referencedCommonTasks)
        {
            AccessCode = accessCode;
            TargetIdentity = targetIdentity;
            TimeEntries = timeEntries;
            ReferencedProjects = referencedProjects;
            ReferencedCommonTasks = referencedCommonTasks;
        }

        public string AccessCode { get; private set; }
        public string TargetIdentity { get; private set; }
        public List<TimeEntrySaveDto> TimeEntries { get; private set; }
        public List<ProjectDto> ReferencedProjects { get; private set; }
        public List<TaskDto> ReferencedCommonTasks { get; private set; }
    }
}
