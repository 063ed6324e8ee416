using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for UploadTimeEntryPage.xaml
    /// </summary>
    public partial class UploadTimeEntryPage : Page
    {
        public UploadTimeEntryPage()
        {
            InitializeComponent();
        }
    }
}
