/*
 * Code-behind of the page for choosing the time entries to upload; it only builds the XAML
 * content.
 */
using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for ChooseTimeEntriesToUploadPage.xaml
    /// </summary>
    public partial class ChooseTimeEntriesToUploadPage : Page
    {
        public ChooseTimeEntriesToUploadPage()
        {
            InitializeComponent();
        }
    }
}
