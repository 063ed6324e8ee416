namespace TellaLin.Studio.Views
{
  using System.Windows;
  using TellaLin.Studio.ViewModels;
  using TellaLin.Wpf.Extensions.ViewTemplates;

  public partial class StartView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup; its data context is the locator's StartViewModel.
    /// </summary>
    public StartView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A password box cannot be bound, so both boxes are handed to the view model whenever one
    /// changes. Boxes left untouched keep the closing password loaded from the settings.
    /// </summary>
    private void OnPasswordChanged(object sender, RoutedEventArgs e)
    {
      var viewModel = (StartViewModel)DataContext;
      viewModel.Password = PasswordBox.Password;
      viewModel.PasswordRepetition = PasswordRepetitionBox.Password;
    }
  }
}
