/*
 * Builds the page for choosing the default project mode from its markup, with no logic of its own.
 */
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for SelectDefaultProjectModeView.xaml
    /// </summary>
    public partial class SelectDefaultProjectModeView : TpApplicationBarView
    {
        public SelectDefaultProjectModeView()
        {
            InitializeComponent();
        }
    }
}
