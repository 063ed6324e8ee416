/*
 * Gathers contracts from several services into one reply: ActiveTimeEntryDto, LoggingSettingsDto
 * and TimeAccountDto, lists of TimeEntryDto, ProjectDto, TaskDto and CustomerDto, and ids that
 * propose a project and a task.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Core.Services.TimeEntryLoggingService.Dto
{
    /// <summary>
    /// Everything a logging client shows at start: the running entry, today's entries and the lists
    /// to choose from.
    /// </summary>
    [DataContract]
    public class LoggingContextDto
    {
        /// <summary>
        /// ActiveTimeEntry and every list are reference members that start null, so a receiver must
        /// read null as none.
        /// </summary>
        [DataMember]
        public ActiveTimeEntryDto ActiveTimeEntry { get; set; }

        [DataMember]
        public LoggingSettingsDto Settings { get; set; }

        [DataMember]
        public TimeAccountDto TimeAccount { get; set; }

        [DataMember]
        public List<TimeEntryDto> TodayEntries { get; set; }

        /// <summary>
        /// Each ProjectDto in ActiveProjects brings its own CustomerDto, owner and TaskList, so the
        /// reply's size grows with them.
        /// </summary>
        [DataMember]
        public List<ProjectDto> ActiveProjects { get; set; }

        [DataMember]
        public List<TaskDto> CommonTasks { get; set; }

        [DataMember]
        public List<CustomerDto> Customers { get; set; }

        /// <summary>
        /// ProposedProjectId and ProposedTaskId are nullable Guids; a null is distinct from
        /// Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid? ProposedProjectId { get; set; }

        [DataMember]
        public Guid? ProposedTaskId { get; set; }
    }
}
