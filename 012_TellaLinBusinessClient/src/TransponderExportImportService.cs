using PrilaVia.Utils.IoC;
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Entities;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.Business.Client
{
    /// <summary>
    /// Provides export / import functionelity for transponder 
    /// </summary>
    public class TransponderExportImportService : BaseExportImportService<TransponderColumn, TransponderDto>, ITransponderExportImportService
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

            // The binding uses singleton scope, so every resolve of the interface gets the same
            // service instance.
            IoC.Kernel.Bind<ITransponderExportImportService>().To(typeof(TransponderExportImportService)).InSingletonScope();

            isInitialized = true;
        }

        /// <summary>
        /// Exports an transponder to a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="transponderColumns">The transponder columns to be exported, in specific order!</param>
        /// <param name="transponder">The transponder which should be exported</param>
        /// <param name="viewingSystem">The viewing system (not used)</param>
        /// <returns>The transponder line delimited as list</returns>
        public override List<string> ExportToLine(IEnumerable<TransponderColumn> transponderColumns, TransponderDto transponder, ViewingSystem viewingSystem)
        {
            if (transponderColumns == null)
            {
                throw new ArgumentNullException("transponderColumns");
            }

            if (transponder == null)
            {
                throw new ArgumentNullException("transponder");
            }

            List<string> lines = new List<string>();

            // Values are appended in the order of the given columns, so the caller's header order
            // and this list's order always match one to one.
            foreach (TransponderColumn column in transponderColumns)
            {
                switch (column)
                {
                    case TransponderColumn.LogonName:
                        // The login name and display name are read through User, so a transponder
                        // whose User is null throws a NullReferenceException on these columns.
                        lines.Add(transponder.User.LogonName);
                        break;

                    case TransponderColumn.UserName:
                        lines.Add(transponder.User.UserName);
                        break;

                    case TransponderColumn.TransponderId:
                        lines.Add(transponder.TransponderId);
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
        /// Imports a transponder from a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="headerColumns">The header columns (the header of the exported string, need to know which column it per define)</param>
        /// <param name="valueColumns">The value columns (the columns to get the value from)</param>
        /// <returns>A new created transponderDto</returns>
        public override TransponderDto ImportFromLine(IEnumerable<TransponderColumn> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null)
            {
                throw new ArgumentNullException("headerColumns");
            }

            if (valueColumns == null)
            {
                throw new ArgumentNullException("valueColumns");
            }

            TransponderColumn[] headerColumnCollection = headerColumns.ToArray();
            string[] valueColumnCollection = valueColumns.ToArray();

            // Only as many pairs as the shorter list holds are read, so extra headers or extra
            // values are ignored rather than causing an index error.
            int columnLength = Math.Min(headerColumnCollection.Length, valueColumnCollection.Length);

            // User is created up front so the name columns can be assigned without null checks,
            // and with no device selected, Context makes it valid on every device.
            TransponderDto newTransponder = new TransponderDto { ValidPzeMasters = null, User = new UserProfileDto(), Context = ValidFor.ValidForAll };

            for (int i = 0; i < columnLength; i++)
            {
                // Empty or null cells are skipped, so those fields keep their initial values; for
                // example, a blank ChipReaderId leaves TransponderId unset.
                if (!string.IsNullOrEmpty(valueColumnCollection[i]))
                {
                    switch (headerColumnCollection[i])
                    {
                        case TransponderColumn.LogonName:
                            newTransponder.User.LogonName = valueColumnCollection[i];
                            break;

                        case TransponderColumn.UserName:
                            newTransponder.User.UserName = valueColumnCollection[i];
                            break;

                        case TransponderColumn.TransponderId:
                            newTransponder.TransponderId = valueColumnCollection[i];
                            break;

                        default:
                            // An unknown header column makes the whole line fail, even when its
                            // value would otherwise be ignored.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }

            return newTransponder;
        }
    }
}
