/*
 * xUnit makes a new instance for each test, so each test gets its own database through the
 * constructor, with user "anna" and project "Alpha" with task "Design". Dispose deletes that
 * database. Import runs the two service steps in their needed order on one list, and Entries reads
 * the stored entries back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Business;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.TimeEntryService;
using Xunit;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// TpCommand's csvimport: the rows are completed with projects, tasks and customers by import mode,
    /// then stored as the user's time entries.
    /// </summary>
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// Rows are given as hours after midnight of this day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2023, 3, 1);

        private readonly BusinessDatabase db = new BusinessDatabase();
        private readonly ITimeEntryService service = Factory.TimeEntryService;
        private readonly IUser user;
        private readonly IProject alpha;

        public ImportTests()
        {
            user = db.CreateUser("anna", UserRights.Edit);
            alpha = db.CreateProject("Alpha", "Design");
        }

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// from and to are decimal hours after Day's midnight: 8 and 12 give 08:00 to 12:00. The
        /// task is passed by name in TaskNameId.
        /// </summary>
        private static ImportRow Row(string project, string task, double from, double to, string description = "")
        {
            return new ImportRow(new TimeEntryStub
            {
                LogonTime = Day.AddHours(from),
                LogoffTime = Day.AddHours(to),
                ProjectName = project,
                TaskNameId = task,
                Description = description
            });
        }

        private void Import(ImportMode mode, params ImportRow[] rows)
        {
            // The same list goes to both calls, so ApplyImportedTimeEntries stores the rows as the
            // first call completed them.
            var list = rows.ToList();
            service.EnhanceImportWithProjectsAndTasks(db.Connection, user.Id, mode, list);
            service.ApplyImportedTimeEntries(db.Connection, user.Id, list);
        }

        private List<ITimeEntry> Entries()
        {
            // Only the user Id narrows the search; both times are DateTime.MinValue. The tests
            // rely on it giving all of the user's entries, earliest first.
            return service.SearchTimeEntries(db.Connection, new TimeEntryFilterStub { UserId = user.Id, LogonTime = DateTime.MinValue, LogoffTime = DateTime.MinValue });
        }

        [Fact]
        public void CreateFindsProjectAndTaskOrTheDefaultProjectAndRefusesUnknownOnes()
        {
            // "alpha" in lower case still finds project "Alpha".
            var row = Row("alpha", "Design", 8, 12);
            Import(ImportMode.Create, row);

            var entry = Assert.Single(Entries());
            Assert.Equal(alpha.Id, entry.ProjectId);
            Assert.Equal(alpha.TaskList.Single().Id, entry.TaskId);
            // 08:00 to 12:00 gives 4 hours in WorkTime100, which is compared to two decimals.
            Assert.Equal(4d, entry.WorkTime100, 2);
            // In Create mode an unknown project or an unknown task makes the import throw.
            Assert.Throws<MissingProjectException>(() => Import(ImportMode.Create, Row("Gamma", null, 13, 14)));
            Assert.Throws<MissingProjectTaskException>(() => Import(ImportMode.Create, Row("Alpha", "Review", 13, 14)));
            // A row with no project name is stored under the default project.
            Import(ImportMode.Create, Row(null, null, 13, 14));
            Assert.Equal(ProjectDefaults.DEFAULT_PROJECT, Entries().Last().ProjectName);
        }

        [Fact]
        public void CreateTasksAddsAMissingTaskToTheProject()
        {
            // "Review" is not on Alpha; CreateTasks adds it, so it can be loaded by name
            // afterwards.
            Import(ImportMode.CreateTasks, Row("Alpha", "Review", 8, 9));

            var task = Factory.ProjectService.LoadTaskByName(db.Connection, alpha.Id, "Review");
            Assert.Equal(task.Id, Assert.Single(Entries()).TaskId);
        }

        [Fact]
        public void UpdateChangesTheEntryThatStartsAtTheSameTime()
        {
            Import(ImportMode.Create, Row("Alpha", null, 8, 12, "first"));

            // The 08:00 row meets the stored 08:00 entry and overwrites it, leaving 3 hours and
            // "second". The 13:00 row has no match and is added, which gives two entries.
            Import(ImportMode.Update, Row("Alpha", null, 8, 11, "second"), Row("Alpha", null, 13, 14));

            var entries = Entries();
            Assert.Equal(2, entries.Count);
            Assert.Equal("second", entries[0].Description);
            Assert.Equal(3d, entries[0].WorkTime100, 2);
            // Create does not match by start time, so the same 08:00 start adds a third entry.
            Import(ImportMode.Create, Row("Alpha", null, 8, 11, "third"));
            Assert.Equal(3, Entries().Count);
        }

        [Fact]
        public void RowsThatNoEntryMayBeAreRefused()
        {
            // A row whose start and end are the same is refused.
            Assert.Throws<StartAndEndAreTheSameException>(() => Import(ImportMode.Create, Row("Alpha", null, 8, 8)));
            // 8 to 33 is 25 hours, which is too long for one entry.
            Assert.Throws<SingleTimeEntryTooLongException>(() => Import(ImportMode.Create, Row("Alpha", null, 8, 33)));

            Import(ImportMode.Create, Row("Alpha", null, 8, 12));
            // Once the summary for Day is locked, further rows on that day are refused.
            Factory.SummaryService.SetSummaryLocking(db.Connection, user.Id, Day);
            Assert.Throws<SummaryIsLockedException>(() => Import(ImportMode.Create, Row("Alpha", null, 13, 14)));
            // Only the first 08:00 to 12:00 entry is stored; none of the refused rows left an
            // entry.
            Assert.Single(Entries());
        }
    }
}
