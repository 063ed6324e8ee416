/*
 * Declares project import from text lines and project export to a clipboard IDataObject. It
 * follows the same shape as the customer service, typed for ProjectDto and ProjectColumn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;


namespace TellaLin.ClientInterfaces.ExportService
{
    /// <summary>
    /// Unlike most siblings this one does not extend ITellaLinService.
    /// </summary>
    public interface IProjectExportImportService
    {
        List<ProjectDto> ImportData(IEnumerable<string> lines);
        /// <summary>
        /// Although the parameters are named customerColumns and customers, they carry
        /// ProjectColumn and ProjectDto values.
        /// </summary>
        IDataObject CreateClipboardData(
            IEnumerable<ProjectColumn> customerColumns,
            IEnumerable<ProjectDto> customers,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }
}
