/*
 * Builds the password entry page and copies the password box's text into the
 * EnterPasswordViewModel on each change, as PasswordBox.Password cannot be bound.
 */
using TellaLin.Wpf.Common.UI.ViewModels;
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for EnterPasswordView.xaml
    /// </summary>
    public partial class EnterPasswordView : TpApplicationBarView
    {
        public EnterPasswordView()
        {
            InitializeComponent();
            pwdBox.PasswordChanged += (sender, e) => ((EnterPasswordViewModel)DataContext).Password = pwdBox.Password;
        }
    }
}
