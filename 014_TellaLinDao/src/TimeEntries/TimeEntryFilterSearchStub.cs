/*
 * Search criteria for time entries that extend SearchCriteriaStub with a user id, a
 * confidentiality level and a DeepLoad flag, each over a private field. DeepLoad starts false and
 * the others start at their type defaults.
 */
using System;

using TellaLin.Dao.Core;
using TellaLin.Enums.Core;

namespace TellaLin.Dao.TimeEntries
{
    [Serializable]
    public class TimeEntryFilterSearchStub : SearchCriteriaStub, ITimeEntryFilterSearch
    {
        private Guid userId;
        private Confidentiality confidentiality;
        private bool deepLoad = false;

        #region [ State ]

        public Guid UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        public Confidentiality Confidentiality
        {
            get { return this.confidentiality; }
            set { this.confidentiality = value; }
        }

        public bool DeepLoad
        {
            get { return this.deepLoad; }
            set { this.deepLoad = value; }
        }

        #endregion [ State ]
    }
}
