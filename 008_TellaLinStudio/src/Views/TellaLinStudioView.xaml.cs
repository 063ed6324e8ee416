/*
 * Code-behind for the main studio view, which keeps the work timer's scaling centred.
 */
namespace TellaLin.Studio.Views
{
  using System.Windows;
  using TellaLin.Wpf.Extensions.ViewTemplates;

  public partial class TellaLinStudioView : TpApplicationBarView
  {
    public TellaLinStudioView()
    {
      this.InitializeComponent();
    }

    private void UpdateWorkTimerScale(object sender, SizeChangedEventArgs e)
    {
      // Re-centres the scale at half the new size, so scaling grows from the middle.
      this.WorkTimerScale.CenterX = e.NewSize.Width / 2;
      this.WorkTimerScale.CenterY = e.NewSize.Height / 2;
    }
  }
}
