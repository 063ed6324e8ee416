using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The completed time entries of the caller's identity (see the business TimeEntryService for
    /// their checks).
    /// </summary>
    public class TimeEntryServiceImpl : ServiceImplBase, Contracts.ITimeEntryService
    {
        /// <summary>
        /// A new entry on the date, not stored yet.
        /// </summary>
        public TimeEntryDto CreateNewTimeEntry(out TpFault fault, TpAuthentication authentication, DateTime date)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault,
                connection => MappingDefinitions.ToTimeEntryDto(Factory.TimeEntryService.CreateNewTimeEntry(connection, IdentityId, date)));
        }

        /// <summary>
        /// Those of the entries that belong to the identity.
        /// </summary>
        public List<TimeEntryDto> LoadTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> timeEntryIds)
        {
            return Execute(authentication, CorePermissions.CAN_DOWNLOAD_TIMEENTRIES, out fault, connection => Load(connection, timeEntryIds).Select(MappingDefinitions.ToTimeEntryDto).ToList());
        }

        /// <summary>
        /// Checks and stores the entry as the identity's; an entry of another user is refused.
        /// </summary>
        public TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry)
        {
            return Execute(authentication, CorePermissions.CAN_MANAGE_TIMEENTRIES, out fault, connection =>
            {
                var entry = Mapper.Map<TimeEntrySaveDto, TimeEntryStub>(timeEntry);
                if (Factory.TimeEntryService.LoadTimeEntries(connection, new[] { entry.Id }).Any(e => e.UserId != IdentityId))
                {
                    throw new DataBelongsToDifferentProfileException();
                }

                entry.UserId = IdentityId;
                TimeEntrySaveResult result;
                Factory.TimeEntryService.SaveTimeEntry(connection, entry, out result);
                return new TimeEntrySaveResultDto();
            });
        }

        /// <summary>
        /// Changes the project, task, customer and description of one of the identity's entries.
        /// </summary>
        public TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                var entry = Load(connection, new[] { timeEntry.Id }).SingleOrDefault();
                if (entry == null)
                {
                    throw new DataBelongsToDifferentProfileException();
                }

                entry.ProjectId = timeEntry.ProjectId;
                entry.TaskId = timeEntry.TaskId;
                entry.CustomerId = timeEntry.CustomerId;
                entry.Description = timeEntry.Description;
                TimeEntrySaveResult result;
                Factory.TimeEntryService.SaveTimeEntry(connection, entry, out result);
                return new TimeEntrySaveResultDto();
            });
        }

        /// <summary>
        /// Deletes those of the entries that belong to the identity.
        /// </summary>
        public TpFault DeleteTimeEntries(TpAuthentication authentication, List<Guid> timeEntryIds)
        {
            return Execute(authentication, CorePermissions.CAN_MANAGE_TIMEENTRIES, connection => Factory.TimeEntryService.DeleteTimeEntries(connection, IdentityId, timeEntryIds));
        }

        /// <summary>
        /// Stores the series as entries of the identity on each working day it covers.
        /// </summary>
        public TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries)
        {
            return Execute(authentication, CorePermissions.CAN_MANAGE_TIMEENTRIES, out fault, connection =>
            {
                var series = Mapper.Map<TimeEntrySeriesDto, TimeEntrySeriesStub>(timeEntrySeries);
                series.UserId = IdentityId;
                TimeEntrySaveResult result;
                Factory.TimeEntryService.SaveTimeEntrySeries(connection, series, out result);
                return new TimeEntrySaveResultDto();
            });
        }

        private static List<ITimeEntry> Load(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds)
        {
            return Factory.TimeEntryService.LoadTimeEntries(connection, timeEntryIds).Where(e => e.UserId == IdentityId).ToList();
        }
    }
}
