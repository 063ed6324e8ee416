namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Access status entries 	
    /// </summary>
    public enum TimeEntryUsage {
        /// <summary>
        /// Access status entries, unknown usage
        /// </summary>
        Undefined,

        /// <summary>
        /// Access status entries work time start
        /// </summary>
        Start,

        /// <summary>
        /// Access status entries work time end
        /// </summary>
        End,

        /// <summary>
        /// Access status entries free time logging as entry
        /// </summary>
        Entrance
    }
}
