namespace TellaLin.Studio.Views
{
  using System.Windows;
  using TellaLin.Wpf.Common.UI.ViewModels;
  using TellaLin.Wpf.Extensions.ViewTemplates;

  /// <summary>
  /// Interaction logic for ChangePasswordView.xaml
  /// </summary>
  public partial class ChangePasswordView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup; its data context is the locator's ChangePasswordViewModel. Each box's
    /// Tag is bound to its property with data-error validation, so the view model's checks (both
    /// given, both equal) decide whether OK is enabled.
    /// </summary>
    public ChangePasswordView()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// A password box cannot be bound, so both texts are handed to the view model on each change.
    /// </summary>
    private void OnPasswordChanged(object sender, RoutedEventArgs e)
    {
      var viewModel = (ChangePasswordViewModel)this.DataContext;
      viewModel.Password = this.PasswordBox.Password;
      viewModel.PasswordRetest = this.PasswordRetestBox.Password;
    }
  }
}
