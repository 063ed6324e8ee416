namespace TellaLin.Studio.Views
{
  using TellaLin.Wpf.Extensions.ViewTemplates;

  /// <summary>
  /// Interaction logic for EnterPasswordView.xaml
  /// </summary>
  public partial class EnterPasswordView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup; the view holds a single password box.
    /// </summary>
    public EnterPasswordView()
    {
      this.InitializeComponent();
    }
  }
}
