/*
 * Declares project-task import from text lines and clipboard export. It also defines
 * ProjectTaskColumn, the column selector that CreateClipboardData takes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;


namespace TellaLin.ClientInterfaces.ExportService
{
    public interface IProjectTaskExportImportService
    {
        List<ProjectTaskDto> ImportData(IEnumerable<string> lines);
        IDataObject CreateClipboardData(
            IEnumerable<ProjectTaskColumn> customerColumns,
            IEnumerable<ProjectTaskDto> tasks,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }

    /// <summary>
    /// Each member has an explicit value from 0 to 4, so stored or cast integers keep their meaning
    /// even if members are reordered.
    /// </summary>
    public enum ProjectTaskColumn
    {
        Project = 0,
        TaskId = 1,
        TaskName = 2,
        BookedAs = 3,
        CostFactor = 4
    }
}
