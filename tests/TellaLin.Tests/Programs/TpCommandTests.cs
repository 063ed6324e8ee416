/*
 * Runs the TpCommand console program in process by calling its Main through reflection, then
 * checks what it printed and what it stored. xUnit builds the class anew for each test, so each
 * test gets a fresh ClientSession with a new default database. The database holds an Edit user
 * anna, an Admin boss with the password "secret", and a project Alpha whose task is Design;
 * Dispose drops it again. Standard output and error go into one writer while Main runs, so
 * messages from either stream are checked together. Active and Entries read back the running
 * recording and the stored entries through the services.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using PrilaVia.Utils;
using TellaLin.Business;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.Programs
{
    /// <summary>
    /// TpCommand as its users run it: Program.Main with the command line, on the default database of
    /// the settings.
    /// </summary>
    [Collection("Client programs")]
    public class TpCommandTests : IDisposable
    {
        /// <summary>
        /// Main is a non-public static method, looked up once in the loaded TpCommand assembly.
        /// </summary>
        private static readonly MethodInfo Main = Assembly.Load("TpCommand").GetType("TpCommand.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

        private readonly ClientSession session = new ClientSession();
        private readonly IUser anna;
        private readonly IUser boss;
        private readonly IProject alpha;

        public TpCommandTests()
        {
            anna = session.Database.CreateUser("anna", UserRights.Edit);
            boss = session.Database.CreateUser("boss", UserRights.Admin);
            // The password hash is saved, and the user that SaveUser returns replaces boss.
            boss.Md5PassHash = Md5Crypt.ComputeHash("secret");
            boss = Factory.UserService.SaveUser(session.Database.Connection, boss);
            // Alpha gets exactly one task, Design, which
            // StartRecordsOnTheProjectAndTaskAndStateShowsIt relies on with Single.
            alpha = session.Database.CreateProject("Alpha", "Design");
        }

        public void Dispose()
        {
            session.Dispose();
        }

        /// <summary>
        /// Runs TpCommand and returns what it wrote.
        /// </summary>
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            var standardError = Console.Error;
            Console.SetOut(output);
            // Both streams go into the same writer, so a check sees errors and normal output
            // alike.
            Console.SetError(output);
            try
            {
                // MethodInfo.Invoke wraps anything that Main throws in a
                // TargetInvocationException.
                Main.Invoke(null, new object[] { args });
            }
            finally
            {
                // Restored in finally even when Main throws, so that later output reaches the real
                // console.
                Console.SetOut(standardOutput);
                Console.SetError(standardError);
            }

            return output.ToString();
        }

        private IActiveTimeEntry Active(IUser user)
        {
            return Factory.TimeEntryLoggingService.LoadActiveTimeEntry(session.Database.Connection, user.Id);
        }

        private List<ITimeEntry> Entries(IUser user)
        {
            // Both time bounds are DateTime.MinValue, and under them the tests expect every entry
            // of the user to be found.
            var filter = new TimeEntryFilterStub { UserId = user.Id, LogonTime = DateTime.MinValue, LogoffTime = DateTime.MinValue };
            return Factory.TimeEntryService.SearchTimeEntries(session.Database.Connection, filter);
        }

        /// <summary>
        /// Gives the running recording of anna a length of two hours.
        /// </summary>
        private void StartTwoHoursAgo()
        {
            Run("/principal:anna", "/project:Alpha", "/start");
            var active = Active(anna);
            // Moving the start back two hours and saving the entry gives the recording two hours
            // of work without waiting.
            active.LogonTime = active.LogonTime.AddHours(-2);
            Factory.TimeEntryLoggingService.SaveActiveTimeEntry(session.Database.Connection, active);
        }

        [Fact]
        public void HelpListsTheCommandsAndAnUnknownParameterRunsNothing()
        {
            Assert.Contains("/csvimport", Run("/?"));
            // A run without any argument prints the help too.
            Assert.Contains("/start", Run());

            // One unknown parameter prints the help and keeps /start from running, as the null
            // active entry below shows.
            var output = Run("/principal:anna", "/project:Alpha", "/bogus", "/start");

            Assert.Contains("Invalid parameter: /bogus", output);
            Assert.Contains("/start", output);
            Assert.Null(Active(anna));
        }

        [Fact]
        public void StartRecordsOnTheProjectAndTaskAndStateShowsIt()
        {
            Assert.Contains("Started recording of anna on Alpha", Run("/principal:anna", "/project:Alpha", "/task:Design", "/desc:Specs", "/start"));

            var active = Active(anna);
            Assert.Equal(alpha.Id, active.ProjectId);
            // The task Id must be that of Alpha's only task, Design.
            Assert.Equal(alpha.TaskList.Single().Id, active.TaskId);
            Assert.Equal("Specs", active.Description);
            Assert.Contains("anna works on Alpha since", Run("/principal:anna", "/state"));
        }

        [Fact]
        public void BreakPausesTheRunningRecording()
        {
            Run("/principal:anna", "/project:Alpha", "/start");

            Assert.Contains("Started a break of anna", Run("/principal:anna", "/break"));
            Assert.Contains("anna has a break since", Run("/principal:anna", "/state"));
        }

        [Fact]
        public void CommitStoresTheWorkSoFarAndRecordsOn()
        {
            StartTwoHoursAgo();

            Assert.Contains("Stored the work of anna", Run("/principal:anna", "/commit"));
            // Compared to one decimal place, so the seconds spent between the start and the commit
            // do not matter.
            Assert.Equal(2d, Assert.Single(Entries(anna)).WorkTime100, 1);
            Assert.NotNull(Active(anna));
        }

        [Fact]
        public void EndStoresTheRecording()
        {
            StartTwoHoursAgo();

            Assert.Contains("Ended recording of anna", Run("/principal:anna", "/end"));
            Assert.Equal("Alpha", Assert.Single(Entries(anna)).ProjectName);
            Assert.Null(Active(anna));
        }

        [Fact]
        public void CancelDropsTheRecording()
        {
            StartTwoHoursAgo();

            Assert.Contains("Cancelled recording of anna", Run("/principal:anna", "/cancel"));
            Assert.Empty(Entries(anna));
            Assert.Null(Active(anna));
        }

        [Fact]
        public void WithoutARecordingEndCommitCancelAndStateSayThatNothingIsRecorded()
        {
            foreach (var command in new[] { "/end", "/commit", "/cancel", "/state" })
            {
                // Each of the four commands gives the same message while anna has no active entry.
                Assert.Contains("No time is being recorded for anna.", Run("/principal:anna", command));
            }
        }

        [Fact]
        public void CsvImportStoresTheRowsOfTheFileInItsEncodingAndMode()
        {
            var file = Path.GetTempFileName();
            try
            {
                // A header and two rows with non-ASCII descriptions, written as UTF-8. The
                // matching /encoding lets the check see that the characters survive the import.
                File.WriteAllLines(file, new[]
                {
                    "HeaderDate;HeaderStart;HeaderEnd;HeaderProjectDisplayName;HeaderTaskId;HeaderDescription",
                    "2023-03-01;08:00;12:00;Alpha;Design;Entwürfe",
                    "2023-03-01;13:00;15:00;Alpha;Review;Prüfung"
                }, Encoding.UTF8);

                // The createtasks mode creates the missing task Review under Alpha.
                var output = Run("/principal:anna", "/file:" + file, "/encoding:utf-8", "/importmode:createtasks", "/csvimport");

                Assert.Contains("Importing 2 time entries.", output);
                Assert.Equal(new[] { "Entwürfe", "Prüfung" }, Entries(anna).OrderBy(e => e.LogonTime).Select(e => e.Description));
                Assert.NotNull(Factory.ProjectService.LoadTaskByName(session.Database.Connection, alpha.Id, "Review"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CsvImportNeedsAFileAndAKnownImportMode()
        {
            Assert.Contains("Name the file to import with /file:<path>.", Run("/principal:anna", "/csvimport"));
            // "merge" is not one of the known import modes.
            Assert.Contains("Unknown import mode", Run("/principal:anna", "/file:times.csv", "/importmode:merge", "/csvimport"));
        }

        [Fact]
        public void RecalcAllRecalculatesEveryUserForAnAdministratorOnly()
        {
            StartTwoHoursAgo();
            Run("/principal:anna", "/end");
            var day = Entries(anna).Single().LogonTime;
            // anna's overtime for the month of her one stored entry, before her PreviousOvertime
            // is set to 5.
            var overtime = Factory.SummaryService.LoadSummary(session.Database.Connection, anna.Id, day.Month, day.Year).TotalOvertime;
            var user = Factory.UserService.LoadUser(session.Database.Connection, anna.Id);
            user.PreviousOvertime = 5d;
            Factory.UserService.SaveUser(session.Database.Connection, user);

            // anna holds only Edit, so her /recalcAll is refused and the summary stays as it was.
            Assert.Contains("No sufficient rights", Run("/principal:anna", "/recalcAll"));
            Assert.Equal(overtime, Factory.SummaryService.LoadSummary(session.Database.Connection, anna.Id, day.Month, day.Year).TotalOvertime, 2);

            Assert.Contains("Neuberechnen der Daten für: anna", Run("/principal:boss", "/pwd:secret", "/recalcAll"));
            // boss's recalculation takes the previous overtime in, which raises the month's total
            // by exactly 5.
            Assert.Equal(overtime + 5d, Factory.SummaryService.LoadSummary(session.Database.Connection, anna.Id, day.Month, day.Year).TotalOvertime, 2);
        }

        [Fact]
        public void AnAdministratorRecordsForAnotherIdentityAUserWithoutThatRightDoesNot()
        {
            // boss records for the identity anna, so the active entry belongs to anna, and boss
            // has none.
            Assert.Contains("Started recording of boss for anna on Alpha", Run("/principal:boss", "/pwd:secret", "/identity:anna", "/project:Alpha", "/start"));
            Assert.NotNull(Active(anna));
            Assert.Null(Active(boss));

            Assert.Contains("No sufficient rights", Run("/principal:anna", "/identity:boss", "/project:Alpha", "/start"));
            // An unknown identity is refused even for an administrator.
            Assert.Contains("nobody could not be found", Run("/principal:boss", "/pwd:secret", "/identity:nobody", "/start"));
            Assert.Null(Active(boss));
        }

        [Fact]
        public void AnUnknownPrincipalAWrongPasswordAndAnUnknownProjectOrTaskAreRefused()
        {
            Assert.Contains("nobody could not be found", Run("/principal:nobody", "/project:Alpha", "/start"));
            Assert.Contains("The password of boss is wrong.", Run("/principal:boss", "/pwd:wrong", "/project:Alpha", "/start"));
            Assert.Contains("The project Gamma does not exist.", Run("/principal:anna", "/project:Gamma", "/start"));
            Assert.Contains("The task Review does not exist.", Run("/principal:anna", "/project:Alpha", "/task:Review", "/start"));
            Assert.Null(Active(anna));
            Assert.Null(Active(boss));
        }

        [Fact]
        public void WithoutALicenceACommandStopsAtTheLicenceCheck()
        {
            // Main is invoked on this same thread, so its licence check sees the thread-static
            // flag off.
            ClientSession.IsLicensed = false;

            Assert.Contains("No TellaLin PRO license left registering anna.", Run("/principal:anna", "/project:Alpha", "/start"));
            Assert.Null(Active(anna));
        }
    }
}
