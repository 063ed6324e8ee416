/*
 * Plain settable implementation of IIntegrityInfo that marks the table result serializable.
 */
using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider {
    [Serializable]
    public class IntegrityInfoStub : IIntegrityInfo {
        public IntegrityState State { get; set; }

        public string TableName { get; set; }

        public string[] MismatchedFields { get; set; }
    }
}
