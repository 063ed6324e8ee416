/*
 * Persists a processed time entry in the DF_ARCHIVE table. On top of the inherited entry fields it
 * records when the entry was created and processed, any error text, and the processing result.
 */
using System;
using PrilaVia.Data;
using PrilaVia.Utils;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    [Table("DF_ARCHIVE")]
    public class ArchiveTableSet : PzeTableSet, IArchiveTableSet
    {
        #region Constructors

        public ArchiveTableSet()
        {
            // Stamps the creation time from TimeHelper when the object is built, so an instance
            // made by CreateNewObject also starts with the current time.
            Created = TimeHelper.Now();
        }
        #endregion

        #region Properties

        [PropertyName("CREATED")]
        public DateTime Created { get; set; }

        [PropertyName("PROCESSED")]
        public DateTime? Processed { get; set; }

        /// <summary>
        /// Mapped with a declared column length of 255.
        /// </summary>
        [PropertyName("ERROR")]
        [PropertyLength(255)]
        public string Error { get; set; }

        /// <summary>
        /// Verarbeitungsergebnis der Datafox Daten
        /// </summary>
        [PropertyName("RESULT")]
        public Enums.LoggingResult Result { get; set; }
        #endregion

        #region Cloneable

        /// <summary>
        /// Gives the cloning support of the base type a fresh, empty instance of this exact type.
        /// </summary>
        public override IValueObject CreateNewObject()
        {
            return new ArchiveTableSet();
        }
        #endregion
    }

}
