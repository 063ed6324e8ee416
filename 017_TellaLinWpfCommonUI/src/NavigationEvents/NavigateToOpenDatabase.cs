/*
 * Holds one settable Result flag, false until a handler assigns it.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToOpenDatabase
    {
        public bool Result { get; set; }
    }
}
