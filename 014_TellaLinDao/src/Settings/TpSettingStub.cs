/*
 * Entity-backed holder for one setting, keyed by a group key, an optional user, a parameter and a
 * sequence number. It keeps a ParameterType string beside StringValue and the nullable typed value
 * slots, and carries no project or task keys.
 */
using System;

using TellaLin.Dao.Core;

namespace TellaLin.Dao.Settings
{
    public class TpSettingStub : EntityStub, ITpSetting
    {
        #region [ ITpSettings Members ]

        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public string Parameter { get; set; }

        public string ParameterType { get; set; }

        public int SequenceNr { get; set; }

        public string StringValue { get; set; }

        public int? IntValue { get; set; }

        public DateTime? DateTimeValue { get; set; }

        public double? DoubleValue { get; set; }

        public TimeSpan? TimeSpanValue { get; set; }

        public bool? BooleanValue { get; set; }

        #endregion [ ITpSettings Members ]
    }
}
