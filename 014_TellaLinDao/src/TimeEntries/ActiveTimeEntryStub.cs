/*
 * Adds a break start and end time to a time entry and reports the current work time as the entry's
 * duration minus its break time, never below zero.
 */
using System;

namespace TellaLin.Dao.TimeEntries
{
    [Serializable]
    public class ActiveTimeEntryStub : TimeEntryStub, IActiveTimeEntry
    {
        private DateTime breakStartTime;
        private DateTime breakEndTime;

        /// <summary>
        /// Every timestamp starts at DateTime.MinValue, including the logon and logoff times
        /// inherited from the base stub.
        /// </summary>
        public ActiveTimeEntryStub()
        {
            this.BreakStartTime = DateTime.MinValue;
            this.BreakEndTime = DateTime.MinValue;
            this.LogonTime = DateTime.MinValue;
            this.LogoffTime = DateTime.MinValue;
        }

        #region Implementation of IActiveTimeEntry
        public DateTime BreakStartTime
        {
            get { return this.breakStartTime; }
            set { this.breakStartTime = value; }
        }

        public DateTime BreakEndTime
        {
            get { return this.breakEndTime; }
            set { this.breakEndTime = value; }
        }

        public double CurrentWorktime100
        {
            get
            {
                // For example, a Duration100 of 2.5 and a BreakTime100 of 3.0 give -0.5, which the
                // next check clamps to 0.
                double worktime100 = this.Duration100 - this.BreakTime100;
                if (worktime100 < 0) worktime100 = 0;
                return worktime100;
            }
        }
        #endregion

        public DateTime LockTime { get; set; }
    }
}
