/*
 * Code-behind that only builds the time entry editing view's XAML-declared elements on
 * construction.
 */
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for EditTimeEntryView.xaml
    /// </summary>
    public partial class EditTimeEntryView : TpApplicationBarView
    {
        public EditTimeEntryView()
        {
            InitializeComponent();
        }
    }
}
