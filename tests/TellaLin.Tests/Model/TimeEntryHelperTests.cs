/*
 * Checks two time entry helpers: the logging state an active entry is in as its break starts and
 * ends, and the hours-and-minutes text of a decimal hour count.
 */
using System;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using Xunit;

namespace TellaLin.Tests.Model
{
    public class TimeEntryHelperTests
    {
        [Fact]
        public void LoggingStateFollowsTheActiveEntryAndItsBreak()
        {
            var entry = new ActiveTimeEntryStub { LogonTime = new DateTime(2024, 3, 4, 8, 0, 0) };
            // The state is read through an extension method, so a null entry is a valid receiver
            // and yields NoActiveEntry.
            Assert.Equal(TimeEntryLoggingState.NoActiveEntry, ((IActiveTimeEntry)null).GetTimeEntryLoggingState());
            Assert.Equal(TimeEntryLoggingState.WorkTimeLogging, entry.GetTimeEntryLoggingState());

            entry.BreakStartTime = new DateTime(2024, 3, 4, 12, 0, 0);
            Assert.Equal(TimeEntryLoggingState.BreakTimeLogging, entry.GetTimeEntryLoggingState());

            // Once the break has an end time, the entry is back to work logging.
            entry.BreakEndTime = new DateTime(2024, 3, 4, 12, 30, 0);
            Assert.Equal(TimeEntryLoggingState.WorkTimeLogging, entry.GetTimeEntryLoggingState());
        }

        [Fact]
        public void HoursAndMinutesKeepTheWholeHours()
        {
            // 1.998 h is 119.88 minutes, which is 1 hour and 59.88 minutes. The expected "1:59 h"
            // keeps the hour at 1 and drops the fraction of a minute rather than rounding up to
            // 2:00.
            Assert.Equal("1:59 h", TimeEntryHelper.ToString(1.998, ViewingSystem.System60));
        }
    }
}
