using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for EnterUploadDataPage.xaml
    /// </summary>
    public partial class EnterUploadDataPage : Page
    {
        public EnterUploadDataPage()
        {
            InitializeComponent();
        }
    }
}
