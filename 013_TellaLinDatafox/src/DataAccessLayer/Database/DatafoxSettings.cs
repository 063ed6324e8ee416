/*
 * A serializable entity for the global settings row in DF_GLOBAL_SETTINGS. It holds the default
 * project and task, the project for short business trips, the rounding precision and the
 * transponder id length.
 */
using System;
using System.ComponentModel;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    [Serializable]
    [Table("DF_GLOBAL_SETTINGS")]
    public class DatafoxSettings : Entity, IDatafoxSettings
    {
        #region IDatafoxSettings

        [PropertyName("DEFAULT_PROJECT")]
        [ForeignKey("TP_PROJECTS", "Id")]
        public Guid DefaultProjectId { get; set; }

        /// <summary>
        /// Unlike the project ids this one is nullable, so a row can exist without a default task.
        /// </summary>
        [PropertyName("DEFAULT_TASK")]
        [ForeignKey("TP_TASKS", "Id")]
        public Guid? DefaultTaskId { get; set; }

        [PropertyName("BUSINESS_TRIP_PROJECT")]
        [ForeignKey("TP_PROJECTS", "Id")]
        public Guid ShortBusinessTripProjectId { get; set; }

        [PropertyName("PRECISION_IN_MINUTES")]
        public int RoundPrecisionInMinutes { get; set; }

        [PropertyName("LENGTH_ID")]
        [DefaultValue(13)]
        public int TransponderLengthOfId { get; set; }
        #endregion

        #region Cloneable

        public override IValueObject CreateNewObject()
        {
            return new DatafoxSettings();
        }
        #endregion

        #region Auxilary Methods

        /// <summary>
        /// Sets only the rounding precision, to 1 minute. The ids stay Guid.Empty, and
        /// TransponderLengthOfId stays 0 here because a DefaultValue attribute does not assign the
        /// property.
        /// </summary>
        public static DatafoxSettings DefaultSettings()
        {
            return new DatafoxSettings
            {
                RoundPrecisionInMinutes = 1
            };
        }
        #endregion
    }
}
