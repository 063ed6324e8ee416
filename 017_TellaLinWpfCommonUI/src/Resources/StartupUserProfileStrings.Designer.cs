namespace TellaLin.Wpf.Common.UI.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class StartupUserProfileStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StartupUserProfileStrings() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TellaLin.Wpf.Common.UI.Resources.StartupUserProfileStrings", typeof(StartupUserProfileStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen mit Hilfe dieser stark typisierten Ressourcenklasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Copy  user profile ähnelt.
        /// </summary>
        public static string CreateUser_CopyProfile {
            get {
                return ResourceManager.GetString("CreateUser_CopyProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please enter your license key from the invoice ähnelt.
        /// </summary>
        public static string EnterLicenseData {
            get {
                return ResourceManager.GetString("EnterLicenseData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Licensed for ähnelt.
        /// </summary>
        public static string LicensedFor {
            get {
                return ResourceManager.GetString("LicensedFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dear user, your license is expired. You cannot use TellaLin any longer. Please buy a new license. ähnelt.
        /// </summary>
        public static string LicenseExpiredInformation {
            get {
                return ResourceManager.GetString("LicenseExpiredInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die License Key ähnelt.
        /// </summary>
        public static string LicenseKey {
            get {
                return ResourceManager.GetString("LicenseKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Supervisor password ähnelt.
        /// </summary>
        public static string Management_Password {
            get {
                return ResourceManager.GetString("Management_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The repeated password is different from the original! ähnelt.
        /// </summary>
        public static string Management_PasswordRepetitionFails {
            get {
                return ResourceManager.GetString("Management_PasswordRepetitionFails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Repeat ähnelt.
        /// </summary>
        public static string Management_Repetition {
            get {
                return ResourceManager.GetString("Management_Repetition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File ähnelt.
        /// </summary>
        public static string Menu_File {
            get {
                return ResourceManager.GetString("Menu_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New database ähnelt.
        /// </summary>
        public static string Menu_NewDatabase {
            get {
                return ResourceManager.GetString("Menu_NewDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Open database ähnelt.
        /// </summary>
        public static string Menu_OpenDatabase {
            get {
                return ResourceManager.GetString("Menu_OpenDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Recent databases ähnelt.
        /// </summary>
        public static string Menu_RecentDatabases {
            get {
                return ResourceManager.GetString("Menu_RecentDatabases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No license left. ähnelt.
        /// </summary>
        public static string NoLicenseLeft {
            get {
                return ResourceManager.GetString("NoLicenseLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Log on with existing user ähnelt.
        /// </summary>
        public static string Personal_Logon {
            get {
                return ResourceManager.GetString("Personal_Logon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User ähnelt.
        /// </summary>
        public static string Personal_UserName {
            get {
                return ResourceManager.GetString("Personal_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die register ähnelt.
        /// </summary>
        public static string Register {
            get {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Welcom to TellaLin! ähnelt.
        /// </summary>
        public static string Startup_DialogTitle {
            get {
                return ResourceManager.GetString("Startup_DialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Log on ähnelt.
        /// </summary>
        public static string Startup_Login {
            get {
                return ResourceManager.GetString("Startup_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select user ähnelt.
        /// </summary>
        public static string Startup_SelectLogonUserTitle {
            get {
                return ResourceManager.GetString("Startup_SelectLogonUserTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Register your licence ähnelt.
        /// </summary>
        public static string Startup_SelectRegisterLicenseTitle {
            get {
                return ResourceManager.GetString("Startup_SelectRegisterLicenseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Create user ähnelt.
        /// </summary>
        public static string Startup_SelectSignupUserTitle {
            get {
                return ResourceManager.GetString("Startup_SelectSignupUserTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sign up ähnelt.
        /// </summary>
        public static string Startup_SignUp {
            get {
                return ResourceManager.GetString("Startup_SignUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1 von 2 ähnelt.
        /// </summary>
        public static string Step1 {
            get {
                return ResourceManager.GetString("Step1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 2 von 2 ähnelt.
        /// </summary>
        public static string Step2 {
            get {
                return ResourceManager.GetString("Step2", resourceCulture);
            }
        }
        
        public static string TellaLinOne_Url {
            get {
                return ResourceManager.GetString("TellaLinOne_Url", resourceCulture);
            }
        }
        
        public static string TellaLinPro_Url {
            get {
                return ResourceManager.GetString("TellaLinPro_Url", resourceCulture);
            }
        }
        
        public static string TellaLinTen_Url {
            get {
                return ResourceManager.GetString("TellaLinTen_Url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dear user, your trial license is expired. You cannot use TellaLin any longer. Please buy a new license. ähnelt.
        /// </summary>
        public static string TrialLicenseExpiredInformation {
            get {
                return ResourceManager.GetString("TrialLicenseExpiredInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update ähnelt.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you want to update your version with these new features? ähnelt.
        /// </summary>
        public static string UpdateQuestion {
            get {
                return ResourceManager.GetString("UpdateQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update available ähnelt.
        /// </summary>
        public static string UpdateQuestionTitle {
            get {
                return ResourceManager.GetString("UpdateQuestionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Visit online store ähnelt.
        /// </summary>
        public static string VisitStore {
            get {
                return ResourceManager.GetString("VisitStore", resourceCulture);
            }
        }
    }
}
