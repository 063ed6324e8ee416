/*
 * Defines the Datafox permission strings in an area@action form. It also holds a table of rights
 * that are added automatically when another right is granted, and a list of rights counted as
 * important admin rights.
 */
using System.Collections.Generic;

namespace TellaLin.Datafox.Enums {
    /// <summary>
    /// The constants and ImportantAdminRights are static, but PermissionDependencies is an instance
    /// field, so reading it needs an instance of this class.
    /// </summary>
    public class DatafoxPermissions {
        /// <summary>
        /// Dependency-Liste
        /// Key: Bei der Berechtigungsvergabe, wenn die Key-Berechtigung vergeben wird, automatisch auch die Rechte-Strings der Value-Liste vergeben
        /// </summary>
        internal readonly Dictionary<string, string[]> PermissionDependencies = new Dictionary<string, string[]> {
            {CAN_MANAGE_TRANSPONDER, new[] {CAN_ACCESS_TRANSPONDER}},
            {CAN_MANAGE_INFOTEXT, new[] {CAN_ACCESS_INFOTEXT}},
            {CAN_UPDATE_DEVICE, new[] {CAN_ACCESS_DEVICE}},
            {CAN_MANAGE_DEVICE, new[] {CAN_ACCESS_DEVICE}},
        };

        public const string CAN_ACCESS_TRANSPONDER = "transponder@access";
        /// <summary>
        /// Granting this also grants access through PermissionDependencies. Import and export have
        /// no entry there, so granting them brings in no other right.
        /// </summary>
        public const string CAN_MANAGE_TRANSPONDER = "transponder@manage";
        public const string CAN_IMPORT_TRANSPONDER = "transponder@import";
        public const string CAN_EXPORT_TRANSPONDER = "transponder@export";
        public const string CAN_ACCESS_INFOTEXT = "infotext@access";
        public const string CAN_MANAGE_INFOTEXT = "infotext@manage";
        public const string CAN_ACCESS_DEVICELOGS = "devicelogs@access";
        public const string CAN_ACCESS_TIMELOGS = "timelogs@access";
        public const string CAN_EXPORT_TIMELOGS = "timelogs@export";
        /// <summary>
        /// Both update and manage map to this right, so granting either one also grants device
        /// access.
        /// </summary>
        public const string CAN_ACCESS_DEVICE = "device@access";
        public const string CAN_MANAGE_DEVICE = "device@manage";
        public const string CAN_UPDATE_DEVICE = "device@update";
        public const string CAN_ACCESS_DATAFOX = "datafox@access";
        public const string CAN_MANAGE_SETTINGS = "dfsettings@manage";

        /// <summary>
        /// Holds all fourteen constants above, including the access rights that are also added
        /// through dependencies.
        /// </summary>
        public static readonly string[] ImportantAdminRights = {
            CAN_ACCESS_DATAFOX,
            CAN_ACCESS_TRANSPONDER,
            CAN_MANAGE_TRANSPONDER,
            CAN_IMPORT_TRANSPONDER,
            CAN_EXPORT_TRANSPONDER,
            CAN_ACCESS_INFOTEXT,
            CAN_MANAGE_INFOTEXT,
            CAN_ACCESS_DEVICELOGS,
            CAN_ACCESS_TIMELOGS,
            CAN_EXPORT_TIMELOGS,
            CAN_ACCESS_DEVICE,
            CAN_MANAGE_DEVICE,
            CAN_UPDATE_DEVICE,
            CAN_MANAGE_SETTINGS,
        };
    }
}
