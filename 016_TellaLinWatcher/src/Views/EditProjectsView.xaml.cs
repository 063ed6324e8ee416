/*
 * Code-behind that only builds the project list editing view's XAML-declared elements on
 * construction.
 */
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for EditProjectsView.xaml
    /// </summary>
    public partial class EditProjectsView : TpApplicationBarView
    {
        public EditProjectsView()
        {
            InitializeComponent();
        }
    }
}
