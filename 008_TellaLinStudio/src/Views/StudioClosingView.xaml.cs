namespace TellaLin.Studio.Views
{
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
  }
}
