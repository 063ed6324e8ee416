/*
 * Declares the WCF contract for running time logging: reading the logging context and the active
 * entry, starting work or break logging, ending or cancelling it, saving settings and saving the
 * active entry. Operations with a result hand the fault back as an out parameter. Those without
 * one return the fault under the part name "fault".
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Core.Services.Contracts
{
    /// <summary>
    /// The server side of 009's ITimeEntryLoggingService: the operations its callers use.
    /// </summary>
    [ServiceContract]
    public interface ITimeEntryLoggingService
    {
        [OperationContract]
        LoggingContextDto GetLoggingContext(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        ActiveTimeEntryDto GetActiveTimeEntry(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// taskId, customerId and startTime are nullable, so a caller may leave them out. The day's
        /// entries come back as a second out part beside the active entry.
        /// </summary>
        [OperationContract]
        ActiveTimeEntryDto StartWorkTimeLogging(out TpFault fault, out List<TimeEntryDto> todayEntries, TpAuthentication authentication, Guid projectId, Guid? taskId, Guid? customerId, string description, DateTime? startTime);

        /// <summary>
        /// A break takes no project or description, only the caller's authentication.
        /// </summary>
        [OperationContract]
        ActiveTimeEntryDto StartBreakTimeLogging(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// endTime is nullable. Besides the fault, the reply carries the committed work time, which
        /// may be null, and the day's entries.
        /// </summary>
        [OperationContract]
        ActiveTimeEntryDto EndLogging(out TpFault fault, out TimeSpan? committedWorkTime, out List<TimeEntryDto> todayEntries, TpAuthentication authentication, DateTime? endTime);

        /// <summary>
        /// Returns only the fault; the return part is named "fault" to match the out parameters of
        /// the other operations.
        /// </summary>
        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault CancelLogging(TpAuthentication authentication);

        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveLoggingSettings(TpAuthentication authentication, List<LoggingSettingsDto> settingsDto);

        /// <summary>
        /// Both save operations return the active entry the server holds after validating. The
        /// restricted one takes TimeEntryRestrictedSaveDto in place of the full DTO.
        /// </summary>
        [OperationContract]
        ActiveTimeEntryDto ValidateAndSaveActiveTimeEntry(out TpFault fault, TpAuthentication authentication, ActiveTimeEntryDto activeTimeEntry);

        [OperationContract]
        ActiveTimeEntryDto ValidateAndSaveRestrictedActiveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto activeTimeEntry);
    }
}
