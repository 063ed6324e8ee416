/*
 * Holds one user's leave and sickness figures for one year. From them it derives the remaining
 * leave, the start of the leave year and the date that carried-over leave expires. Annual leave
 * uses LeaveCalculation and LeavePerDay, while additional leave uses the previous mode and
 * previous rate. Both are stored as day and raw pairs through LeaveHelper. Remaining leave comes
 * in two forms. The first counts until the expiration date, when all leave is available. The
 * second covers the new period, where leave used before expiry is charged first against the
 * additional leave.
 */
using System;
using System.Linq;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
    public class YearlySummaryStub : EntityStub, IYearlySummary
    {
        /// <summary>
        /// Backing pairs for the leave properties, each with days plus a nullable raw amount. They
        /// are read and written only through LeaveHelper with the calculation mode current at the
        /// call.
        /// </summary>
        private double storedAnnualLeaveAsDays;
        private double? storedAnnualLeave;
        private double storedAdditionalLeaveAsDays;
        private double? storedAdditionalLeave;

        #region Implementation of IYearlySummary
        public Guid UserId { get; set; }
        public int Year { get; set;}
        public LeaveCarryForward LeaveCarryForward { get; set; }
        public LeaveExpiration LeaveExpiration { get; set; }
        public double AdditionalLeaveAsDays
        {
            get { return LeaveHelper.GetLeaveAsDays(this.PreviousLeaveCalculation, this.storedAdditionalLeaveAsDays, this.storedAdditionalLeave, this.PreviousLeavePerDay); }
            set { LeaveHelper.SetLeaveAsDays(this.PreviousLeaveCalculation, out this.storedAdditionalLeaveAsDays, ref this.storedAdditionalLeave, this.PreviousLeavePerDay, value); }
        }
        public double? AdditionalLeave
        {
            get
            {
                double? leave = LeaveHelper.GetLeave(this.PreviousLeaveCalculation, this.storedAdditionalLeave);
                // If LeaveHelper yields no raw value, it is rebuilt from the days times
                // LeavePerDay. For example, 4 days at 8 gives 32.
                return leave.HasValue ? leave.Value : this.AdditionalLeaveAsDays * this.LeavePerDay;
            }
            set { LeaveHelper.SetLeave(this.PreviousLeaveCalculation, out this.storedAdditionalLeave, value); }
        }
        public double AnnualLeaveAsDays
        {
            get { return LeaveHelper.GetLeaveAsDays(this.LeaveCalculation, this.storedAnnualLeaveAsDays, this.storedAnnualLeave, this.LeavePerDay); }
            set { LeaveHelper.SetLeaveAsDays(this.LeaveCalculation, out this.storedAnnualLeaveAsDays, ref this.storedAnnualLeave, this.LeavePerDay, value); }
        }
        public double? AnnualLeave
        {
            get { return LeaveHelper.GetLeave(this.LeaveCalculation, this.storedAnnualLeave); }
            set { LeaveHelper.SetLeave(this.LeaveCalculation, out this.storedAnnualLeave, value); }
        }
        public double LeavePerDay { get; set; }
        public LeaveCalculation LeaveCalculation { get; set; }
        public double LeaveAsDaysInYearUntilExpiration
        { get; set; }
        public double LeaveAsDaysInYearNewPeriod { get; set; }

        public double LeaveInYearUntilExpiration { get; set; }
        public double LeaveInYearNewPeriod { get; set; }

        public double SickCompleteAsDaysInYear
        {
            // For example, 6 paid plus 2 unpaid sick days give 8.
            get { return this.SickAsDaysInYear + this.SickNotPaidAsDaysInYear; }
        }
        public double SickAsDaysInYear { get; set; }
        public double SickNotPaidAsDaysInYear { get; set; }
        public LeaveCalculation PreviousLeaveCalculation { get; set; }
        public double PreviousLeavePerDay { get; set; }
        /// <summary>
        /// These values are recomputed on each read by the static Calculate methods below, which
        /// accept any IYearlySummary.
        /// </summary>
        public double RemainingLeaveAsDaysUntilExpiration { get { return CalculateRemainingLeaveAsDaysUntilExpiration(this); } }
        public double RemainingLeaveAsDaysNewPeriod { get { return CalculateRemainingLeaveAsDaysNewPeriod(this); } }
        public double? RemainingLeaveUntilExpiration { get { return CalculateRemainingLeaveUntilExpiration(this); } }
        public double? RemainingLeaveNewPeriod { get { return CalculateRemainingLeaveNewPeriod(this); } }

        /// <summary>
        /// Recomputed on each read, and it throws when LeaveCarryForward is Never.
        /// </summary>
        public DateTime StartOfYearlySummary { get { return CalculateStartOfYearlySummary(this); } }
        public DateTime EndOfYearlySummary { get; set; }
        public DateTime LeaveExpirationDate { get { return CalculateLeaveExpirationDate(this); } }
        #endregion

        #region Util
        public static DateTime CalculateStartOfYearlySummary(IYearlySummary summary)
        {
            // A null summary is rejected, and LeaveCarryForward.Never has no start month, so it is
            // refused.
            if (summary == null) throw new ArgumentNullException("summary");
            if (summary.LeaveCarryForward == LeaveCarryForward.Never) throw new NotSupportedException("LeaveCarryForward(Never) is currently not supported");
            // The numeric value of LeaveCarryForward is used as the start month. Values from
            // BeginOfJuly upward place the start in the previous calendar year. For example, with
            // Year Y, a value of 1 starts on the first of January of Y. A value at or above
            // BeginOfJuly starts on the first of that month in Y-1. A value outside 1 to 12 makes
            // the DateTime constructor throw.
            DateTime startOfYearlyCalculation = new DateTime(summary.Year, (int)summary.LeaveCarryForward, 1);
            if ((int)summary.LeaveCarryForward >= (int)LeaveCarryForward.BeginOfJuly) startOfYearlyCalculation = startOfYearlyCalculation.AddYears(-1); //previous year
            return startOfYearlyCalculation;
        }

        /// <summary>
        /// Die Verfallsdatum für Urlaubstage aus dem letzen Jahr.
        /// </summary>
        public static DateTime CalculateLeaveExpirationDate(IYearlySummary summary)
        {
            // Instantly expires at the summary start, and Never at DateTime.MaxValue. Any other
            // LeaveExpiration value is read as a month, and leave expires on the first day of the
            // following month.
            if (summary == null) throw new ArgumentNullException("summary");
            DateTime startOfYearlySummary = summary.StartOfYearlySummary;
            DateTime leaveExpirationDate;
            if (summary.LeaveExpiration == LeaveExpiration.Instantly)
                leaveExpirationDate = startOfYearlySummary;
            else if (summary.LeaveExpiration == LeaveExpiration.Never)
                leaveExpirationDate = DateTime.MaxValue;
            else
            {
                // That month falls in the start year when it is not before the start month, and
                // otherwise in the next year. For example, a start in month 1 and a value of 3
                // give the first of month 4 of the start year. A start in month 7 and a value of 3
                // give the first of month 4 of the next year.
                if (startOfYearlySummary.Month <= (int)summary.LeaveExpiration)
                    leaveExpirationDate = new DateTime(startOfYearlySummary.Year, (int)summary.LeaveExpiration, 1).AddMonths(1);
                else
                    leaveExpirationDate = new DateTime(startOfYearlySummary.Year + 1, (int)summary.LeaveExpiration, 1).AddMonths(1);
            }
            return leaveExpirationDate;
        }

        /// <summary>
        /// Die Reststunden wegnehmen steht dem Mitarbeiter laenger als ein Jahr zu
        /// </summary>
        public static double CalculateRemainingLeaveAsDaysUntilExpiration(IYearlySummary summary)
        {
            // Subtracts all days used in both periods from additional plus annual days. For
            // example, 5 + 30 − (3 + 10) gives 22.
            return summary.AdditionalLeaveAsDays + summary.AnnualLeaveAsDays - (summary.LeaveAsDaysInYearUntilExpiration + summary.LeaveAsDaysInYearNewPeriod);
        }

        public static double? CalculateRemainingLeaveUntilExpiration(IYearlySummary summary)
        {
            // Lifted nullable arithmetic applies: if either leave amount is null, the total and
            // the result are null.
            double? total = summary.AdditionalLeave + summary.AnnualLeave;
            double used = summary.LeaveInYearUntilExpiration + summary.LeaveInYearNewPeriod;
            return total - used;
        }
        
        /// <summary>
        /// Die Reststunden wegnehmen verfaellt zum 1.4 im naechsten Jahr. 
        /// Jetzt muss aber drauf geachtet werden, dass der Resturlaub der im Vorjahr verfaellt scho benutzt wurde. 
        /// Festgelegt wurde, dass der Mitarbeiter zuerst den Resturlaub aus dem Vorjahr aufbraucht. 
        /// Mit dem Jahreswechsel muss der Abzug berechnet werden. 
        /// </summary>
        public static double CalculateRemainingLeaveAsDaysNewPeriod(IYearlySummary summary)
        {
            // Use before expiry is charged as at least the whole additional leave, so any of it
            // left unused by then is not counted. With 5 additional, 30 annual, 3 used before
            // expiry and 10 after, the result is 35 − (5 + 10) = 20. With 8 used before expiry, it
            // is 35 − (8 + 10) = 17.
            return summary.AdditionalLeaveAsDays + summary.AnnualLeaveAsDays - (Math.Max(summary.LeaveAsDaysInYearUntilExpiration, summary.AdditionalLeaveAsDays) + summary.LeaveAsDaysInYearNewPeriod);
        }

        public static double? CalculateRemainingLeaveNewPeriod(IYearlySummary summary)
        {
            double? total = summary.AdditionalLeave + summary.AnnualLeave;
            // A null AdditionalLeave counts as 0 inside the Max. The total is null in that case
            // too, so the result is still null.
            double used = Math.Max(summary.LeaveInYearUntilExpiration, summary.AdditionalLeave ?? 0) + summary.LeaveInYearNewPeriod;
            return total - used;
        }
        #endregion
    }
}
