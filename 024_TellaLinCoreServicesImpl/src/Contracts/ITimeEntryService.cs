/*
 * Declares the WCF contract for creating, loading, validating and saving, and deleting time
 * entries, one at a time or as a series. Results come back with the fault as an out parameter.
 * Delete returns only the fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Core.Services.Contracts
{
    /// <summary>
    /// The server side of 009's ITimeEntryService: the operations its callers use.
    /// </summary>
    [ServiceContract]
    public interface ITimeEntryService
    {
        /// <summary>
        /// Creates a new entry for the given date and returns it.
        /// </summary>
        [OperationContract]
        TimeEntryDto CreateNewTimeEntry(out TpFault fault, TpAuthentication authentication, DateTime date);

        /// <summary>
        /// Entries are named by id; the reply lists the loaded ones.
        /// </summary>
        [OperationContract]
        List<TimeEntryDto> LoadTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> timeEntryIds);

        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry);

        /// <summary>
        /// Like the full save, but takes TimeEntryRestrictedSaveDto; both return a
        /// TimeEntrySaveResultDto.
        /// </summary>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry);

        /// <summary>
        /// The return part is named "fault" so the reply matches the other operations.
        /// </summary>
        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault DeleteTimeEntries(TpAuthentication authentication, List<Guid> timeEntryIds);

        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries);
    }
}
