/*
 * Maps a user's monthly summary and yearly leave summary to their tables. Summary adds values
 * computed on read: total sick time, the month as a first-day date and lock tracking.
 * ResetLockingChange sets OrgLocked to the current Locked, and LockingChanged then reports any
 * later change of Locked against that baseline.
 */
using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// The monthly summary of a user, as the summary service calculates it from the month's time
    /// entries and the working time model.
    /// </summary>
    [Serializable]
    [Table("TP_SUMMARIES")]
    public class Summary : Entity, ISummary
    {
        public Guid UserId { get; set; }
        /// <summary>
        /// Month must lie in 1 to 12 for Date to work, and together with Year and UserId it names
        /// the month summarised.
        /// </summary>
        public int Month { get; set; }
        public int Year { get; set; }
        public double EstimatedWorktime { get; set; }
        public double EstimatedPaidtime { get; set; }
        public double EstimatedWorkdays { get; set; }
        public double Overtime { get; set; }
        public double CalculatedOvertime { get; set; }
        public double Breaktime { get; set; }
        public double Drivetime { get; set; }
        public double Sparetime { get; set; }
        public double Worktime { get; set; }
        public double TakenOvertime { get; set; }
        public double PaidLeave { get; set; }
        public double Leave { get; set; }
        public double LeaveAsDays { get; set; }
        public double SpecialLeave { get; set; }
        public double SpecialLeaveAsDays { get; set; }
        public double Sick { get; set; }
        public double SickAsDays { get; set; }
        public double SickNotPaid { get; set; }
        public double SickNotPaidAsDays { get; set; }
        public double TotalOvertime { get; set; }
        public bool Locked { get; set; }
        public OvertimeCutMode OvertimeCutMode { get; set; }
        public bool IsPaidOvertimeCalculated { get; set; }
        public double PaidOvertime { get; set; }
        public double DecreasePaidTime { get; set; }
        public double MissingHourCompensation { get; set; }
        public Guid DistrictId { get; set; }
        public Guid CountryId { get; set; }
        public double MaximumOvertime { get; set; }
        public double OvertimeStartsAt { get; set; }
        public double BankHoliday { get; set; }
        public double BankHolidayAsDays { get; set; }
        public WorkContract WorkContract { get; set; }
        /// <summary>
        /// PaidTime is nullable, unlike the other amounts, so a missing value stays distinct from
        /// zero.
        /// </summary>
        public double? PaidTime { get; set; }
        public double UnpaidTime { get; set; }
        public double PreviousMonthOvertime { get; set; }

        /// <summary>
        /// The lock state as loaded; not stored.
        /// </summary>
        [Ignore]
        public bool? OrgLocked { get; set; }

        /// <summary>
        /// This is total sick time, paid plus unpaid: Sick 16 and SickNotPaid 8 give 24.
        /// </summary>
        public double SickComplete
        {
            get { return Sick + SickNotPaid; }
        }

        /// <summary>
        /// This is the same total in days: SickAsDays 2 and SickNotPaidAsDays 1 give 3.
        /// </summary>
        public double SickCompleteAsDays
        {
            get { return SickAsDays + SickNotPaidAsDays; }
        }

        /// <summary>
        /// This is the first day of the month. A Month outside 1 to 12 or a Year outside 1 to 9999
        /// makes the DateTime constructor throw, as does a default Summary with both zero.
        /// </summary>
        public DateTime Date
        {
            get { return new DateTime(Year, Month, 1); }
        }

        /// <summary>
        /// This is false while OrgLocked is null. Loaded with Locked false, ResetLockingChange sets
        /// OrgLocked to false, and setting Locked to true then makes this true until the next
        /// reset.
        /// </summary>
        public bool LockingChanged
        {
            get { return OrgLocked.HasValue && OrgLocked.Value != Locked; }
        }

        public void ResetLockingChange()
        {
            // The current Locked becomes the new baseline, so LockingChanged is false right after
            // this call.
            OrgLocked = Locked;
        }

        public override IValueObject CreateNewObject()
        {
            return new Summary();
        }
    }

    /// <summary>
    /// The yearly leave and sickness summary of a user (YearlySummaryStub).
    /// </summary>
    [Serializable]
    [Table("TP_YEARLYSUMMARIES")]
    public class YearlySummary : Entity
    {
        public Guid UserId { get; set; }
        public int Year { get; set; }
        public LeaveCarryForward LeaveCarryForward { get; set; }
        public LeaveExpiration LeaveExpiration { get; set; }
        public LeaveCalculation LeaveCalculation { get; set; }
        public double LeavePerDay { get; set; }
        public double AnnualLeaveAsDays { get; set; }
        /// <summary>
        /// AnnualLeave is nullable, unlike AnnualLeaveAsDays, so an unset amount stays distinct
        /// from zero.
        /// </summary>
        public double? AnnualLeave { get; set; }
        public LeaveCalculation PreviousLeaveCalculation { get; set; }
        public double PreviousLeavePerDay { get; set; }
        public double AdditionalLeaveAsDays { get; set; }
        /// <summary>
        /// AdditionalLeave is nullable in the same way, unlike its day count AdditionalLeaveAsDays.
        /// </summary>
        public double? AdditionalLeave { get; set; }
        public double LeaveAsDaysInYearUntilExpiration { get; set; }
        public double LeaveAsDaysInYearNewPeriod { get; set; }
        public double LeaveInYearUntilExpiration { get; set; }
        public double LeaveInYearNewPeriod { get; set; }
        public double SickAsDaysInYear { get; set; }
        public double SickNotPaidAsDaysInYear { get; set; }
        public DateTime EndOfYearlySummary { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new YearlySummary();
        }
    }
}
