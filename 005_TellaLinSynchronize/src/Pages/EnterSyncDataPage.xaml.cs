using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for EnterSyncDataPage.xaml
    /// </summary>
    public partial class EnterSyncDataPage : Page
    {
        public EnterSyncDataPage()
        {
            InitializeComponent();
        }
    }
}
