using System.Windows.Navigation;

namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Published by the controller after a page whose view model is a TViewModel has been shown.
    /// </summary>
    public class NavigationCompletedEvent<TViewModel>
    {
        public NavigationCompletedEvent(NavigationMode navigationMode)
        {
            this.NavigationMode = navigationMode;
        }

        public NavigationMode NavigationMode { get; }
    }
}
