/*
 * Carries a single settable Result flag, false until a handler sets it.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateDatabase
    {
        public bool Result { get; set; }
    }
}
