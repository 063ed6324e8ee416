using System.Configuration;

namespace TellaLin.Utils
{
    /// <summary>
    /// The kind of build a program was shipped as.
    /// </summary>
    public enum AppBuildInfo
    {
        Demo,
        Release,
        Test,
        Debug
    }

    /// <summary>
    /// Configuration section with the build the program was shipped as, registered under the name in
    /// Section.
    /// </summary>
    public class AppSettings : ConfigurationSection
    {
        public const string Section = "uipAppSettings";

        [ConfigurationProperty("buildInfo", DefaultValue = AppBuildInfo.Release, IsRequired = false, IsKey = false)]
        public AppBuildInfo BuildInfo
        {
            get { return (AppBuildInfo) this["buildInfo"]; }
            set { this["buildInfo"] = value; }
        }
    }
}
