using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for StopWatchView.xaml
    /// </summary>
    public partial class StopWatchView : TpApplicationBarView
    {
        public StopWatchView()
        {
            InitializeComponent();
        }
    }
}
