/*
 * Runs the Datafox service end to end, each test against a fresh database of its own and a
 * terminal simulated in a temporary folder named through DFCOMDLL_FOLDER. The constructor does a
 * one-time process start under a lock, then per-test setup: it flags the thread as in-process,
 * creates the folder, builds the module's schema on the test's connection, creates the admin user
 * and builds the service. Dispose clears the flag, drops the database and deletes the folder. The
 * helpers wrap service calls and assert that each returns no fault.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Datafox;
using TellaLin.Datafox.BusinessLayer.Exceptions;
using TellaLin.Datafox.BusinessLayer.Interfaces;
using TellaLin.Datafox.DataAccessLayer;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Datafox.Entities;
using TellaLin.Datafox.Enums;
using TellaLin.Enums.Users;
using TellaLin.Examples.DatafoxHost;
using TellaLin.Tests.CoreServices;
using Xunit;

namespace TellaLin.Tests.Datafox
{
    /// <summary>
    /// The Datafox module's service as the server runs it (DatafoxHost): started by its factory, the
    /// core services bound in process, callers checked by the core's authentication, a terminal
    /// simulated in a folder of its own.
    /// </summary>
    public class DataFoxServiceTests : IDisposable
    {
        /// <summary>
        /// Guards started, so that tests constructed at the same time run the factory and the
        /// binding once per process.
        /// </summary>
        private static readonly object StartLock = new object();

        /// <summary>
        /// Set only under StartLock and only after the binding is made, so no later construction
        /// binds a second time.
        /// </summary>
        private static bool started;

        /// <summary>
        /// The core services of this process answer the module's calls during a test of this class
        /// (other tests bind remote clients).
        /// </summary>
        [ThreadStatic]
        private static bool inProcess;

        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };

        /// <summary>
        /// A unique folder per test instance keeps the records of different tests apart; Dispose
        /// deletes it with its contents.
        /// </summary>
        private readonly string terminal = Path.Combine(Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Field initializers run before the constructor body, so this runs before the admin user
        /// is created; the tests use it only after the constructor has finished.
        /// </summary>
        private readonly TpAuthentication admin = ServicesDatabase.LogOn("admin");

        private readonly DataFoxService service;

        public DataFoxServiceTests()
        {
            lock (StartLock)
            {
                if (!started)
                {
                    // Constructing the factory is the module's start; the instance itself is not
                    // kept.
                    new DatafoxServiceFactory();
                    // The condition reads the ThreadStatic flag at each resolution, so only a
                    // thread that is inside a test of this class gets the in-process services.
                    InProcessServices.Bind(() => inProcess);
                    started = true;
                }
            }

            // This must be set before the schema setup and the service calls below; being
            // ThreadStatic, it is set on the constructing thread of each instance.
            inProcess = true;
            Directory.CreateDirectory(terminal);
            Environment.SetEnvironmentVariable("DFCOMDLL_FOLDER", terminal);
            // The schema must exist on this test's database before the admin user and the service
            // can use it.
            IoC.Kernel.Get<TellaLin.Datafox.DataAccessLayer.Updates.InitialDatabaseSetup>().DoUpdate(db.Connection.ConnectionString);
            db.CreateUser("admin", UserRights.Admin);
            service = new DataFoxService(new InternalAuthentication());
        }

        public void Dispose()
        {
            // Cleared so that later tests on this thread bind remote clients again.
            inProcess = false;
            db.Dispose();
            Directory.Delete(terminal, true);
        }

        [Fact]
        public void TransponderIdsArePaddedAndImportSyncsByLogonName()
        {
            var anna = db.CreateUser("Anna", UserRights.Edit);
            var ben = db.CreateUser("Ben", UserRights.Edit);
            db.CreateUser("carl", UserRights.Edit);
            // "123" is stored left-padded with zeros to 13 characters, as asserted below.
            Save(anna, "123");
            Save(ben, "55");
            var annasTransponder = Transponders().Single(t => t.User.Id == anna.Id);
            Assert.Equal("0000000000123", annasTransponder.TransponderId);

            TpFault fault;
            // The import finds users by logon name regardless of case ("ANNA" gives Anna, "Carl"
            // gives carl), and an empty id removes Ben's transponder.
            service.ImportTransponder(admin, out fault, new List<TransponderDto>
            {
                new TransponderDto { TransponderId = "456", User = new UserProfileDto { LogonName = "ANNA" } },
                new TransponderDto { TransponderId = string.Empty, User = new UserProfileDto { LogonName = "ben" } },
                new TransponderDto { TransponderId = "789", User = new UserProfileDto { LogonName = "Carl" } }
            });
            Assert.Null(fault);

            var transponders = Transponders();
            // Ben has no transponder left, and the names are shown as created, not as imported.
            Assert.Equal(new[] { "Anna 0000000000456", "carl 0000000000789" }, transponders.Select(t => t.User.LogonName + " " + t.TransponderId));
            // Anna's existing transponder is updated in place, so its Id stays the same.
            Assert.Equal(annasTransponder.Id, transponders.First().Id);
            // Badges of selected terminals, with no terminal given: none.
            Assert.Empty(IoC.Kernel.Get<ITransponderStorage>().SearchForTransponder(db.Connection, new TransponderSearchStub { Context = ValidFor.ValidForSelected }));
        }

        [Fact]
        public void PollingAStartAndAnEndRecordMakesATimeEntry()
        {
            var anna = db.CreateUser("anna", UserRights.Edit);
            Save(anna, "4711");
            var device = AddDevice();
            // Whole minutes three and one hours ago; "G" parses as an end record (see the parser
            // test), and the "K" record is the start.
            var start = Minute(-3);
            var end = Minute(-1);
            Hold(Program.Record("0000000004711", start, "K", device.SerialNr), Program.Record("0000000004711", end, "G", device.SerialNr));

            // A null fault means the poll succeeded.
            Assert.Null(service.PollAndIntegrateDeviceData(admin));

            var entry = Assert.Single(TimeEntries(anna));
            Assert.Equal(start, entry.LogonTime);
            Assert.Equal(end, entry.LogoffTime);
            TpFault fault;
            var records = service.LoadArchivedTableSets(admin, out fault, 1, string.Empty);
            Assert.Equal(2, records.Count);
            Assert.All(records, r => Assert.Equal(LoggingResult.Ok, r.Result));
            // "Entrance" is the name AddDevice gave the device.
            Assert.All(records, r => Assert.Equal("Entrance", r.Device));
            // The poll also records that the device was alive.
            Assert.NotNull(service.LoadDevices(admin, out fault).Single().LastAlivePing);
        }

        [Fact]
        public void StartAfterMoreThanTheMaximumDurationClosesTheForgottenEntry()
        {
            var anna = db.CreateUser("anna", UserRights.Edit);
            Save(anna, "4711");
            var device = AddDevice();
            // The gap is 18 hours; the assertion below makes the test depend on the configured
            // maximum being shorter than that.
            var forgotten = Minute(-20);
            var next = Minute(-2);
            Assert.True(next - forgotten > IoC.Kernel.Get<AppSettings>().MaxDurationOfSingleEntry);
            Hold(Program.Record("0000000004711", forgotten, "K", device.SerialNr), Program.Record("0000000004711", next, "K", device.SerialNr));

            Assert.Null(service.PollAndIntegrateDeviceData(admin));

            var closed = Assert.Single(TimeEntries(anna));
            Assert.Equal(forgotten, closed.LogonTime);
            // The forgotten entry is closed before the second start.
            Assert.True(closed.LogoffTime < next);
            // The second "K" opens the new active entry at its own time.
            Assert.Equal(next, Factory.TimeEntryLoggingService.LoadActiveTimeEntry(db.Connection, anna.Id).LogonTime);
            TpFault fault;
            var second = service.LoadArchivedTableSets(admin, out fault, 1, string.Empty).Single(r => r.LoggedTime == next);
            Assert.Equal(LoggingResult.TimeEntryClosedDueToMissingEnd, second.Result);
            // A capped search keeps the newest records.
            Assert.Equal(next, IoC.Kernel.Get<IDeviceLogService>().LoadArchiveTableSets(db.Connection, 1, 1, string.Empty).Single().LoggedTime);
        }

        [Fact]
        public void CallerWithoutTheRightGetsAFault()
        {
            db.CreateUser("clerk", UserRights.View);

            // View rights are not enough to poll.
            var fault = Assert.IsType<TpAuthenticationFault>(service.PollAndIntegrateDeviceData(ServicesDatabase.LogOn("clerk")));

            Assert.Equal(AuthenticationFailure.InsufficientRights, fault.Failure);
        }

        [Fact]
        public void PollingWithoutAPollingDeviceGetsAFault()
        {
            // No device was added in this test, so the poll finds none.
            var fault = service.PollAndIntegrateDeviceData(admin);

            Assert.Equal(typeof(NoDeviceFoundException).FullName, fault.FaultType);
        }

        [Fact]
        public void ParserTakesARecordWithItsChecksumOnly()
        {
            var parser = new PzeQueryParser(IoC.TechLogService);
            var query = new NameValueCollection
            {
                { "Ausweis_NR", "0000000004711" }, { "DatumUhrzeit", "2024-05-06_08:00:00" }, { "Kennung", "G" }, { "SN", "20001" }, { "table", "PZE" }
            };
            // The checksum is computed over the query's fields before it is added.
            query.Add("checksum", parser.GetCheckSum(query).ToString());
            bool accepted;

            var record = parser.ParseTableSetRequest(query, out accepted);
            Assert.True(accepted);
            Assert.Equal(TimeEntryUsage.End, record.Usage);
            Assert.Equal(new DateTime(2024, 5, 6, 8, 0, 0), record.LoggedTime);
            Assert.Equal("20001", record.SerialNr);

            // Changing a field after the checksum was taken makes the parser reject the record: it
            // returns null and accepted becomes false.
            query.Set("Ausweis_NR", "0000000004712");
            Assert.Null(parser.ParseTableSetRequest(query, out accepted));
            Assert.False(accepted);
        }

        private void Save(IUser user, string transponderId)
        {
            TpFault fault;
            service.SaveTransponder(admin, out fault, new TransponderDto { TransponderId = transponderId, Context = ValidFor.ValidForAll, User = new UserProfileDto { Id = user.Id } });
            Assert.Null(fault);
        }

        private List<TransponderDto> Transponders()
        {
            TpFault fault;
            var transponders = service.LoadTransponderOverview(admin, out fault);
            Assert.Null(fault);
            return transponders;
        }

        private DeviceDto AddDevice()
        {
            TpFault fault;
            var device = service.AddDeviceManually(admin, out fault, "Entrance", IoC.Kernel.Get<AppSettings>().HostAddress);
            Assert.Null(fault);
            return device;
        }

        private List<ITimeEntry> TimeEntries(IUser user)
        {
            return Factory.TimeEntryService.SearchTimeEntries(db.Connection, new TimeEntryFilterStub { UserId = user.Id, LogonTime = DateTime.MinValue, LogoffTime = DateTime.MinValue });
        }

        /// <summary>
        /// The whole minute the given hours from now.
        /// </summary>
        private static DateTime Minute(int hours)
        {
            var now = TimeHelper.Now().AddHours(hours);
            // Example: at 14:37:52 with hours -3 this gives 11:37:00, so the times compared for
            // equality carry no seconds.
            return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
        }

        /// <summary>
        /// Records the terminal holds until it is polled.
        /// </summary>
        private void Hold(params string[] records)
        {
            // Creates the file if it is missing and appends one line per record, so several calls
            // add to the same file.
            File.AppendAllLines(Path.Combine(terminal, "Records.txt"), records);
        }
    }
}
