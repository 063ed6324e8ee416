/*
 * Builds the change-password page and copies each password box's text into the
 * ChangePasswordViewModel on every change, since WPF's PasswordBox.Password cannot be data-bound;
 * DataContext must be that type by then.
 */
using TellaLin.Wpf.Common.UI.ViewModels;
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for ChangePasswordView.xaml
    /// </summary>
    public partial class ChangePasswordView : TpApplicationBarView
    {
        public ChangePasswordView()
        {
            InitializeComponent();
            pwdBox.PasswordChanged += (sender, e) => ((ChangePasswordViewModel)DataContext).Password = pwdBox.Password;
            repeatPwdBox.PasswordChanged += (sender, e) => ((ChangePasswordViewModel)DataContext).PasswordRetest = repeatPwdBox.Password;
        }
    }
}
