/*
 * Describes one day of a work schedule: whether work is due, work, paid and break hours, a start
 * time and a fraction-of-day divisor. The static Get methods compute each estimated value from any
 * IWorkday and give zero for a day without work. The instance properties delegate to them. The
 * estimated duration is work time plus a break that counts only when defined, and end of work is
 * the start plus that duration.
 */
using System;
using TellaLin.Dao.Core;
using PrilaVia.Utils;

namespace TellaLin.Dao.Users
{
    [Serializable]
    public class WorkdayStub : EntityStub, IWorkday
    {
        public WorkdayStub(bool hasToWork)
        {
            // New workdays start at 08:00 on TimeHelper.Today and count as a full day. Work, paid
            // and break hours stay 0.
            this.BeginOfWork = TimeHelper.Today + new TimeSpan(8, 0, 0);
            this.HasToWork = hasToWork;
            this.FractionOfDay = 1;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public WorkdayStub(IWorkday workday)
        {
            this.HasToWork = workday.HasToWork;
            this.WorkTime = workday.WorkTime;
            this.PaidTime = workday.PaidTime;
            this.BeginOfWork = workday.BeginOfWork;
            this.IsBreakDefined = workday.IsBreakDefined;
            this.BreakTime = workday.BreakTime;
            this.ForceBreakAbove = workday.ForceBreakAbove;
            this.FractionOfDay = workday.FractionOfDay;
        }

        /// <summary>
        /// Chains to the bool constructor, so a parameterless workday is a workday.
        /// </summary>
        public WorkdayStub()
            : this(true)
        {
        }

        #region Implementation of IWorkday
        public bool HasToWork { get; set; }
        public double WorkTime { get; set; }
        public double PaidTime { get; set; }
        public DateTime BeginOfWork { get; set; }

        public DateTime EndOfWork
        {
            // For example, an 08:00 start with 8 hours of work and a defined 0.5-hour break ends
            // at 16:30. A day without work ends at its start.
            get { return this.BeginOfWork.AddHours(this.EstimatedDuration); }
        }

        public bool IsBreakDefined { get; set; }
        public double BreakTime { get; set; }
        public double ForceBreakAbove { get; set; }
        public double EstimatedDuration
        {
            get { return GetEstimatedDuration(this); }

        }
        public double EstimatedWorkTime
        {
            get { return GetEstimatedWorkTime(this); }
        }
        public double EstimatedPaidTime
        {
            get { return GetEstimatedPaidTime(this); }
        }
        public double FractionOfDay { get; set; }
        public double EstimatedFractionOfDay
        {
            get { return GetEstimatedFractionOfDay(this); }
        }
        public double EstimatedBreakTime
        {
            get { return GetEstimatedBreakTime(this); }
        }
        #endregion
        #region Util
        public static double GetEstimatedBreakTime(IWorkday workday)
        {
            // A break counts only when it is defined and the day is a workday. Otherwise BreakTime
            // is ignored even if it is set.
            if (!workday.IsBreakDefined || !workday.HasToWork) return 0;
            return workday.BreakTime;
        }

        public static double GetEstimatedFractionOfDay(IWorkday workday)
        {
            if (!workday.HasToWork) return 0;
            // FractionOfDay is a divisor: 1 counts as a whole day and 2 as half a day. Zero,
            // negative or NaN values count as 0, so the division is never reached with them.
            if (!(workday.FractionOfDay > 0)) return 0;
            return 1 / workday.FractionOfDay;
        }

        /// <summary>
        /// For example, 7.5 hours of work plus a defined 0.5-hour break give 8.
        /// </summary>
        public static double GetEstimatedDuration(IWorkday workday)
        {
            return GetEstimatedBreakTime(workday) + GetEstimatedWorkTime(workday);
        }

        public static double GetEstimatedWorkTime(IWorkday workday)
        {
            if (!workday.HasToWork) return 0;
            return workday.WorkTime;
        }

        public static double GetEstimatedPaidTime(IWorkday workday)
        {
            if (!workday.HasToWork) return 0;
            return workday.PaidTime;
        }
        #endregion
    }


}
