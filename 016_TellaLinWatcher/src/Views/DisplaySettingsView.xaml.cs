/*
 * Builds the display settings page from its markup, with no logic of its own.
 */
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for DisplaySettingsView.xaml
    /// </summary>
    public partial class DisplaySettingsView : TpApplicationBarView
    {
        public DisplaySettingsView()
        {
            InitializeComponent();
        }
    }
}
