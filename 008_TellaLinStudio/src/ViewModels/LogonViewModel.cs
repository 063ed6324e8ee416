using TellaLin.Wpf.Common.UI.ViewModels;

namespace TellaLin.Studio.ViewModels
{
    /// <summary>
    /// The studio's password prompt for the chosen profile; it validates with the studio's
    /// application keys.
    /// </summary>
    public class LogonViewModel : EnterPasswordViewModel
    {
        public LogonViewModel()
        {
            ApplicationKeys = App.StudioApplicationKeys;
        }
    }
}
