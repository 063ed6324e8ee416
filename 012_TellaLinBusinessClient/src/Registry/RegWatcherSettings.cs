/*
 * Holds the watcher's docking, screen, opacity, animation, icon and logon-screen options. The
 * constructor loads them from the "TpWatcher" section, with a default for each missing value, and
 * Save writes all of them back. No value is checked or limited on read or write. Each value passes
 * through as stored.
 */
using TellaLin.UIDataModel.Settings;

namespace TellaLin.Business.Client.Registry
{
    internal class RegWatcherSettings : RegistryBase, IRegWatcherSettings
    {
        #region Properties

        public bool IsCustomerAvailableAtLogonScreen { get; set; }
        public bool IsDescriptionAvailableAtLogonScreen { get; set; }
        public string PinStyle { get; set; }
        public int ActiveScreen { get; set; }
        public string DockedTo { get; set; }
        public int Opacity { get; set; }
        public int SlideInLatency { get; set; }
        public int AnimationDuration { get; set; }
        public string WatcherIcon { get; set; }

        #endregion

        #region C'tors and Dtor

        /// <summary>
        /// Constructor.
        /// </summary>
        public RegWatcherSettings() : base("TpWatcher")
        {
            // All properties are filled before the constructor returns, so callers never see unset
            // values.
            ReadEntries();
        }

        #endregion

        #region Methods


        /// <summary>
        /// Reads the settings in to the instance memory.
        /// </summary>
        protected void ReadEntries()
        {
            PinStyle = GetString("PinStyle", "Docked");
            // The stored key is "Screen", not the property name. Save uses the same key, so the
            // two must change together.
            ActiveScreen = GetInteger("Screen", 0);
            DockedTo = GetString("DockedTo", "Right");
            Opacity = GetInteger("Opacity", 100);
            SlideInLatency = GetInteger("SlideInLatency", 600);
            AnimationDuration = GetInteger("AnimationDuration", 300);
            WatcherIcon = GetString("WatcherIcon", "SysTray");
            // Customer defaults to available at the logon screen, description to unavailable.
            IsCustomerAvailableAtLogonScreen = GetBoolean("IsCustomerAvailableAtLogonScreen", true);
            IsDescriptionAvailableAtLogonScreen = GetBoolean("IsDescriptionAvailableAtLogonScreen", false);
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            // Every property is written, including ones that still hold their defaults, so after a
            // Save those defaults are stored values.
            SetString("PinStyle", PinStyle);
            SetInteger("Screen", ActiveScreen);
            SetString("DockedTo", DockedTo);
            SetInteger("Opacity", Opacity);
            SetInteger("SlideInLatency", SlideInLatency);
            SetInteger("AnimationDuration", AnimationDuration);
            SetString("WatcherIcon", WatcherIcon);
            SetBoolean("IsCustomerAvailableAtLogonScreen", IsCustomerAvailableAtLogonScreen);
            SetBoolean("IsDescriptionAvailableAtLogonScreen", IsDescriptionAvailableAtLogonScreen);
        }
        #endregion
    }
}
