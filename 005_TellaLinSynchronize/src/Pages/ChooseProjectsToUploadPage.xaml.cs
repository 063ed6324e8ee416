/*
 * Code-behind of the page for choosing the projects to upload; it only builds the XAML content.
 */
using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for ChooseProjectsToUploadPage.xaml
    /// </summary>
    public partial class ChooseProjectsToUploadPage : Page
    {
        public ChooseProjectsToUploadPage()
        {
            InitializeComponent();
        }
    }
}
