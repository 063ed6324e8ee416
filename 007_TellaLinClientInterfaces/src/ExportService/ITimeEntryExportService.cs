/*
 * Declares time-entry exchange. It can export one entry as text, import entries from text lines,
 * and pack many entries into a clipboard IDataObject.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface ITimeEntryExportService : ITellaLinService
    {
        /// <summary>
        /// Works on a single ITimeEntry and returns a List of strings, whereas CreateClipboardData
        /// takes a whole sequence of entries.
        /// </summary>
        List<string> ExportToLine(
            IEnumerable<TimeSheetColumn> customerColumns,
            ITimeEntry te,
            ViewingSystem viewingSystem);

        List<ITimeEntry> ImportData(IEnumerable<string> lines);

        IDataObject CreateClipboardData(
            IEnumerable<TimeSheetColumn> teColumns,
            IEnumerable<ITimeEntry> lte,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }
}
