namespace TellaLin.Studio.Views
{
  using TellaLin.Wpf.Extensions.ViewTemplates;

  public partial class StartView : TpApplicationBarView
  {
    /// <summary>
    /// Only loads the markup, which is an empty grid.
    /// </summary>
    public StartView()
    {
      InitializeComponent();
    }
  }
}
