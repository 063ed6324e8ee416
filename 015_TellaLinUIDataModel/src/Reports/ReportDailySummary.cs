/*
 * Presents one day of a user's time summary for reports by adding read-only daily values on top of
 * the figures that ReportSummary already holds. The three-argument constructor rebuilds the base
 * from an existing ReportSummary and keeps the IDailyBasedSummary. Nearly every daily getter then
 * reads from that object on each access instead of copying its values. AbsDailyOvertime,
 * AbsDailyMinustime and DailySickComplete are worked out from those daily values rather than
 * stored.
 */
namespace TellaLin.UIDataModel.Reports
{
    using System;

    using TellaLin.Dao.Users;

    /// <summary>
    /// The daily report summary.
    /// </summary>
    [Serializable]
    public class ReportDailySummary : ReportSummary
    {
        /// <summary>
        /// Source of all daily figures. It is set only by the three-argument constructor, so on an
        /// instance made with the parameterless constructor it stays null and the daily getters
        /// cannot be read.
        /// </summary>
        private readonly IDailyBasedSummary dailySummary;

        public ReportDailySummary()
        {
        }

        /// <summary>
        /// The base constructor takes the summary parts and the given work model but not
        /// PreviousMonthOvertime or IsUserInCoverage, so those two are copied from reportSummary by
        /// hand. Any ReportSummary value not passed to the base constructor has to be copied here
        /// the same way.
        /// </summary>
        public ReportDailySummary(ReportSummary reportSummary, IDailyBasedSummary dailySummary, IWorkModel workModel)
            : base(reportSummary.YearlySummary, reportSummary.Summary, reportSummary.User, reportSummary.Country, reportSummary.District, workModel)
        {
            this.dailySummary = dailySummary;
            this.PreviousMonthOvertime = reportSummary.PreviousMonthOvertime;
            this.IsUserInCoverage = reportSummary.IsUserInCoverage;
        }

        /// <summary>
        /// Gets DailyDate.
        /// </summary>
        public DateTime Date
        {
            get
            {
                // Each read goes through dailySummary, so later changes to that object show up
                // here.
                return this.dailySummary.Date;
            }
        }

        /// <summary>
        /// Gets DailyLogonTime.
        /// </summary>
        public DateTime? LogonTime
        {
            get
            {
                return this.dailySummary.LogonTime;
            }
        }

        /// <summary>
        /// Gets DailyLogoffTime.
        /// </summary>
        public DateTime? LogoffTime
        {
            get
            {
                return this.dailySummary.LogoffTime;
            }
        }

        /// <summary>
        /// Gets Description.
        /// </summary>
        public string Description
        {
            get
            {
                return this.dailySummary.Description;
            }
        }

        /// <summary>
        /// Gets AbsDailyOverTime.
        /// </summary>
        public double AbsDailyOvertime
        {
            get
            {
                // Keeps only the positive part of the day's overtime: 2.5 gives 2.5, and -1.5
                // gives 0.
                return this.DailyOvertime > 0 ? this.DailyOvertime : 0.0;
            }
        }

        /// <summary>
        /// Gets AbsDailyMinusTime.
        /// </summary>
        public double AbsDailyMinustime
        {
            get
            {
                // Keeps only the negative part and leaves its sign: -1.5 gives -1.5, and 2.5 gives
                // 0. This value and AbsDailyOvertime therefore add up to DailyOvertime.
                return this.DailyOvertime < 0 ? this.DailyOvertime : 0.0;
            }
        }

        /// <summary>
        /// Gets DailyEstimatedWorktime.
        /// </summary>
        public double DailyEstimatedWorktime
        {
            get
            {
                return this.dailySummary.EstimatedWorktime;
            }
        }

        /// <summary>
        /// Gets DailyEstimatedPaidtime.
        /// </summary>
        public double DailyEstimatedPaidtime
        {
            get
            {
                return this.dailySummary.EstimatedPaidtime;
            }
        }

        /// <summary>
        /// Gets DailyOvertime.
        /// </summary>
        public double DailyOvertime
        {
            get
            {
                return this.dailySummary.Overtime;
            }
        }

        public double DailyWorktime
        {
            get
            {
                return this.dailySummary.Worktime;
            }
        }

        /// <summary>
        /// Gets DailyBankHoliday.
        /// </summary>
        public double DailyBankHoliday
        {
            get
            {
                return this.dailySummary.BankHoliday;
            }
        }

        /// <summary>
        /// Gets DailySpecialLeave.
        /// </summary>
        public double DailySpecialLeave
        {
            get
            {
                return this.dailySummary.SpecialLeave;
            }
        }

        /// <summary>
        /// Gets or sets the current overtime.
        /// </summary>
        /// <value>The current overtime.</value>
        public double CurrentOvertime { get; set; }

        /// <summary>
        /// Gets DailySick.
        /// </summary>
        public double DailySick
        {
            get
            {
                return this.dailySummary.Sick;
            }
        }

        /// <summary>
        /// Gets DailySickNotPaid.
        /// </summary>
        public double DailySickNotPaid
        {
            get
            {
                return this.dailySummary.SickNotPaid;
            }
        }

        /// <summary>
        /// Gets DailySickComplete.
        /// </summary>
        public double DailySickComplete
        {
            get
            {
                // Paid and unpaid sick time of the day combined, e.g. 2.0 paid plus 1.5 unpaid
                // gives 3.5.
                return this.DailySick + this.DailySickNotPaid;
            }
        }

        /// <summary>
        /// Gets DailyTakenOvertime.
        /// </summary>
        public double DailyTakenOvertime
        {
            get
            {
                return this.dailySummary.TakenOvertime;
            }
        }

        /// <summary>
        /// Gets DailyPaidLeave.
        /// </summary>
        public double DailyPaidLeave
        {
            get
            {
                return this.dailySummary.PaidLeave;
            }
        }

        /// <summary>
        /// Gets DailyLeave.
        /// </summary>
        public double DailyLeave
        {
            get
            {
                return this.dailySummary.Leave;
            }
        }

        public double DailyBreaktime
        {
            get
            {
                return this.dailySummary.Breaktime;
            }
        }

        /// <summary>
        /// Gets Usage.
        /// </summary>
        public string Usage
        {
            get
            {
                // Text form of the daily usage value, built anew by ToString on every read.
                return this.dailySummary.Usage.ToString();
            }
        }
    }
}
