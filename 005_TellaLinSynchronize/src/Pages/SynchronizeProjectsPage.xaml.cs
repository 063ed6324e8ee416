using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for SynchronizeProjectsPage.xaml
    /// </summary>
    public partial class SynchronizeProjectsPage : Page
    {
        public SynchronizeProjectsPage()
        {
            InitializeComponent();
        }
    }
}
