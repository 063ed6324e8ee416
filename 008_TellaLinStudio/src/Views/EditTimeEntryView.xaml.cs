namespace TellaLin.Studio.Views
{
  using TellaLin.Wpf.Extensions.ViewTemplates;

  /// <summary>
  /// Interaction logic for EditTimeEntryView.xaml
  /// </summary>
  public partial class EditTimeEntryView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup; the view holds a description and an app bar.
    /// </summary>
    public EditTimeEntryView()
    {
      this.InitializeComponent();
    }
  }
}
