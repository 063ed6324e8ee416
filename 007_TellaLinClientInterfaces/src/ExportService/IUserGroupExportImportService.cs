/*
 * Declares user-group import from text lines and clipboard export.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.ClientInterfaces.ExportService
{
    public interface IUserGroupExportImportService:ITellaLinService
    {
        List<UserGroupMemberDto> ImportData(IEnumerable<string> lines);
        /// <summary>
        /// Both directions work on UserGroupMemberDto, so the userGroups argument holds member
        /// entries rather than group objects.
        /// </summary>
        IDataObject CreateClipboardData(
            IEnumerable<UserGroupColumns> userGroupColumns,
            IEnumerable<UserGroupMemberDto> userGroups,
            ViewingSystem viewingSystem,
            ClipboardCommand command);

    }
}
