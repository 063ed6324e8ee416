using TellaLin.UIDataModel.Settings;

namespace TellaLin.Business.Client.Registry
{
    /// <summary>
    /// Settings for synchronization of an employee and a project/settings file.
    /// </summary>
    internal class RegSyncSettings : RegistryBase, IRegSyncSettings
    {
        #region Properties
        public string LastUsedDownloadMail { get; set; }
        public string LastUsedUploadMail { get; set; }
        #endregion

        #region C'tors and Dtor
        /// <summary>
        /// Constructor.
        /// </summary>
        protected internal RegSyncSettings() : base("TpSynchronize")
        {
            // Values are loaded once, at construction. Missing values become empty strings.
            ReadEntries();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the settings in to the instance memory.
        /// </summary>
        protected void ReadEntries()
        {
            LastUsedDownloadMail = GetString("LastUsedDownloadMail", string.Empty);
            LastUsedUploadMail = GetString("LastUsedUploadMail", string.Empty);
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            // Values are written back under the same names that ReadEntries reads.
            SetString("LastUsedDownloadMail", LastUsedDownloadMail);
            SetString("LastUsedUploadMail", LastUsedUploadMail);
        }
        #endregion
    }
}
