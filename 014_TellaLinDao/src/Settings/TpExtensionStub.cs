/*
 * Entity-backed holder for one extension value, keyed by a group key, a parameter, a sequence
 * number and optional user, project, task, customer, time-entry and other ids. The value sits in
 * StringValue or in one of the nullable typed slots. Unlike the matching search keys, SequenceNr
 * is not nullable here.
 */
using System;

using TellaLin.Dao.Core;

namespace TellaLin.Dao.Settings
{
    public class TpExtensionStub : EntityStub, ITpExtension
    {
        #region [ ITpExtensions Members ]

        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public Guid? ProjectId { get; set; }

        public Guid? TaskId { get; set; }

        public Guid?CustomerId { get; set; }

        public Guid? TimeEntryId { get; set; }

        public Guid?OtherId { get; set; }

        public string Parameter { get; set; }

        public int SequenceNr { get; set; }

        public string StringValue { get; set; }

        public int? IntValue { get; set; }

        public DateTime? DateTimeValue { get; set; }

        public double? DoubleValue { get; set; }

        public TimeSpan? TimeSpanValue { get; set; }

        public bool? BooleanValue { get; set; }

        #endregion [ ITpExtensions Members ]
    }
}
