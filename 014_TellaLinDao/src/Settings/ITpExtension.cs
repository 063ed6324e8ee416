/*
 * A typed key-value row. GroupKey, Parameter and SequenceNr name the value. Optional ids attach it
 * to a user, project, task, customer, time entry or other record. Several typed fields are
 * available to hold the value.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Settings
{
    public interface ITpExtension : IEntity
    {
        string GroupKey { get; set; }
        Guid? UserId { get; set; }
        Guid? ProjectId { get; set; }
        Guid? TaskId { get; set; }
        Guid? CustomerId { get; set; }
        Guid? TimeEntryId { get; set; }
        Guid? OtherId { get; set; }

        string Parameter { get; set; }
        int SequenceNr { get; set; }

        /// <summary>
        /// Every typed field can be null, so unused value fields can stay empty.
        /// </summary>
        string StringValue { get; set; }
        int? IntValue { get; set; }
        DateTime? DateTimeValue { get; set; }
        double? DoubleValue { get; set; }
        TimeSpan? TimeSpanValue { get; set; }
        bool? BooleanValue { get; set; }
    }
}
