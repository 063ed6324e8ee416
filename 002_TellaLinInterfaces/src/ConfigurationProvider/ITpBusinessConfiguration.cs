namespace TellaLin.Interfaces.ConfigurationProvider
{
    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The ITpBusinessConfiguration interface
    /// is marker for API interfaces as they
    /// have to contain the property
    /// ModulePath
    /// </summary>
    public interface ITpBusinessConfiguration
    {
        /// <summary>
        /// Gets or sets path of the module.
        /// </summary>
        /// <value>
        /// Full path of the module
        /// </value>
        string ModulePath { get; set; }
    }
}
