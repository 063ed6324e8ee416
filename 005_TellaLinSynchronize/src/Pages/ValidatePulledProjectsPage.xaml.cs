/*
 * Code-behind of the page that shows the pulled projects; it only builds the XAML content.
 */
using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for ValidatePulledProjectsPage.xaml
    /// </summary>
    public partial class ValidatePulledProjectsPage : Page
    {
        public ValidatePulledProjectsPage()
        {
            InitializeComponent();
        }
    }
}
