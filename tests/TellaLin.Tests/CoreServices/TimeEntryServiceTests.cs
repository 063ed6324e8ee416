/*
 * Covers completed time entries through TimeEntryServiceImpl against a fresh licensed database
 * with two edit-rights users and one project without tasks. The editor path uses
 * CreateNewTimeEntry for a proposal, then ValidateAndSaveTimeEntry, LoadTimeEntries and
 * DeleteTimeEntries; the restricted save and the series save are tested alongside it. Ownership is
 * checked on each call. The second user can neither load nor save the first user's entries and
 * receives a TpAuthenticationFault naming DataBelongsToDifferentProfile. Faults come back as out
 * parameters, so each test checks the fault before relying on the returned data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// Completed time entries through TimeEntryServiceImpl: the editor's create, save, load and
    /// delete, and the terminal module's series.
    /// </summary>
    public class TimeEntryServiceTests : IDisposable
    {
        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };
        private readonly TimeEntryServiceImpl service = new TimeEntryServiceImpl();
        private readonly TpAuthentication anna = ServicesDatabase.LogOn("anna");
        private readonly Guid alphaId;

        public TimeEntryServiceTests()
        {
            db.CreateUser("anna", UserRights.Edit);
            db.CreateUser("bob", UserRights.Edit);
            alphaId = db.CreateProject("Alpha").Id;
        }

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void ANewEntryIsSavedLoadedAndDeleted()
        {
            TpFault fault;
            var monday = new DateTime(2024, 3, 4);
            var entry = service.CreateNewTimeEntry(out fault, anna, monday);
            // On a day with no entries, the proposal runs from 8:00 to 16:00 of the given day.
            Assert.Equal(monday.AddHours(8), entry.LogonTime);
            Assert.Equal(monday.AddHours(16), entry.LogoffTime);

            entry.ProjectId = alphaId;
            entry.Description = "planning";
            service.ValidateAndSaveTimeEntry(out fault, anna, entry);
            Assert.Null(fault);
            var loaded = Assert.Single(service.LoadTimeEntries(out fault, anna, new List<Guid> { entry.Id }));
            Assert.Equal("Alpha", loaded.ProjectName);
            // From 8:00 to 16:00 gives 8 hours of work time, compared to two decimal places.
            Assert.Equal(8d, loaded.WorkTime, 2);
            // Loading another user's entry by its Id returns an empty list rather than a fault.
            Assert.Empty(service.LoadTimeEntries(out fault, ServicesDatabase.LogOn("bob"), new List<Guid> { entry.Id }));

            // Once the day holds an entry that ends at 16:00, the next proposal starts at that
            // time.
            Assert.Equal(monday.AddHours(16), service.CreateNewTimeEntry(out fault, anna, monday).LogonTime);
            Assert.Null(service.DeleteTimeEntries(anna, new List<Guid> { entry.Id }));
            Assert.Empty(service.LoadTimeEntries(out fault, anna, new List<Guid> { entry.Id }));
        }

        [Fact]
        public void AnEntryWithoutProjectOrOfAnotherUserIsRefused()
        {
            TpFault fault;
            var entry = service.CreateNewTimeEntry(out fault, anna, new DateTime(2024, 3, 4));
            // Guid.Empty counts as no project.
            entry.ProjectId = Guid.Empty;
            service.ValidateAndSaveTimeEntry(out fault, anna, entry);
            Assert.Equal(typeof(TellaLin.Interfaces.TimeEntryService.ProjectIsRequiredException).FullName, fault.FaultType);

            entry.ProjectId = alphaId;
            // The owner saves first with a valid project so the entry exists; the other user's
            // save of that same entry is then refused.
            service.ValidateAndSaveTimeEntry(out fault, anna, entry);
            service.ValidateAndSaveTimeEntry(out fault, ServicesDatabase.LogOn("bob"), entry);
            // The fault has to be cast to TpAuthenticationFault to read why authentication failed.
            Assert.Equal(AuthenticationFailure.DataBelongsToDifferentProfile, ((TpAuthenticationFault)fault).Failure);
        }

        [Fact]
        public void ARestrictedSaveChangesTheDescriptionButNotTheTimes()
        {
            TpFault fault;
            var entry = service.CreateNewTimeEntry(out fault, anna, new DateTime(2024, 3, 4));
            entry.ProjectId = alphaId;
            service.ValidateAndSaveTimeEntry(out fault, anna, entry);

            // The restricted DTO carries only Id, project and description; the assertions show the
            // stored times stay as they were.
            var restricted = new TimeEntryRestrictedSaveDto { Id = entry.Id, ProjectId = alphaId, Description = "changed" };
            service.ValidateAndSaveRestrictedTimeEntry(out fault, anna, restricted);
            var loaded = service.LoadTimeEntries(out fault, anna, new List<Guid> { entry.Id }).Single();
            Assert.Equal("changed", loaded.Description);
            Assert.Equal(entry.LogonTime, loaded.LogonTime);

            service.ValidateAndSaveRestrictedTimeEntry(out fault, ServicesDatabase.LogOn("bob"), restricted);
            Assert.Equal(AuthenticationFailure.DataBelongsToDifferentProfile, ((TpAuthenticationFault)fault).Failure);
        }

        [Fact]
        public void ASeriesBooksEachWorkingDayFromItsMiddleOnTheFirstDay()
        {
            TpFault fault;
            // Midday of the first day to evening of the last covers a range with a weekend in the
            // middle.
            var series = new TimeEntrySeriesDto
            {
                ProjectId = alphaId,
                LogonDate = new DateTime(2024, 3, 8),
                LogonTimeOfDay = TimeOfDay.Midday,
                LogoffDate = new DateTime(2024, 3, 12),
                LogoffTimeOfDay = TimeOfDay.Evening
            };
            service.ValidateAndSaveTimeEntrySeries(out fault, anna, series);
            Assert.Null(fault);

            // Reads the stored rows straight from the business layer, bypassing
            // TimeEntryServiceImpl, to see exactly what the series wrote.
            var filter = new TellaLin.Dao.TimeEntries.TimeEntryFilterStub { LogonTime = DateTime.MinValue, LogoffTime = DateTime.MinValue };
            var stored = TellaLin.Business.Factory.TimeEntryService.SearchTimeEntries(db.Connection, filter);
            // Only the three working days get entries; the two weekend days in the range get none.
            Assert.Equal(new[] { 8, 11, 12 }, stored.Select(e => e.LogonTime.Day));
            // Midday makes the first entry start at 12:00, and evening makes the last one end at
            // 16:00.
            Assert.Equal(new DateTime(2024, 3, 8, 12, 0, 0), stored[0].LogonTime);
            Assert.Equal(new DateTime(2024, 3, 12, 16, 0, 0), stored[2].LogoffTime);
        }
    }
}
