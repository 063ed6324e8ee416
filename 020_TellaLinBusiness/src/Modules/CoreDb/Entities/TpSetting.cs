using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Settings;

namespace TellaLin.Business.Modules.CoreDb.Entities
{
    /// <summary>
    /// One setting of the database, of a user (UserId) or of all (no UserId), found by GroupKey and
    /// Parameter; the value is in the column of its type.
    /// </summary>
    [Serializable]
    [Table("TP_SETTINGS")]
    public class TpSetting : Entity, ITpSetting
    {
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

        public override IValueObject CreateNewObject()
        {
            return new TpSetting();
        }
    }
}
