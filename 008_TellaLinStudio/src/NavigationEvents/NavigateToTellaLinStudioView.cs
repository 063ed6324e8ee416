namespace TellaLin.Studio.NavigationEvents
{
  using System.Collections.Generic;

  using TellaLin.Studio.Entities;
  using TellaLin.UIDataModel.Settings;

  /// <summary>
  /// Type used to perform transitions from a particular view. Carries the enabled profiles and the settings along.
  /// </summary>
  public class NavigateToTellaLinStudioView
  {
    public NavigateToTellaLinStudioView(IEnumerable<UserProfileItem> enabledProfiles, IRegRentaVioSettings settings)
    {
      // Stored as given, with no null check. The controller reads StudioSettings during
      // navigation, so a null there fails at that point.
      EnabledProfiles = enabledProfiles;
      StudioSettings = settings;
    }


    public IEnumerable<UserProfileItem> EnabledProfiles
    {
      get; private set;
    }


    public IRegRentaVioSettings StudioSettings
    {
      get; private set;
    }
  }
}
