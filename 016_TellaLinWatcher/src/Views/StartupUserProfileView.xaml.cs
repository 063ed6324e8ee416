/*
 * Builds the startup profile page and copies its three password boxes into Password, NewPassword
 * and PasswordRepeat of the StartupUserProfileViewModel on every change, since
 * PasswordBox.Password cannot be bound; DataContext must already be that view model.
 */
using TellaLin.Wpf.Common.UI.ViewModels;
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for StartupUserProfileView.xaml
    /// </summary>
    public partial class StartupUserProfileView : TpApplicationBarView
    {
        public StartupUserProfileView()
        {
            InitializeComponent();
            pwdBox.PasswordChanged += (sender, e) => ((StartupUserProfileViewModel)DataContext).Password = pwdBox.Password;
            newPwdBox.PasswordChanged += (sender, e) => ((StartupUserProfileViewModel)DataContext).NewPassword = newPwdBox.Password;
            repeatPwdBox.PasswordChanged += (sender, e) => ((StartupUserProfileViewModel)DataContext).PasswordRepeat = repeatPwdBox.Password;
        }
    }
}
