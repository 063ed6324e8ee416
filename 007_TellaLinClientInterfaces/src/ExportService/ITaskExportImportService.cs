/*
 * Declares task import from text lines and clipboard export. It also defines TaskColumn, the
 * column selector the export takes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface ITaskExportImportService: ITellaLinService
    {
        List<TaskDto> ImportData(IEnumerable<string> lines);
        IDataObject CreateClipboardData(
            IEnumerable<TaskColumn> customerColumns,
            IEnumerable<TaskDto> tasks,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }

    /// <summary>
    /// TaskColumn has no Project member, so identical names carry different numbers than in
    /// ProjectTaskColumn. For example, TaskId is 0 here but 1 there, and CostFactor is 3 here but 4
    /// there.
    /// </summary>
    public enum TaskColumn
    {
        TaskId = 0,
        TaskName = 1,
        BookedAs = 2,
        CostFactor = 3,
    }
}
