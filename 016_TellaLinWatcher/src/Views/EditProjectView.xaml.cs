/*
 * Code-behind that only builds the project editing view's XAML-declared elements on construction.
 */
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for EditProjectView.xaml
    /// </summary>
    public partial class EditProjectView : TpApplicationBarView
    {
        public EditProjectView()
        {
            InitializeComponent();
        }
    }
}
