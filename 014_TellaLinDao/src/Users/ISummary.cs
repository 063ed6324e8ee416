using System;
using TellaLin.Dao.Core;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// Monthly per-user summary used for payroll; it can be locked against recalculation.
    /// </summary>
    public interface ISummary : IEntity
    {
        #region Properties

        Guid UserId { get; set; }
        /// <summary>
        /// Month: 1-12
        /// </summary>
        int Month { get; set; }
        int Year { get; set; }

        double EstimatedWorktime { get; set; }
        double Overtime { get; set; }
        /// <summary>
        /// Overtime from the latest calculation, kept separate from the stored Overtime.
        /// </summary>
        double CalculatedOvertime { get; set; }

        double Breaktime { get; set; }
        double Drivetime { get; set; }
        /// <summary>
        /// Total worktime - total estimated worktime.
        /// Could be negativ.
        /// </summary>
        double Sparetime { get; set; }
        /// <summary>
        /// Total worktime of the month.
        /// Total paid worktime - total driving paidTime.
        /// </summary>
        double Worktime { get; set; }

        /// <summary>
        /// Overtime taken as time off, which lowers the overtime balance.
        /// </summary>
        double TakenOvertime /*Freizeitausgleich*/ { get; set; }
        double PaidLeave { get; set; }
        double Leave { get; set; }
        double LeaveAsDays { get; set; }

        double SpecialLeave /*Sonderurlaub*/ { get; set; }
        double SpecialLeaveAsDays { get; set; }
        /// <summary>
        /// Read-only sum of Sick and SickNotPaid; SickCompleteAsDays is the same sum in days.
        /// </summary>
        double SickComplete { get; }
        double SickCompleteAsDays { get; }

        double Sick { get; set; }
        double SickAsDays { get; set; }
        double SickNotPaid { get; set; }
        double SickNotPaidAsDays { get; set; }

        /// <summary>
        /// Running overtime balance, which includes PreviousMonthOvertime.
        /// </summary>
        double TotalOvertime { get; set; }

        /// <summary>
        /// Once locked, the month is not recalculated; LockingChanged tracks changes to this flag.
        /// </summary>
        bool Locked { get; set; }
        /// <summary>
        /// Read-only date derived from Year and Month.
        /// </summary>
        DateTime Date { get; }
        /// <summary>
        /// Controls how overtime above MaximumOvertime is cut off.
        /// </summary>
        OvertimeCutMode OvertimeCutMode { get; set; }
        /// <summary>
        /// Determines wheather paid overtime or paid spartime should be calculated. 
        /// When true, paid spartime is calculated instead of paid overtime
        /// </summary>
        bool IsPaidOvertimeCalculated { get; set; }
        /// <summary>
        /// Calculated paid overtime - CutLimit
        /// </summary>
        double PaidOvertime { get; set; }

        /// <summary>
        /// Already paid overtime. That makes even PaidOvertime lower in future, but PaidOvertimeTotal higher. The concept of PaidOvertimeTotal was installed since the
        /// total overtime was subtracted again by paying which resulted in value tendens to 0.
        /// </summary>
        double DecreasePaidTime { get; set; }

        /// <summary>
        /// For instance unpaid-breaks
        /// </summary>
        double MissingHourCompensation { get; set; }
        /// <summary>
        /// District and country select the public holidays that apply.
        /// </summary>
        Guid DistrictId { get; set; }
        Guid CountryId { get; set; }
        double MaximumOvertime { get; set; }
        /// <summary>
        /// Overtime counts only above this amount.
        /// </summary>
        double OvertimeStartsAt { get; set; }
        double BankHoliday { get; set; }
        double BankHolidayAsDays { get; set; }
        WorkContract WorkContract { get; set; }
        /// <summary>
        /// Null means paid time comes from the user defaults.
        /// </summary>
        double? PaidTime { get; set; }
        double UnpaidTime { get; set; }
        double PreviousMonthOvertime { get; set; }
        double EstimatedWorkdays { get; set; }
        /// <summary>
        /// Nullable lock state, kept next to Locked.
        /// </summary>
        bool? OrgLocked { get; set; }

        #endregion

        /// <summary>
        /// Clears LockingChanged after the lock change has been handled.
        /// </summary>
        void ResetLockingChange();
        bool LockingChanged { get; }
        double EstimatedPaidtime { get; set; }
    }
}
