using System.Collections.Generic;
using System.Linq;
using TellaLin.Enums.Users;

namespace TellaLin.Business.Modules.CoreDb
{
    /// <summary>
    /// The function strings of the core module, as the clients check them with IsInRole or Permissions.
    /// Each rights group gets those of the group below it and its own.
    /// </summary>
    public static class CorePermissions
    {
        public const string CAN_LOGON = "core@logon";
        public const string CAN_ADMINISTRATE = "core@administrate";
        public const string CAN_SWITCH_IDENTITY = "core@switchIdentity";
        public const string CAN_ACCESS_SYNC = "sync@access";
        public const string CAN_DOWNLOAD_TIMEENTRIES = "timeEntries@download";
        public const string CAN_UPLOAD_TIMEENTRIES = "timeEntries@upload";
        public const string CAN_MANAGE_TIMEENTRIES = "timeEntries@manage";
        public const string CAN_MANAGE_LOGGING = "logging@manage";
        public const string CAN_SAVE_LOGGING_SETTINGS = "logging@settings";
        public const string CAN_ACCESS_CUSTOMERS = "customers@access";
        public const string CAN_MANAGE_CUSTOMERS = "customers@manage";
        public const string CAN_DOWNLOAD_PROJECTS = "projects@download";
        public const string CAN_UPLOAD_PROJECTS = "projects@upload";
        public const string CAN_MANAGE_PROJECTS = "projects@manage";
        public const string CAN_MANAGE_COMMONTASKS = "commonTasks@manage";
        public const string CAN_EXPORT_MONETARY = "projectsMonetary@export";
        public const string CAN_IMPORT_MONETARY = "projectsMonetary@import";

        /// <summary>
        /// View: log on, look at customers and take projects and time entries to the client.
        /// </summary>
        private static readonly string[] ViewRights = {
            CAN_LOGON,
            CAN_ACCESS_SYNC,
            CAN_DOWNLOAD_TIMEENTRIES,
            CAN_DOWNLOAD_PROJECTS,
            CAN_ACCESS_CUSTOMERS
        };

        /// <summary>
        /// Edit: also record and change one's own time entries.
        /// </summary>
        private static readonly string[] EditRights = ViewRights.Concat(new[] {
            CAN_UPLOAD_TIMEENTRIES,
            CAN_MANAGE_TIMEENTRIES,
            CAN_MANAGE_LOGGING,
            CAN_SAVE_LOGGING_SETTINGS
        }).ToArray();

        /// <summary>
        /// Full: also maintain customers, projects and tasks, with their monetary fields.
        /// </summary>
        private static readonly string[] FullRights = EditRights.Concat(new[] {
            CAN_MANAGE_CUSTOMERS,
            CAN_UPLOAD_PROJECTS,
            CAN_MANAGE_PROJECTS,
            CAN_MANAGE_COMMONTASKS,
            CAN_EXPORT_MONETARY,
            CAN_IMPORT_MONETARY
        }).ToArray();

        /// <summary>
        /// Human resources: also act for another user.
        /// </summary>
        private static readonly string[] HumanResourceRights = FullRights.Concat(new[] {
            CAN_SWITCH_IDENTITY
        }).ToArray();

        /// <summary>
        /// Admin: every function of the core module.
        /// </summary>
        private static readonly string[] AdminRights = HumanResourceRights.Concat(new[] {
            CAN_ADMINISTRATE
        }).ToArray();

        public static IEnumerable<string> GetFunctions(UserRights rights)
        {
            switch (rights)
            {
                case UserRights.View:
                    return ViewRights;
                case UserRights.Edit:
                    return EditRights;
                case UserRights.Full:
                    return FullRights;
                case UserRights.HumanResource:
                    return HumanResourceRights;
                case UserRights.Admin:
                    return AdminRights;
                default:
                    return new string[0];
            }
        }
    }
}
