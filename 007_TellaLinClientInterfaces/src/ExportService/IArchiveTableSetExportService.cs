/*
 * Declares a service that turns archive table-set rows into a Windows Forms IDataObject for the
 * clipboard. The output is restricted to the given columns and shaped by a viewing system and a
 * clipboard command. ArchiveColumns is an alias for an enum from another namespace.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Datafox.Entities;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using ArchiveColumns = CyraRen.Enums.ArchiveTableSetColumns;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface IArchiveTableSetExportService : ITellaLinService
    {
        IDataObject CreateClipboardData(
            IEnumerable<ArchiveColumns> archiveColumns,
            IEnumerable<ArchiveTableSetDto> archive,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }
}
