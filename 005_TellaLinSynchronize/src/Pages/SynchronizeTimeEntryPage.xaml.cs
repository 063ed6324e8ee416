/*
 * Code-behind whose constructor only loads the markup of the page that synchronizes time entries.
 */
using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for SynchronizeTimeEntryPage.xaml
    /// </summary>
    public partial class SynchronizeTimeEntryPage : Page
    {
        public SynchronizeTimeEntryPage()
        {
            InitializeComponent();
        }
    }
}
