/*
 * Declares transponder import from text lines and clipboard export of the selected transponder
 * columns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Datafox.Entities;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface ITransponderExportImportService:ITellaLinService
    {

        List<TransponderDto> ImportData(IEnumerable<string> lines);
        IDataObject CreateClipboardData(
            IEnumerable<TransponderColumn> transponderColumns,
            IEnumerable<TransponderDto> transponders,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }
}
