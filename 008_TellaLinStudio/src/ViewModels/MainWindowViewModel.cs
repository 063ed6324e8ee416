using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Studio.ViewModels
{
    /// <summary>
    /// View model of the studio's main window: its close, minimize and maximize commands. Closing
    /// goes through the application's closing events, where the studio view may ask for the closing
    /// password.
    /// </summary>
    public class MainWindowViewModel : TpMainWindowViewModelBase
    {
        public MainWindowViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, App.StudioApplicationKeys)
        {
        }
    }
}
