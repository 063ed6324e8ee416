using PrilaVia.Utils.IoC;
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.Module.Infrastructure.Extensions;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.Business.Client
{
    /// <summary>
    /// Provides export / import functionelity for usergroup 
    /// </summary>
    public class UserGroupExportImportService : BaseExportImportService<UserGroupColumns, UserGroupMemberDto>, IUserGroupExportImportService
    {
        /// <summary>
        /// Indicator if type is bound to ninject, is needed, cause type inherits from internal type
        /// </summary>
        private static bool isInitialized = false;

        /// <summary>
        /// Binds the export import service in ninject
        /// </summary>
        public static new void InitBinding()
        {
            // Repeated calls return here, so the interface is bound only once and a second Bind
            // call cannot create a duplicate binding in the kernel.
            if (isInitialized)
            {
                return;
            }

            IoC.Kernel.Bind<IUserGroupExportImportService>().To(typeof(UserGroupExportImportService)).InSingletonScope();

            isInitialized = true;
        }

        /// <summary>
        /// Exports an usergroup to a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="userGroupColumns">The usergroup columns to be exported, in specific order!</param>
        /// <param name="userGroupMember">The usergroup which should be exported</param>
        /// <param name="viewingSystem">The viewing system (not used)</param>
        /// <returns>The usergroup line delimited as list</returns>
        public override List<string> ExportToLine(IEnumerable<UserGroupColumns> userGroupColumns, UserGroupMemberDto userGroupMember, ViewingSystem viewingSystem)
        {
            if (userGroupColumns == null)
            {
                throw new ArgumentNullException("userGroupColumns");
            }

            if (userGroupMember == null)
            {
                throw new ArgumentNullException("userGroupMember");
            }

            List<string> lines = new List<string>();

            foreach (UserGroupColumns column in userGroupColumns)
            {
                switch (column)
                {
                    case UserGroupColumns.GroupName:
                        lines.Add(userGroupMember.GroupName);
                        break;

                    case UserGroupColumns.SaveAsName:
                        // The logon name column is filled from SaveAsName, and import writes it
                        // back to the same property, so both directions stay paired.
                        lines.Add(userGroupMember.SaveAsName);
                        break;

                    case UserGroupColumns.IsAssistant:
                        // The group lead column is exported from IsAssistant as localized Yes or
                        // No text; on import this text is matched against TrueStrings.
                        lines.Add(Reader.GetRegisteredString(this, userGroupMember.IsAssistant ? Resources.Yes : Resources.No));
                        break;

                    case UserGroupColumns.Email:
                        lines.Add(userGroupMember.Email);
                        break;

                    default:
                        // A column value that has no case here stops the whole export instead of
                        // silently shifting the later values by one position.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return lines;
        }

        /// <summary>
        /// Imports an usergroup from a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="headerColumns">The header columns (the header of the exported string, need to know which column it per define)</param>
        /// <param name="valueColumns">The value columns (the columns to get the value from)</param>
        /// <returns>A new created UserGroupMemberDto</returns>
        public override UserGroupMemberDto ImportFromLine(IEnumerable<UserGroupColumns> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null)
            {
                throw new ArgumentNullException("headerColumns");
            }

            if (valueColumns == null)
            {
                throw new ArgumentNullException("valueColumns");
            }

            UserGroupColumns[] headerColumnCollection = headerColumns.ToArray();
            string[] valueColumnCollection = valueColumns.ToArray();

            // Only as many pairs as the shorter list holds are read, so extra headers or extra
            // values are ignored rather than causing an index error.
            int columnLength = Math.Min(headerColumnCollection.Length, valueColumnCollection.Length);

            UserGroupMemberDto usergroup = new UserGroupMemberDto();

            for (int i = 0; i < columnLength; i++)
            {
                // Empty or null cells are skipped, so those fields keep the defaults of a new
                // UserGroupMemberDto.
                if (!string.IsNullOrEmpty(valueColumnCollection[i]))
                {
                    switch (headerColumnCollection[i])
                    {
                        case UserGroupColumns.GroupName:
                            usergroup.GroupName = valueColumnCollection[i];
                            break;

                        case UserGroupColumns.SaveAsName:
                            usergroup.SaveAsName = valueColumnCollection[i];
                            break;

                        case UserGroupColumns.IsAssistant:
                            // The value is upper-cased with the invariant culture before the
                            // lookup, so the match ignores case; any text not found in TrueStrings
                            // becomes false, and no error is raised.
                            usergroup.IsAssistant = TrueStrings.Contains(valueColumnCollection[i].ToUpperInvariant());
                            break;

                        case UserGroupColumns.Email:
                            usergroup.Email = valueColumnCollection[i];
                            break;

                        default:
                            // An unknown header column makes the whole line fail, even when its
                            // value would otherwise be ignored.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }

            return usergroup;
        }

        /// <summary>
        /// Defines the available resources
        /// </summary>
        internal enum Resources
        {
            No,

            Yes
        }
    }
}
