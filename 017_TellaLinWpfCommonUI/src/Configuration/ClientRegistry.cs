/*
 * Persists client settings as typed properties over four injected settings sections and keeps the
 * stored logon password encrypted. Each getter reads one key from its section with a fallback
 * default, and each setter writes it back, so no value is cached in fields. Password passes
 * through Encrypt and Decrypt, which share the RSA key container set up in the constructor.
 * ProductLine and ApplicationKey read and write the same stored key. InitBindings has to run
 * before anything resolves IClientRegistry.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using Ninject;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;

namespace TellaLin.Wpf.Common.UI.Configuration
{
    public partial class ClientRegistry : IClientRegistry
    {
        /// <summary>
        /// Registers one shared instance. The four sections are resolved right here, at binding
        /// time, and the argument names must match the constructor's parameter names or Ninject
        /// cannot apply them.
        /// </summary>
        public static void InitBindings()
        {
            //register config slots
            IoC.Kernel.Bind<IClientRegistry>()
                .To<ClientRegistry>()
                .InSingletonScope()
                .WithConstructorArgument("clientSection", IoC.Kernel.Get<TpClientSection>())
                .WithConstructorArgument("languageSection", IoC.Kernel.Get<TpLanguageSection>())
                .WithConstructorArgument("serviceSection", IoC.Kernel.Get<TpServiceSection>())
                .WithConstructorArgument("logonSection", IoC.Kernel.Get<TpLogonSection>());
        }

        private IRegistry ClientSection { get; set; }
        private IRegistry LanguageSection { get; set; }
        private CspParameters KeyContainer { get; set; }
        private IRegistry ServiceSection { get; set; }
        private IRegistry LogonSection { get; set; }

        private static readonly UnicodeEncoding Encoder = new UnicodeEncoding();

        public ClientRegistry(IRegistry clientSection, IRegistry languageSection, IRegistry serviceSection, IRegistry logonSection)
        {
            ClientSection = clientSection;
            LanguageSection = languageSection;
            ServiceSection = serviceSection;
            LogonSection = logonSection;

            // Encrypt and Decrypt both open this same named container, so a password can only be
            // read back where that container holds the key pair it was encrypted with. NoPrompt
            // keeps the provider from showing UI.
            KeyContainer = new CspParameters(1)
                               {
                                   KeyContainerName = "TellaLinContainer",
                                   Flags = CspProviderFlags.NoPrompt,
                                   ProviderName = "Microsoft Strong Cryptographic Provider"
                               };
        }

        // Global common settings
        public bool IsTouchSelectionEnabled
        {
            get { return ClientSection.GetValue("IsTouchSelectionEnabled", true); }
            set { ClientSection.SetValue("IsTouchSelectionEnabled", value); }
        }

        public CultureInfo CurrentUiCulture
        {
            get
            {
                try
                {
                    // The culture is stored as an LCID; a missing entry yields -1, which falls
                    // back to en-GB.
                    var lcid = LanguageSection.GetValue("Language", -1);
                    var cul = lcid >= 0
                                  ? new CultureInfo(lcid)
                                  : new CultureInfo("en-GB");
                    // Neutral cultures are narrowed to a specific one: "de" becomes de-DE, while
                    // "en" and any other neutral name, say "fr", become en-GB.
                    if (cul.IsNeutralCulture)
                    {
                        //we don't want to support cultures silently - at least for now
                        //def. (fallback) culture if "partial" support
                        switch (cul.Name)
                        {
                            case "de":
                                cul = new CultureInfo("de-DE");
                                break;
                            case "en":
                                cul = new CultureInfo("en-GB");
                                break;
                            default:
                                cul = new CultureInfo("en-GB");
                                break;
                        }
                    }
                    return cul;
                }
                catch (ArgumentException)
                {
                    // Unknown LCIDs throw CultureNotFoundException, which derives from
                    // ArgumentException, so they also end at en-GB.
                    return new CultureInfo("en-GB");
                }
            }

            set { LanguageSection.SetValue("Language", value.LCID); }
        }

        public string CoreServiceBaseUri
        {
            get { return ServiceSection.GetValue("ServiceBaseUrl", string.Empty); }
            set { ServiceSection.SetValue("ServiceBaseUrl", value); }
        }

        public string UserName
        {
            get { return LogonSection.GetValue("UserName", EnvironmentHelper.LogonName); }
            set { LogonSection.SetValue("UserName", value); }
        }

        public string Password
        {
            get
            {
                var pw = LogonSection.GetValue("Password", string.Empty);

                // Missing or whitespace-only values skip decryption. A value that fails to decrypt
                // also yields empty, because Decrypt logs the error and returns string.Empty.
                return !string.IsNullOrWhiteSpace(pw) ? Decrypt(pw) : string.Empty;
            }
            // What gets stored depends on RememberUser at the moment of the call, so RememberUser
            // must be set first. While it is false, any saved password is overwritten with an
            // empty string.
            set { LogonSection.SetValue("Password", RememberUser ? Encrypt(value) : string.Empty); }
        }

        public bool RememberUser
        {
            get { return LogonSection.GetValue("RememberUser", false); }
            set { LogonSection.SetValue("RememberUser", value); }
        }

        public string ApplicationKey
        {
            get { return ClientSection.GetValue<string>("ApplicationKey", string.Empty); }
            set { ClientSection.SetValue("ApplicationKey", value); }
        }

        public bool IsFlaggedForJustTimeTracking
        {
            get { return ClientSection.GetValue<bool>("JustTimeTracking", false); }
            set { ClientSection.SetValue("JustTimeTracking", value); }
        }

        public ViewingSystem ViewingSystem
        {
            get
            {
                ViewingSystem viewingSystem;
                // A missing entry defaults to "System60". Parsing ignores case and the setter
                // stores the enum name, so values round-trip.
                if (!Enum.TryParse(ClientSection.GetValue("ViewingSystem", "System60"), true, out viewingSystem))
                {
                    // Text that names no member falls back to the enum's zero value.
                    viewingSystem = default(ViewingSystem);
                }
                return viewingSystem;
            }
            set { ClientSection.SetValue("ViewingSystem", value.ToString()); }
        }

        public ProductLine ProductLine
        {
            // There is no storage of its own: both directions convert through ApplicationKey, so
            // setting either property changes the other.
            get { return ProductLineHelper.ToProductLine(ApplicationKey); }
            set { ApplicationKey = ProductLineHelper.ToApplicationKey(value); }
        }

        // encrypt string
        private string Encrypt(string data)
        {
            using (var csp = new RSACryptoServiceProvider(KeyContainer))
            {
                try
                {
                    //do the encryption AND storing the keys in the csp
                    csp.PersistKeyInCsp = true;
                    var arrayToEncrypt = Encoder.GetBytes(data);
                    // Text becomes UTF-16 bytes, is encrypted with OAEP padding and is stored as
                    // Base64. Decrypt reverses these steps with the same encoding and padding.
                    return Convert.ToBase64String(csp.Encrypt(arrayToEncrypt, true).ToArray());
                }
                catch (Exception e)
                {
                    // Failures are logged and turned into an empty string, so the Password setter
                    // then stores an empty value.
                    IoC.TechLogService.LogException(GetType(), e);
                    return string.Empty;
                }
            }
        }

        // decrypt string
        private string Decrypt(string data)
        {
            using (var csp = new RSACryptoServiceProvider(KeyContainer))
            {
                try
                {
                    // Input that is not valid Base64 throws here. Like a wrong key, it ends in the
                    // catch below.
                    var arrayToBeDecrypted = Convert.FromBase64String(data);
                    var decryptedByteArray = csp.Decrypt(arrayToBeDecrypted, true);
                    return Encoder.GetString(decryptedByteArray);
                }
                catch (Exception e)
                {
                    IoC.TechLogService.LogException(GetType(), e);
                    return string.Empty;
                }
            }
        }
    }
}
