namespace TellaLin.Studio.NavigationEvents
{
  using System.Security;

  /// <summary>
  /// Type used to perform transitions from a particular view. Carries the password for closing along.
  /// </summary>
  public class NavigateToStudioClosingView
  {
    public NavigateToStudioClosingView(string passwordForClosing)
    {
      // Stored as given; null is not rejected.
      PasswordForClosing = passwordForClosing;
    }


    public string PasswordForClosing { get; private set; }
  }
}
