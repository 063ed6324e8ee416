/*
 * Declares clipboard export of IUser records for the chosen columns. Unlike its siblings, this
 * service has no ImportData method.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Dao.Users;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface IUserExportService: ITellaLinService
    {
        IDataObject CreateClipboardData(
            IEnumerable<UserColumn> userColumns,
            IEnumerable<IUser> users,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }
}
