using System.Net;
using TellaLin.UIDataModel.Settings;

namespace TellaLin.Business.Client.Registry
{
     #region Enumerations

    #endregion

    #region Exceptions

    #endregion

    #region Delegates

    #endregion

    #region Structs

    #endregion

    #region Interfaces

    #endregion

    #region Classes

    #region namespace

    #endregion

    #region public classes

    #endregion

    #region internal classes

    /// <summary>
    /// Settings for the used proxy.
    /// </summary>
    internal class RegProxySettings : RegistryBase, IRegProxySettings
    {
        #region Member Fields

        /// <summary>
        /// Transforms the proxy password on read and on write; both directions use DB_KEY.
        /// </summary>
        private readonly de.prilavia.low.crypt.AraCrypt.Crypt crypting = new de.prilavia.low.crypt.AraCrypt.Crypt();

        private bool useProxySettings;
        private string proxyHost;
        private string domain;
        private string user;
        private string password;
        private int proxyPort;

        #endregion

        #region Constants

        /// <summary>
        /// Read and Save pass the same key to BinaryTransform. A different key here would not turn
        /// a previously stored "Pwd" back into the same text.
        /// </summary>
        private const string DB_KEY = "MrWebUpdate";

        #endregion

        #region C'tors and Dtor

        /// <summary>
        /// Constructor.
        /// </summary>
        public RegProxySettings() : base("WebUpdate")
        {
            // Values are loaded once, at construction. Property changes reach the registry only
            // through Save.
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
        /// Gets the credentials for logon at the proxy server.
        /// </summary>
        public NetworkCredential Credentials
        {
            get
            {
                // With the proxy switched off, the stored user, password and domain are ignored
                // and empty credentials are returned.
                if (UseProxySettings == false)
                {
                    return new NetworkCredential();
                }

                return new NetworkCredential(User, Password, Domain);
            }
        }

        /// <summary>
        /// Gets the proxy to use with webUpdate.
        /// </summary>
        public IWebProxy Proxy
        {
            get
            {
                if (UseProxySettings == false)
                {
                    // With the proxy switched off, the system default proxy is used instead of
                    // ProxyHost and ProxyPort.
                    return WebRequest.DefaultWebProxy;
                }

                // ProxyPort is 80 when no value is stored (see ReadEntries).
                var proxy = new WebProxy(ProxyHost, ProxyPort);
                // UseProxySettings is true on this path, so Credentials carries User, Password and
                // Domain.
                proxy.Credentials = Credentials;

                return proxy;
            }
        }

        /// <summary>
        /// Gets or sets whether the webupdate uses a proxy of the system or not.
        /// </summary>
        public bool UseProxySettings
        {
            get
            {
                return useProxySettings;
            }
            set
            {
                useProxySettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the name/ path of the proxy host.
        /// </summary>
        public string ProxyHost
        {
            get
            {
                return proxyHost;
            }
            set
            {
                proxyHost = value;
            }
        }

        /// <summary>
        /// The prot to use for the proxy.
        /// </summary>
        public int ProxyPort
        {
            get
            {
                return proxyPort;
            }
            set
            {
                proxyPort = value;
            }
        }

        /// <summary>
        /// Gets or sets the domain to use for auto logon at proxy.
        /// </summary>
        public string Domain
        {
            get
            {
                return domain;
            }
            set
            {
                domain = value;
            }
        }

        /// <summary>
        /// Gets or sets the username to use for auto logon at proxy.
        /// </summary>
        public string User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the password to use for auto logon at proxy.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the settings in to the instance memory.
        /// </summary>
        protected void ReadEntries()
        {
            domain = GetString("Domain");
            user = GetString("User");
            // "Pwd" holds the transformed password as hex text. Reading undoes this with HexToBin
            // and then BinaryTransform, the reverse of the order in Save.
            password = crypting.BinaryTransform(DB_KEY, crypting.HexToBin(GetString("Pwd")));

            // Without stored values the proxy stays off and the port defaults to 80.
            useProxySettings = GetBoolean("UseProxy", false);
            proxyHost = GetString("ProxyHost");
            proxyPort = GetInteger("ProxyPort", 80);
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            SetString("Domain", domain);
            SetString("User", user);
            // Must stay the inverse of ReadEntries: transform first, then convert to hex.
            SetString("Pwd", crypting.BinToHex(crypting.BinaryTransform(DB_KEY, password)));

            SetBoolean("UseProxy", useProxySettings);
            SetString("ProxyHost", proxyHost);
            SetInteger("ProxyPort", proxyPort);
        }

        #endregion
    }

    #region Nested classes

    #endregion

    #endregion

    #region File level classes

    #endregion

    #endregion
}
