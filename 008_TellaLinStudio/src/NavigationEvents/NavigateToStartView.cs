namespace TellaLin.Studio.NavigationEvents
{
  /// <summary>
  /// Type used to perform transitions from a particular view. No data gets carried along.
  /// </summary>
  public class NavigateToStartView
  {
  }
}
