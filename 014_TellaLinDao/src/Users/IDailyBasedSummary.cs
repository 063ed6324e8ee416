using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// Per-user and per-day totals; fields ending in AsDays hold the same value counted in days.
    /// </summary>
    public interface IDailyBasedSummary : IEntity
    {
        Guid UserId { get; set; }

        /// <summary>
        /// Calendar day of the summary; LogonTime and LogoffTime stay null on days without entries.
        /// </summary>
        DateTime Date { get; set; }
        DateTime? LogonTime { get; set; }
        DateTime? LogoffTime { get; set; }
        string Description { get; set; }

        //-----------------------------------------------------
        // data
        //-----------------------------------------------------
        double EstimatedPaidtime { get; set; }
        double EstimatedWorktime { get; set; }
        /// <summary>
        /// Working time.
        /// </summary>
        double Worktime { get; set; }
        /// <summary>
        /// Over time calculated over the last time calculation
        /// </summary>
        double CalculatedOvertime { get; set; }
        /// <summary>
        /// Total paid overtime. 
        /// Not including already paid overtime. 
        /// </summary>
        double Overtime { get; set; }

        /// <summary>
        /// Unpaid time, Worktime - PaidTime.
        /// </summary>
        double UnpaidTime { get; set; }

        /// <summary>
        /// Sickness in seconds.
        /// </summary>
        double Sick { get; set; }
        double SickAsDays { get; set; }

        /// <summary>
        /// Sickness not paid.
        /// </summary>
        double SickNotPaid { get; set; }
        double SickNotPaidAsDays { get; set; }
        double TakenOvertime { get; set; }
        double TakenOvertimeAsDays { get; set; }
        double PaidLeave { get; set; }
        /// <summary>
        /// Leave counts all leave, while PaidLeave holds only its paid share.
        /// </summary>
        double Leave { get; set; }
        double LeaveAsDays { get; set; }
        /// <summary>
        /// Breaks are recorded separately from work time.
        /// </summary>
        double Breaktime { get; set; }
        double BankHoliday { get; set; }
        double BankHolidayAsDays { get; set; }
        double SpecialLeave { get; set; }
        double SpecialLeaveAsDays { get; set; }

        /// <summary>
        /// What was predominantly true. Worktime? Sickness?..
        /// </summary>
        TimeEntryType Usage { get; set; }
    }
}
