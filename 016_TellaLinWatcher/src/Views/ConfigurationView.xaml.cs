/*
 * Code-behind that only builds the configuration view's XAML-declared elements when it is
 * constructed.
 */
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationView.xaml
    /// </summary>
    public partial class ConfigurationView : TpApplicationBarView
    {
        public ConfigurationView()
        {
            InitializeComponent();
        }
    }
}
