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
    public class LoggingConfigurationStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LoggingConfigurationStrings() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TellaLin.Wpf.Common.UI.Resources.LoggingConfigurationStrings", typeof(LoggingConfigurationStrings).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Last used ähnelt.
        /// </summary>
        public static string List_DefaultLastUsedProject {
            get {
                return ResourceManager.GetString("List_DefaultLastUsedProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User-defined (can&apos;t be changed here) ähnelt.
        /// </summary>
        public static string List_DefaultUserDefinedProject {
            get {
                return ResourceManager.GetString("List_DefaultUserDefinedProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 6 Digits ähnelt.
        /// </summary>
        public static string List_Digits {
            get {
                return ResourceManager.GetString("List_Digits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Don&apos;t change ähnelt.
        /// </summary>
        public static string List_DoNotRemind {
            get {
                return ResourceManager.GetString("List_DoNotRemind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Direct close possible ähnelt.
        /// </summary>
        public static string List_LockDirectClose {
            get {
                return ResourceManager.GetString("List_LockDirectClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 10 minutes ähnelt.
        /// </summary>
        public static string List_LockWait10Minutes {
            get {
                return ResourceManager.GetString("List_LockWait10Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 15 minutes ähnelt.
        /// </summary>
        public static string List_LockWait15Minutes {
            get {
                return ResourceManager.GetString("List_LockWait15Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 30 minutes ähnelt.
        /// </summary>
        public static string List_LockWait30Minutes {
            get {
                return ResourceManager.GetString("List_LockWait30Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 5 minutes ähnelt.
        /// </summary>
        public static string List_LockWait5Minutes {
            get {
                return ResourceManager.GetString("List_LockWait5Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 6 hours ähnelt.
        /// </summary>
        public static string List_LockWait6Hours {
            get {
                return ResourceManager.GetString("List_LockWait6Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 10 minutes ähnelt.
        /// </summary>
        public static string List_Precision10Minutes {
            get {
                return ResourceManager.GetString("List_Precision10Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 12 minutes ähnelt.
        /// </summary>
        public static string List_Precision12Minutes {
            get {
                return ResourceManager.GetString("List_Precision12Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 15 minutes ähnelt.
        /// </summary>
        public static string List_Precision15Minutes {
            get {
                return ResourceManager.GetString("List_Precision15Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1 minute ähnelt.
        /// </summary>
        public static string List_Precision1Minute {
            get {
                return ResourceManager.GetString("List_Precision1Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 30 minutes ähnelt.
        /// </summary>
        public static string List_Precision30Minutes {
            get {
                return ResourceManager.GetString("List_Precision30Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 3 minutes ähnelt.
        /// </summary>
        public static string List_Precision3Minutes {
            get {
                return ResourceManager.GetString("List_Precision3Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 5 minutes ähnelt.
        /// </summary>
        public static string List_Precision5Minutes {
            get {
                return ResourceManager.GetString("List_Precision5Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 6 minutes ähnelt.
        /// </summary>
        public static string List_Precision6Minutes {
            get {
                return ResourceManager.GetString("List_Precision6Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Complex ähnelt.
        /// </summary>
        public static string List_RecordingModeComplex {
            get {
                return ResourceManager.GetString("List_RecordingModeComplex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Orwell ähnelt.
        /// </summary>
        public static string List_RecordingModeOrwell {
            get {
                return ResourceManager.GetString("List_RecordingModeOrwell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Simple ähnelt.
        /// </summary>
        public static string List_RecordingModeSimple {
            get {
                return ResourceManager.GetString("List_RecordingModeSimple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 15 minutes ähnelt.
        /// </summary>
        public static string List_Remind15Minutes {
            get {
                return ResourceManager.GetString("List_Remind15Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 30 minutes ähnelt.
        /// </summary>
        public static string List_Remind30Minutes {
            get {
                return ResourceManager.GetString("List_Remind30Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 60 minutes ähnelt.
        /// </summary>
        public static string List_Remind60Minutes {
            get {
                return ResourceManager.GetString("List_Remind60Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select an default project ähnelt.
        /// </summary>
        public static string Option_DefaultProject {
            get {
                return ResourceManager.GetString("Option_DefaultProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select a minimum break duration ähnelt.
        /// </summary>
        public static string Option_Precision {
            get {
                return ResourceManager.GetString("Option_Precision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select a recording mode ähnelt.
        /// </summary>
        public static string Option_RecordingMode {
            get {
                return ResourceManager.GetString("Option_RecordingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Activate reminder if inactive ähnelt.
        /// </summary>
        public static string Option_RemindUser {
            get {
                return ResourceManager.GetString("Option_RemindUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set user-defined as default project ähnelt.
        /// </summary>
        public static string Option_SetUserDefinedDefaultProject {
            get {
                return ResourceManager.GetString("Option_SetUserDefinedDefaultProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Activate short business trip ähnelt.
        /// </summary>
        public static string Option_ShortBusinessTrip {
            get {
                return ResourceManager.GetString("Option_ShortBusinessTrip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Activate simplified break time logging ähnelt.
        /// </summary>
        public static string Option_SimplifiedBreakTimeLogging {
            get {
                return ResourceManager.GetString("Option_SimplifiedBreakTimeLogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Activate start logging on start of TellaLin ähnelt.
        /// </summary>
        public static string Option_StartLoggingAfterStart {
            get {
                return ResourceManager.GetString("Option_StartLoggingAfterStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select a time of inactivity ähnelt.
        /// </summary>
        public static string Option_TimeOfInactivity {
            get {
                return ResourceManager.GetString("Option_TimeOfInactivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select the digits of the transponder id ähnelt.
        /// </summary>
        public static string Option_TransponderDigits {
            get {
                return ResourceManager.GetString("Option_TransponderDigits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die An attempt to log on with a user name and ein ähnelt.
        /// </summary>
        public static string SubTitle {
            get {
                return ResourceManager.GetString("SubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Log on ähnelt.
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Change logging modus ähnelt.
        /// </summary>
        public static string Title_Settings {
            get {
                return ResourceManager.GetString("Title_Settings", resourceCulture);
            }
        }
    }
}
