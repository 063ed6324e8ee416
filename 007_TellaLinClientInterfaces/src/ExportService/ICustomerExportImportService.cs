/*
 * Declares customer data exchange in both directions. ImportData parses text lines into
 * CustomerDto objects, and CreateClipboardData packs the chosen customer columns into a clipboard
 * IDataObject.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface ICustomerExportImportService : ITellaLinService
    {

        List<CustomerDto> ImportData(IEnumerable<string> lines);
        /// <summary>
        /// The viewingSystem and command arguments are the same types every export service here
        /// accepts.
        /// </summary>
        IDataObject CreateClipboardData(
            IEnumerable<CustomerColumn> customerColumns,
            IEnumerable<CustomerDto> customers,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }
}
