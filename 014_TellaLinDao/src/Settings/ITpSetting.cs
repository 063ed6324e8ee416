/*
 * Like ITpExtension, but bound only to an optional user. ParameterType is stored as text next to
 * the nullable typed value fields.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Settings
{
    public interface ITpSetting : IEntity
    {
        string GroupKey { get; set; }
        Guid? UserId { get; set; }
        string Parameter { get; set; }
        string ParameterType { get; set; }
        int SequenceNr { get; set; }

        string StringValue { get; set; }
        int? IntValue { get; set; }
        DateTime? DateTimeValue { get; set; }
        double? DoubleValue { get; set; }
        TimeSpan? TimeSpanValue { get; set; }
        bool? BooleanValue { get; set; }
    }
}
