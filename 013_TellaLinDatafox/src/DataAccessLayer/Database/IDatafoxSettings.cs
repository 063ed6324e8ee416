using System;
namespace TellaLin.Datafox.DataAccessLayer.Database {

    /// <summary>
    /// IDatafoxSettings
    /// </summary>
    public interface IDatafoxSettings {
        /// <summary>
        /// Gets or sets the default project id. This project is taken if time logging was incorrect.
        /// </summary>
        /// <value>The default project id.</value>
        Guid DefaultProjectId { get; set; }

        /// <summary>
        /// Gets or sets the default task identifier.
        /// </summary>
        /// <value>The default task identifier.</value>
        Guid? DefaultTaskId { get; set; }

        /// <summary>
        /// Gets or sets the short business trip project id.
        /// </summary>
        /// <value>The short business trip project id.</value>
        Guid ShortBusinessTripProjectId { get; set; }

        /// <summary>
        /// Gets or sets the round precision in minutes.
        /// </summary>
        /// <value>The round precision in minutes.</value>
        int RoundPrecisionInMinutes { get; set; }

        /// <summary>
        /// Gets or sets the length of the transponder id.
        /// </summary>
        /// <value>The length of the transponder identifier.</value>
        int TransponderLengthOfId { get; set; }
    }
}
