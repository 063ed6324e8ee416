/*
 * Checks that a new time entry filter selects today for both of its bounds, and that CopyFrom
 * carries over a user-defined frame, its dates and the chosen users.
 */
using System;
using PrilaVia.Utils;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.TimeEntries;
using Xunit;

namespace TellaLin.Tests.Model
{
    public class TimeEntryFilterTests
    {
        [Fact]
        public void DefaultFilterSelectsToday()
        {
            var filter = new TimeEntryFilterStub();
            Assert.Equal(TimeEntrySearchTimeFrame.Today, filter.TimeFrame);
            Assert.Equal(TimeHelper.Today, filter.LogonTime);
            Assert.Equal(TimeHelper.Today, filter.LogoffTime);
        }

        [Fact]
        public void CopyKeepsAUserDefinedRangeAndTheChosenUsers()
        {
            var from = new TimeEntryFilterStub { TimeFrame = TimeEntrySearchTimeFrame.UserDefined, FilterUsers = true, FilteredUsers = new[] { new UserStub { LogonName = "anna" } } };
            // The dates are set after the frame has already been made user-defined.
            from.LogonTime = new DateTime(2024, 1, 1);
            from.LogoffTime = new DateTime(2024, 1, 31);
            var target = new TimeEntryFilterStub();
            // The target starts out with today's defaults, so each assertion shows a value that
            // came from the source.
            target.CopyFrom(from);
            Assert.Equal(TimeEntrySearchTimeFrame.UserDefined, target.TimeFrame);
            Assert.Equal(new DateTime(2024, 1, 1), target.LogonTime);
            Assert.Equal(new DateTime(2024, 1, 31), target.LogoffTime);
            Assert.True(target.FilterUsers);
            Assert.Equal("anna", Assert.Single(target.FilteredUsers).LogonName);
        }
    }
}
