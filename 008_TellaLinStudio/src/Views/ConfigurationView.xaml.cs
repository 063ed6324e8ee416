namespace TellaLin.Studio.Views
{
  using TellaLin.Wpf.Extensions.ViewTemplates;

  /// <summary>
  /// Interaction logic for ConfigurationView.xaml
  /// </summary>
  public partial class ConfigurationView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup, which is an empty grid.
    /// </summary>
    public ConfigurationView()
    {
      this.InitializeComponent();
    }
  }
}
