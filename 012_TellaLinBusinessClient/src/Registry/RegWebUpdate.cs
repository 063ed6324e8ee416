using System;
using System.Configuration;
using PrilaVia.Utils;
using TellaLin.UIDataModel.WebUpdate;
using TellaLin.Utils;
using ArgumentOutOfRangeException=System.ArgumentOutOfRangeException;

namespace TellaLin.Business.Client.Registry
{
    #region internal classes

    /// <summary>
    /// Takes care for the web update settings.
    /// </summary>
    internal class RegWebUpdate : RegistryBase, IRegWebUpdate
    {
        #region Member Fields
        private readonly de.prilavia.low.crypt.AraCrypt.Crypt crypting = new de.prilavia.low.crypt.AraCrypt.Crypt();

        private bool isWebUpdateCheckActive;
        private DateTime lastWebUpdateCheck;
        private WebUpdateCheckEnum webUpdateCheckEnum;
        private int timeSpanInDaysBetweenCheck;
        private string lastFoundVersion;
        #endregion

        #region Constants

        #endregion

        #region C'tors and Dtor
        /// <summary>
        /// Constructor.
        /// </summary>
        public RegWebUpdate() : base("WebUpdate")
        {
            ReadEntries();
        }
        #endregion

        #region Event Handling

        #endregion

        #region Internal Properties

        #endregion

        #region Internal Methods

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets whether the webupdate functionality should run automatically or not.
        /// </summary>
        public bool IsWebUpdateCheckActive
        {
            get
            {
                return isWebUpdateCheckActive;
            }
            set
            {
                isWebUpdateCheckActive = value;
            }
        }

        /// <summary>
        /// Gets or sets the date and time of the last check of software updates.
        /// </summary>
        public DateTime LastWebUpdateCheck
        {
            get
            {
                return lastWebUpdateCheck;
            }
            set
            {
                lastWebUpdateCheck = value;
            }
        }

        /// <summary>
        /// The last version that was found on the server.
        /// </summary>
        public string LastFoundVersion
        {
            get { return lastFoundVersion; }
            set { lastFoundVersion = value; }
        }

        /// <summary>
        /// Gets or sets whether to use the productive server or the test server.
        /// </summary>
        public WebUpdateCheckEnum WebUpdateCheckEnum
        {
            get
            {
                return webUpdateCheckEnum;
            }
            set
            {
                webUpdateCheckEnum = value;
            }
        }

        /// <summary>
        /// Gets or sets the time span between two checks of software updates.
        /// </summary>
        public int TimeSpanInDaysBetweenCheck
        {
            get
            {
                return timeSpanInDaysBetweenCheck;
            }
            set
            {
                timeSpanInDaysBetweenCheck = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the settings in to the instance memory.
        /// </summary>
        protected void ReadEntries()
        {
            isWebUpdateCheckActive = GetBoolean("WebUpdateCheckActive", true);
            // Stored as ticks. When missing, the default is DateTime.MinValue, so the first check
            // is due at once.
            lastWebUpdateCheck = new DateTime(GetLong("LastWebUpdateCheck", DateTime.MinValue.Ticks));
            // With no stored channel, the channel comes from the build info in the application
            // configuration. A stored name is parsed with Enum.Parse, which is case-sensitive and
            // throws on an unknown name.
            if (string.IsNullOrEmpty(GetString("WebUpdateCheck")))
            {
                var appSettings = ConfigurationManager.GetSection(AppSettings.Section) as AppSettings;

                if (appSettings == null)
                {
                    // Without the configuration section, the Release channel is used.
                    webUpdateCheckEnum = WebUpdateCheckEnum.Release;
                }
                else
                {
                    switch(appSettings.BuildInfo)
                    {
                        // Demo and Release builds use the same channel.
                        case AppBuildInfo.Demo :
                        case AppBuildInfo.Release :
                            webUpdateCheckEnum = WebUpdateCheckEnum.Release;
                            break;
                        case AppBuildInfo.Test :
                            webUpdateCheckEnum = WebUpdateCheckEnum.Beta;
                            break;
                        case AppBuildInfo.Debug :
                            webUpdateCheckEnum = WebUpdateCheckEnum.NightlyBuild;
                            break;
                        default : 
                            // Any other build info throws here, so the constructor fails.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
            else
                webUpdateCheckEnum = (WebUpdateCheckEnum)Enum.Parse(typeof(WebUpdateCheckEnum), GetString("WebUpdateCheck"));
            // Checks run every 7 days unless another interval is stored.
            timeSpanInDaysBetweenCheck = GetInteger("TimeSpanBetweenCheck", 7);
            lastFoundVersion = GetString("LastWebFoundVersion", string.Empty);
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            SetBoolean("WebUpdateCheckActive", isWebUpdateCheckActive);
            // Ticks keep the full time stamp and read back exactly.
            SetLong("LastWebUpdateCheck", lastWebUpdateCheck.Ticks);
            // After the first Save the channel is stored, so the build info is no longer
            // consulted.
            SetString("WebUpdateCheck", webUpdateCheckEnum.ToString());
            SetInteger("TimeSpanBetweenCheck", timeSpanInDaysBetweenCheck);
            SetString("LastWebFoundVersion", lastFoundVersion);
        }

        /// <summary>
        /// Checks if we need a check for web updates according to <see cref="TimeSpanInDaysBetweenCheck"/> 
        /// </summary>
        public bool NeedToCheckForUpdates
        {
            get
            {
                // With automatic checking switched off, no check is ever due, whatever the
                // interval.
                if (IsWebUpdateCheckActive == false)
                    return false;

                // Compares whole days. A check made on day N with an interval of 7 is due from
                // midnight of day N+7, and an interval of 0 or less makes a check due every time.
                return TimeHelper.Today >= LastWebUpdateCheck.AddDays(TimeSpanInDaysBetweenCheck).Date;
            }
        }
        #endregion
    }

    #endregion
}
