/*
 * Declares one user's yearly record as an entity keyed by user and year. Most leave amounts come
 * as a day figure beside a second figure. The record also holds carry-forward and expiration
 * settings and both the current and the previous leave calculation. Its get-only members can be
 * read through this interface but not set.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// Leave and sick totals of one user for one leave year.
    /// </summary>
    public interface IYearlySummary : IEntity
    {
        Guid UserId { get; set; }
        int Year { get; set; }
        LeaveCarryForward LeaveCarryForward { get; set; }
        LeaveExpiration LeaveExpiration { get; set; }
        double AdditionalLeaveAsDays { get; set; }
        /// <summary>
        /// Nullable, unlike AdditionalLeaveAsDays, so a missing value stays apart from zero.
        /// </summary>
        double? AdditionalLeave { get; set; }
        double AnnualLeaveAsDays { get; set; }
        double? AnnualLeave { get; set; }
        double LeavePerDay { get; set; }
        LeaveCalculation LeaveCalculation { get; set; }
        double LeaveAsDaysInYearUntilExpiration { get; set; }
        double LeaveAsDaysInYearNewPeriod { get; set; }
        double LeaveInYearUntilExpiration { get; set; }
        double LeaveInYearNewPeriod { get; set; }
        /// <summary>
        /// Get-only, like the remaining leave values and both derived dates below.
        /// </summary>
        double SickCompleteAsDaysInYear { get; }
        double SickAsDaysInYear { get; set; }
        double SickNotPaidAsDaysInYear { get; set; }
        LeaveCalculation PreviousLeaveCalculation { get; set; }
        double PreviousLeavePerDay { get; set; }
        double RemainingLeaveAsDaysUntilExpiration { get; }
        double RemainingLeaveAsDaysNewPeriod { get; }
        double? RemainingLeaveUntilExpiration { get; }
        double? RemainingLeaveNewPeriod { get; }
        DateTime StartOfYearlySummary { get; }
        DateTime EndOfYearlySummary { get; set; }
        DateTime LeaveExpirationDate { get; }
    }
}
