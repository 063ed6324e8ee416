/*
 * Declares the watcher window options: pin style, screen, docking, opacity, slide-in latency,
 * animation duration, icon, and two switches for what the logon screen offers.
 */
namespace TellaLin.UIDataModel.Settings
{
    public interface IRegWatcherSettings
    {
        string PinStyle { get; set; }
        int ActiveScreen { get; set; }
        string DockedTo { get; set; }
        int Opacity { get; set; }
        int SlideInLatency { get; set; }
        int AnimationDuration { get; set; }
        string WatcherIcon { get; set; }
        bool IsCustomerAvailableAtLogonScreen { get; set; }
        bool IsDescriptionAvailableAtLogonScreen { get; set; }
    }
}
