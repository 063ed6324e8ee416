/*
 * Builds the page for editing the running time entry from its markup, with no logic of its own.
 */
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for EditActiveTimeEntryView.xaml
    /// </summary>
    public partial class EditActiveTimeEntryView : TpApplicationBarView
    {
        public EditActiveTimeEntryView()
        {
            InitializeComponent();
        }
    }
}
