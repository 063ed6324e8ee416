/*
 * Exposes three string settings, Release, Beta and Nightly, from a configuration section. Each is
 * read and written through the ConfigurationSection indexer under its own attribute name.
 */
namespace TellaLin.UIDataModel.WebUpdate
{
    using System.Configuration;

    public class WebUpdateSection : ConfigurationSection
    {
        public const string Section = "uipWebUpdate";

        /// <summary>
        /// The name in the attribute and the indexer key must stay identical, because the indexer
        /// looks the value up by that name.
        /// </summary>
        [ConfigurationProperty("Release")]
        public string Release
        {
            get
            {
                return (string)this["Release"];
            }

            set
            {
                this["Release"] = value;
            }
        }

        [ConfigurationProperty("Beta")]
        public string Beta
        {
            get
            {
                return (string)this["Beta"];
            }

            set
            {
                this["Beta"] = value;
            }
        }

        [ConfigurationProperty("Nightly")]
        public string Nightly
        {
            get
            {
                return (string)this["Nightly"];
            }

            set
            {
                this["Nightly"] = value;
            }
        }
    }
}
