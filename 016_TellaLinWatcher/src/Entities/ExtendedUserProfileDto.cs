/*
 * Wraps a user profile so a picker can filter it. The constructor copies the id, SaveAsName, logon
 * name, user name and email. IsValueAccepted checks with a case-sensitive Contains on SaveAsName,
 * and it accepts everything when either the filter or SaveAsName is blank.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Metro.Wpf.Controls.Picker;

namespace TellaLin.Watcher.Entities
{
    public class ExtendedUserProfileDto : UserProfileDto, IItemFilter
    {
        #region Construct
        public ExtendedUserProfileDto(UserProfileDto dto)
        {
            Id = dto.Id;
            SaveAsName = dto.SaveAsName;
            LogonName = dto.LogonName;
            UserName = dto.UserName;
            Email = dto.Email;
        }
        #endregion

        #region Implementation of IItemFilter
        public bool IsValueAccepted(string filter)
        {
            if (string.IsNullOrWhiteSpace(filter) || string.IsNullOrWhiteSpace(SaveAsName))
            {
                return true;
            }
            return SaveAsName.Contains(filter);
        }
        #endregion
    }
}
