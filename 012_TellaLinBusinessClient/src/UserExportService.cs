using System;
using System.Collections.Generic;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Localization;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Dao.Users;
using TellaLin.Enums.Settings;
using TellaLin.Enums.Users;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.Business.Client
{
    /// <summary>
    /// Provides export / import functionelity for users 
    /// </summary>
    public class UserExportService : BaseExportImportService<UserColumn, IUser>, IUserExportService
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

            IoC.Kernel.Bind<IUserExportService>().To(typeof(UserExportService)).InSingletonScope();

            isInitialized = true;
        }

        /// <summary>
        /// Exports an user to a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="userColumns">The user columns to be exported, in specific order!</param>
        /// <param name="user">The user which should be exported</param>
        /// <param name="viewingSystem">The viewing system (not used)</param>
        /// <returns>The user line delimited as list</returns>
        public override List<string> ExportToLine(IEnumerable<UserColumn> userColumns, IUser user, ViewingSystem viewingSystem)
        {
            if (userColumns == null)
            {
                throw new ArgumentNullException("userColumns");
            }

            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            List<string> lines = new List<string>();

            foreach (UserColumn column in userColumns)
            {
                // This switch has no default case, so a column not listed here adds no value at
                // all, and every later value moves one position left of its header.
                switch (column)
                {
                    case UserColumn.LogonName:
                        lines.Add(user.LogonName);
                        break;

                    case UserColumn.Md5PassHash:
                        // Only whether a hash exists is exported: the output is a fixed mask when
                        // one exists and an empty string when none exists.
                        if (!string.IsNullOrEmpty(user.Md5PassHash))
                        {
                            // do never ever export the value of the md5pass
                            lines.Add("*****");
                        }
                        else
                        {
                            lines.Add(string.Empty);
                        }

                        break;

                    case UserColumn.UserName:
                        lines.Add(user.UserName);
                        break;

                    case UserColumn.Rights:
                        // The rights value is turned into localized text through the registered
                        // resources of this service, not through the enum's name.
                        lines.Add(Reader.GetRegisteredString(this, user.Rights));
                        break;

                    case UserColumn.IsSelfEmployed:
                        lines.Add(Reader.GetRegisteredString(this, user.SelfEmployed ? Resources.Yes : Resources.No));
                        break;

                    case UserColumn.IsOvertimeRestricted:
                        // Any cut mode other than None is written as Yes, so the exact mode cannot
                        // be recovered from this column.
                        lines.Add(Reader.GetRegisteredString(this, user.DefaultOvertimeCutMode == OvertimeCutMode.None ? Resources.No : Resources.Yes));
                        break;

                    case UserColumn.IsOvertimePaid:
                        lines.Add(Reader.GetRegisteredString(this, user.DefaultIsPaidOvertimeCalculated ? Resources.Yes : Resources.No));
                        break;

                    case UserColumn.PreviousOvertime:
                        // The fixed format "0.00" always gives two decimals, for example 12.5
                        // becomes "12.50"; the decimal separator follows the current culture.
                        lines.Add(ToString(user.PreviousOvertime));
                        break;

                    case UserColumn.PreviousSickDays:
                        lines.Add(ToString(user.PreviousSickdays));
                        break;

                    case UserColumn.DefaultBeginOfWork:
                        // The short time format follows the current culture, so the same time may
                        // export as "08:00" or "8:00 AM".
                        lines.Add(user.DefaultBeginOfWork.ToShortTimeString());
                        break;
                }
            }

            return lines;
        }

        /// <summary>
        /// Imports an user from a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="headerColumns">The header columns (the header of the exported string, need to know which column it per define)</param>
        /// <param name="values">The value columns (the columns to get the value from)</param>
        /// <returns>Not integrated</returns>
        public override IUser ImportFromLine(IEnumerable<UserColumn> headerColumns, IEnumerable<string> values)
        {
            // Users cannot be imported through this service; every call throws, whatever arguments
            // are given.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts the value to string
        /// </summary>
        /// <param name="value">The input value</param>
        /// <returns>The value formatted with two decimal places</returns>
        private string ToString(double value)
        {
            return value.ToString("0.00");
        }

        /// <summary>
        /// Defines the available resources
        /// </summary>
        protected internal enum Resources
        {
            No,

            Yes
        }
    }
}
