/*
 * Declares import and clipboard export of project-user relations. It also defines
 * ProjectUserRelationColumn, the column selector the export takes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface IProjectUserRelationExportImportService
    {
        List<ProjectUserRelationDto> ImportData(IEnumerable<string> lines);
        IDataObject CreateClipboardData(
            IEnumerable<ProjectUserRelationColumn> customerColumns,
            IEnumerable<ProjectUserRelationDto> tasks,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }

    /// <summary>
    /// Each member has an explicit value from 0 to 7. Keeping these fixed preserves any stored or
    /// cast integer when members are reordered.
    /// </summary>
    public enum ProjectUserRelationColumn
    {
        Project = 0,
        SaveAsName = 1,
        UserRights = 2,
        CustomerRefNr = 3,
        CustomerName = 4,
        ScheduledWork = 5,
        ChargingJourneyTime = 6,
        PricePerHour = 7
    }

}
