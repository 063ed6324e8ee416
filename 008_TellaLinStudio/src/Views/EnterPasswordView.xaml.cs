namespace TellaLin.Studio.Views
{
  using System.Windows;
  using TellaLin.Wpf.Common.UI.ViewModels;
  using TellaLin.Wpf.Extensions.ViewTemplates;

  /// <summary>
  /// Interaction logic for EnterPasswordView.xaml
  /// </summary>
  public partial class EnterPasswordView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup; its data context is the locator's EnterPasswordViewModel.
    /// </summary>
    public EnterPasswordView()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// A password box cannot be bound, so its text is handed to the view model on each change.
    /// </summary>
    private void OnPasswordChanged(object sender, RoutedEventArgs e)
    {
      ((EnterPasswordViewModel)this.DataContext).Password = this.pwdBox.Password;
    }
  }
}
