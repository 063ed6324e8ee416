/*
 * Checks how LeaveHelper turns a stored leave value into days under each LeaveCalculation mode. In
 * Hours mode, 20 hours at 8 hours a day give 2.5 days. Zero hours per day or no hours give 0, and
 * the stored days argument is not used.
 */
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.Model
{
    public class LeaveHelperTests
    {
        [Fact]
        public void DaysModeKeepsStoredDaysAndHasNoRawLeave()
        {
            Assert.Null(LeaveHelper.GetLeave(LeaveCalculation.Days, 20));
            Assert.Equal(3d, LeaveHelper.GetLeaveAsDays(LeaveCalculation.Days, 3, 20, 8));
        }

        [Fact]
        public void HoursModeDerivesDaysFromHoursPerDay()
        {
            Assert.Equal(20d, LeaveHelper.GetLeave(LeaveCalculation.Hours, 20));
            Assert.Equal(2.5, LeaveHelper.GetLeaveAsDays(LeaveCalculation.Hours, 3, 20, 8));
            Assert.Equal(0d, LeaveHelper.GetLeaveAsDays(LeaveCalculation.Hours, 3, 20, 0));
            Assert.Equal(0d, LeaveHelper.GetLeaveAsDays(LeaveCalculation.Hours, 3, null, 8));
        }
    }
}
