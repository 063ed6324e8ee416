using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for UploadProjectsPage.xaml
    /// </summary>
    public partial class UploadProjectsPage : Page
    {
        public UploadProjectsPage()
        {
            InitializeComponent();
        }
    }
}
