/*
 * Declares user profile import from text lines and clipboard export of profile columns, typed for
 * UserProfileDataDto.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.ClientInterfaces.ExportService
{
    /// <summary>
    /// Imports and copies user profile data; it does not extend ITellaLinService.
    /// </summary>
    public interface IUserProfileExportImportService
    {
        List<UserProfileDataDto> ImportData(IEnumerable<string> lines);
        /// <summary>
        /// This has the same parameter order as every other export service here, so callers can
        /// treat them alike.
        /// </summary>
        IDataObject CreateClipboardData(
            IEnumerable<UserProfileColumn> profileColumns,
            IEnumerable<UserProfileDataDto> userProfiles,
            ViewingSystem viewingSystem,
            ClipboardCommand command);
    }
}
