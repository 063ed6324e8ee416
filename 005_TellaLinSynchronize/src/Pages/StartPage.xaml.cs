/*
 * Code-behind of the start page; it copies the password box's text into its view model.
 */
using System.Windows.Controls;
using TellaLin.Synchronize.ViewModels;

namespace TellaLin.Synchronize.Pages
{
    /// <summary>
    /// Interaction logic for StartPage.xaml
    /// </summary>
    public partial class StartPage : Page
    {
        public StartPage()
        {
            InitializeComponent();
            // PasswordBox.Password cannot be bound, so every change is copied by hand; the
            // DataContext must be a StartPageViewModel.
            pwdBox.PasswordChanged += (sender, e) => ((StartPageViewModel)DataContext).Password = pwdBox.Password;
        }
    }
}
