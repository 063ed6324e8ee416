/*
 * Plain serializable projection of one time-entry range: a user id with logon and logoff times,
 * each over a private field. LogonTime is stored in the field named logonDate.
 */
using System;

namespace TellaLin.Dao.TimeEntries
{
    [Serializable]
    public class TimeEntryRangeProjectionStub : ITimeEntryRangeProjection
    {
        private Guid userId;
        private DateTime logonDate;
        private DateTime logoffTime;

        #region [ State ]

        public Guid UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        public DateTime LogonTime
        {
            get { return this.logonDate; }
            set { this.logonDate = value; }
        }

        public DateTime LogoffTime
        {
            get { return this.logoffTime; }
            set { this.logoffTime = value; }
        }

        #endregion [ State ]
    }
}
