/*
 * Code-behind whose constructor only loads the markup of the page for choosing the synchronization
 * direction.
 */
using System.Windows.Controls;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for ChooseSynchronizationPage.xaml
    /// </summary>
    public partial class ChooseSynchronizationPage : Page
    {
        public ChooseSynchronizationPage()
        {
            InitializeComponent();
        }
    }
}
