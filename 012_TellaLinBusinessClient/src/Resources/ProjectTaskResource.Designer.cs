namespace TellaLin.Business.Client.Resources {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse, um lokalisierte Zeichenfolgen usw. zu suchen.
    /// </summary>
    // Diese Klasse wurde von der ResGen-Klasse über ein Tool wie ein Microsoft.VisualStudio.Editors.ResXFileCodeGenerator automatisch generiert.
    // Um einem Fehler vorzubeugen editieren Sie die .ResX-Datei mit dem Visual Studio-IDE neu oder führen Sie ResGen mit der /str-Option
    // erneut aus, oder führen Sie VS-Projekt neu aus.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ProjectTaskResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProjectTaskResource() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TellaLin.Business.Client.Resources.ProjectTaskResource", typeof(ProjectTaskResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Account ähnelt.
        /// </summary>
        public static string Account {
            get {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die All ähnelt.
        /// </summary>
        public static string AvailableForAll {
            get {
                return ResourceManager.GetString("AvailableForAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die None ähnelt.
        /// </summary>
        public static string AvailableForNone {
            get {
                return ResourceManager.GetString("AvailableForNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Selection ähnelt.
        /// </summary>
        public static string AvailableForSelected {
            get {
                return ResourceManager.GetString("AvailableForSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Background Color ähnelt.
        /// </summary>
        public static string BackgroundColor {
            get {
                return ResourceManager.GetString("BackgroundColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Charging Journeytime ähnelt.
        /// </summary>
        public static string ChargingJourneyTime {
            get {
                return ResourceManager.GetString("ChargingJourneyTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Contract ID ähnelt.
        /// </summary>
        public static string ContractId {
            get {
                return ResourceManager.GetString("ContractId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cost Center ähnelt.
        /// </summary>
        public static string CostCenter {
            get {
                return ResourceManager.GetString("CostCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cost Factor ähnelt.
        /// </summary>
        public static string CostFactor {
            get {
                return ResourceManager.GetString("CostFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Currency ähnelt.
        /// </summary>
        public static string Currency {
            get {
                return ResourceManager.GetString("Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Customer Name ähnelt.
        /// </summary>
        public static string CustomerName {
            get {
                return ResourceManager.GetString("CustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Customer Reference No. ähnelt.
        /// </summary>
        public static string CustomerRefNr {
            get {
                return ResourceManager.GetString("CustomerRefNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Driving Time ähnelt.
        /// </summary>
        public static string DrivingTime {
            get {
                return ResourceManager.GetString("DrivingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die End Date ähnelt.
        /// </summary>
        public static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inherit Common Tasks ähnelt.
        /// </summary>
        public static string InheritCommonTasks {
            get {
                return ResourceManager.GetString("InheritCommonTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Leave ähnelt.
        /// </summary>
        public static string Leave {
            get {
                return ResourceManager.GetString("Leave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deleted ähnelt.
        /// </summary>
        public static string LifeCycle_Deleted {
            get {
                return ResourceManager.GetString("LifeCycle_Deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die In Planning ähnelt.
        /// </summary>
        public static string LifeCycle_InPlanning {
            get {
                return ResourceManager.GetString("LifeCycle_InPlanning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Active ähnelt.
        /// </summary>
        public static string LifeCylce_Active {
            get {
                return ResourceManager.GetString("LifeCylce_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Completed ähnelt.
        /// </summary>
        public static string LifeCylce_Done {
            get {
                return ResourceManager.GetString("LifeCylce_Done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximum Working Time ähnelt.
        /// </summary>
        public static string MaxWorkingTime {
            get {
                return ResourceManager.GetString("MaxWorkingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No Access ähnelt.
        /// </summary>
        public static string NoAccess {
            get {
                return ResourceManager.GetString("NoAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Order Based ähnelt.
        /// </summary>
        public static string OrderBased {
            get {
                return ResourceManager.GetString("OrderBased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Type of Order ähnelt.
        /// </summary>
        public static string OrderType {
            get {
                return ResourceManager.GetString("OrderType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Private Sector ähnelt.
        /// </summary>
        public static string OrderType_PrivateSector {
            get {
                return ResourceManager.GetString("OrderType_PrivateSector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Public Service ähnelt.
        /// </summary>
        public static string OrderType_PublicService {
            get {
                return ResourceManager.GetString("OrderType_PublicService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Undefined ähnelt.
        /// </summary>
        public static string OrderType_Undefined {
            get {
                return ResourceManager.GetString("OrderType_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Compensation of Overtime ähnelt.
        /// </summary>
        public static string OvertimeCompensation {
            get {
                return ResourceManager.GetString("OvertimeCompensation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upper-Level Project ID ähnelt.
        /// </summary>
        public static string ParentProjectId {
            get {
                return ResourceManager.GetString("ParentProjectId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Place of Service Provision ähnelt.
        /// </summary>
        public static string PlaceOfServiceProvision {
            get {
                return ResourceManager.GetString("PlaceOfServiceProvision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Price per Hour ähnelt.
        /// </summary>
        public static string PricePerHour {
            get {
                return ResourceManager.GetString("PricePerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Proect ähnelt.
        /// </summary>
        public static string Project {
            get {
                return ResourceManager.GetString("Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Available for ähnelt.
        /// </summary>
        public static string ProjectAvailibility {
            get {
                return ResourceManager.GetString("ProjectAvailibility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Project Description ähnelt.
        /// </summary>
        public static string ProjectDescription {
            get {
                return ResourceManager.GetString("ProjectDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Project ID ähnelt.
        /// </summary>
        public static string ProjectId {
            get {
                return ResourceManager.GetString("ProjectId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Responsible Person for Project ähnelt.
        /// </summary>
        public static string ProjectLead {
            get {
                return ResourceManager.GetString("ProjectLead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Life Cycle of Project ähnelt.
        /// </summary>
        public static string ProjectLifeCycle {
            get {
                return ResourceManager.GetString("ProjectLifeCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Project Owner ähnelt.
        /// </summary>
        public static string ProjectOwner {
            get {
                return ResourceManager.GetString("ProjectOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Status of Project ähnelt.
        /// </summary>
        public static string ProjectState {
            get {
                return ResourceManager.GetString("ProjectState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Calculated ähnelt.
        /// </summary>
        public static string ProjectState_Calculated {
            get {
                return ResourceManager.GetString("ProjectState_Calculated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Green ähnelt.
        /// </summary>
        public static string ProjectState_Green {
            get {
                return ResourceManager.GetString("ProjectState_Green", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Red ähnelt.
        /// </summary>
        public static string ProjectState_Red {
            get {
                return ResourceManager.GetString("ProjectState_Red", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Yellow ähnelt.
        /// </summary>
        public static string ProjectState_Yellow {
            get {
                return ResourceManager.GetString("ProjectState_Yellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Project Status Changes to ähnelt.
        /// </summary>
        public static string RedTrafficLight {
            get {
                return ResourceManager.GetString("RedTrafficLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rounding of Working Time ähnelt.
        /// </summary>
        public static string Rounding {
            get {
                return ResourceManager.GetString("Rounding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not Rounded ähnelt.
        /// </summary>
        public static string Rounding_NotRounded {
            get {
                return ResourceManager.GetString("Rounding_NotRounded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Round Down ähnelt.
        /// </summary>
        public static string Rounding_RoundDown {
            get {
                return ResourceManager.GetString("Rounding_RoundDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Round ähnelt.
        /// </summary>
        public static string Rounding_Rounded {
            get {
                return ResourceManager.GetString("Rounding_Rounded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Round Up ähnelt.
        /// </summary>
        public static string Rounding_RoundUp {
            get {
                return ResourceManager.GetString("Rounding_RoundUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Precision of Rounding ähnelt.
        /// </summary>
        public static string RoundPrecisionInMinutes {
            get {
                return ResourceManager.GetString("RoundPrecisionInMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Save Under ähnelt.
        /// </summary>
        public static string SaveAsName {
            get {
                return ResourceManager.GetString("SaveAsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sickness ähnelt.
        /// </summary>
        public static string Sickness {
            get {
                return ResourceManager.GetString("Sickness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sickness Without Pay ähnelt.
        /// </summary>
        public static string SicknessNotPaid {
            get {
                return ResourceManager.GetString("SicknessNotPaid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Special Leave ähnelt.
        /// </summary>
        public static string SpecialLeave {
            get {
                return ResourceManager.GetString("SpecialLeave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Member of Staff ähnelt.
        /// </summary>
        public static string StaffMember {
            get {
                return ResourceManager.GetString("StaffMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start Date ähnelt.
        /// </summary>
        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die State Description ähnelt.
        /// </summary>
        public static string StateDescription {
            get {
                return ResourceManager.GetString("StateDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Booking allowed ähnelt.
        /// </summary>
        public static string TaskBooking {
            get {
                return ResourceManager.GetString("TaskBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Task ID ähnelt.
        /// </summary>
        public static string TaskId {
            get {
                return ResourceManager.GetString("TaskId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name of Task ähnelt.
        /// </summary>
        public static string TaskName {
            get {
                return ResourceManager.GetString("TaskName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text Color ähnelt.
        /// </summary>
        public static string TextColor {
            get {
                return ResourceManager.GetString("TextColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User Rights ähnelt.
        /// </summary>
        public static string UserRights {
            get {
                return ResourceManager.GetString("UserRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VAT ähnelt.
        /// </summary>
        public static string Vat {
            get {
                return ResourceManager.GetString("Vat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Working Time ähnelt.
        /// </summary>
        public static string WorkTime {
            get {
                return ResourceManager.GetString("WorkTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cost already more than 60% of budget is used. ähnelt.
        /// </summary>
        public static string YellowTrafficLight {
            get {
                return ResourceManager.GetString("YellowTrafficLight", resourceCulture);
            }
        }
    }
}
