/*
 * Code-behind for the active time entry editing view; it only loads its markup.
 */
namespace TellaLin.Studio.Views
{
  using TellaLin.Wpf.Extensions.ViewTemplates;

  /// <summary>
  /// Interaction logic for EditActiveTimeEntryView.xaml
  /// </summary>
  public partial class EditActiveTimeEntryView : TpApplicationBarView
  {
    public EditActiveTimeEntryView()
    {
      this.InitializeComponent();
    }
  }
}
