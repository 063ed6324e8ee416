namespace CyraRen.Enums {
	/// <summary>
	/// An enumeration for the colums of the archived table sets
	/// </summary>
	public enum ArchiveTableSetColumns {
		/// <summary>
		/// The usage
		/// </summary>
		Usage = 0,

		/// <summary>
		/// The transponder identifier
		/// </summary>
		TransponderId = 1,

		/// <summary>
		/// The logged time
		/// </summary>
		LoggedTime = 2,

		/// <summary>
		/// Name of the save as
		/// </summary>
		SaveAsName = 3,

		/// <summary>
		/// The processed
		/// </summary>
		Processed = 4,

		/// <summary>
		/// The booked to
		/// </summary>
		BookedTo = 5,

		/// <summary>
		/// The serial nr
		/// </summary>
		SerialNr = 6,

        /// <summary>
        /// The device
        /// </summary>
		Device = 7,

		/// <summary>
		/// The error
		/// </summary>
		Error = 8
	}
}
