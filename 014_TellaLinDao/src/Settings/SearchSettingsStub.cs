/*
 * Plain settable holder whose keys mirror the GroupKey, UserId, Parameter and SequenceNr of
 * TpSettingStub, with a nullable user and sequence number and an IsLookupUniqueKeys flag.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public class SearchSettingsStub : ISearchSettings
    {
        #region [ ISearchSettings Members ]

        public bool IsLookupUniqueKeys { get; set; }

        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public string Parameter { get; set; }

        public int? SequenceNr { get; set; }

        #endregion [ ISearchSettings Members ]
    }
}
