namespace TellaLin.Studio.Views
{
  using System.Windows;
  using TellaLin.Studio.ViewModels;
  using TellaLin.Wpf.Extensions.ViewTemplates;

  /// <summary>
  /// Interaction logic for StudioClosingView.xaml
  /// </summary>
  public partial class StudioClosingView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup; the view holds the password box for closing.
    /// </summary>
    public StudioClosingView()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// A password box cannot be bound, so its text is handed to the view model on each change.
    /// </summary>
    private void OnPasswordChanged(object sender, RoutedEventArgs e)
    {
      ((StudioClosingViewModel)this.DataContext).Password = this.pwdBox.Password;
    }
  }
}
