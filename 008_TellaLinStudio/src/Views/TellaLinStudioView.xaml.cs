namespace TellaLin.Studio.Views
{
  using System.Windows;
  using TellaLin.Studio.ViewModels;
  using TellaLin.Wpf.Extensions.ViewTemplates;

  public partial class TellaLinStudioView : TpApplicationBarView
  {
    public TellaLinStudioView()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// A row's button edits that entry: the view model's edit handler takes the row as its sender.
    /// </summary>
    private void OnEditTimeEntry(object sender, RoutedEventArgs e)
    {
      var viewModel = (TellaLinStudioViewModel)this.DataContext;
      viewModel.ExecuteEditTimeEntryCommand(((FrameworkElement)sender).DataContext, null);
    }

    /// <summary>
    /// Keeps the timer's scale transform centred so that it scales around its middle rather than
    /// its top-left corner. Example: at 200 by 80 the centre is 100, 40.
    /// </summary>
    private void UpdateWorkTimerScale(object sender, SizeChangedEventArgs e)
    {
      this.WorkTimerScale.CenterX = e.NewSize.Width / 2;
      this.WorkTimerScale.CenterY = e.NewSize.Height / 2;
    }
  }
}
