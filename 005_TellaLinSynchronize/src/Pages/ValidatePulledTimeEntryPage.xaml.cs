/*
 * Code-behind of the page that shows the pulled time entries; it only builds the XAML content.
 */
using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for ValidatePulledTimeEntryPage.xaml
    /// </summary>
    public partial class ValidatePulledTimeEntryPage : Page
    {
        public ValidatePulledTimeEntryPage()
        {
            InitializeComponent();
        }
    }
}
