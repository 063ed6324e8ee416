/*
 * Wraps a user-profile DTO as a picker item by copying five of its fields and filtering on its
 * save-as name.
 */
namespace TellaLin.Studio.Entities
{
  using System;
  using System.Runtime.Serialization;

  using TellaLin.Core.Services.AuthenticationService.Dto;
  using TellaLin.Metro.Wpf.Controls.Picker;

  [DataContract]
  public class UserProfileItem : UserProfileDto, IItemFilter
  {
    public UserProfileItem(UserProfileDto userProfileDto)
    {
      Id = userProfileDto.Id;
      SaveAsName = userProfileDto.SaveAsName;
      LogonName = userProfileDto.LogonName;
      UserName = userProfileDto.UserName;
      Email = userProfileDto.Email;
    }

    public bool IsValueAccepted(string filter)
    {
      if (string.IsNullOrWhiteSpace(filter))
      {
        return true;
      }

      // Case-insensitive prefix match in the current culture: filter "al" accepts "Alpha" but not
      // "Falcon"; a blank filter accepts every item.
      return SaveAsName.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase);
    }
  }
}
