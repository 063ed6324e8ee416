namespace TellaLin.Studio.Views
{
    using TellaLin.Metro.Wpf.Controller;
    using TellaLin.Metro.Wpf.Metro;
    using TellaLin.Studio.Core;
    using TellaLin.Studio.NavigationEvents;

    public partial class MainWindow : TransparentWindow
    {
        public MainWindow()
        {

            this.InitializeComponent();
            
            // The root frame must be set before publishing, or the navigation has no target.
            Kernel.Instance.Controller.SetRootFrame(this.ContentFrame);

            // StartEvent holds one of these two types; the cast for the other yields null.
            var e1 = RentaVioKernel.StartEvent as NavigateToStartView;
            var e2 = RentaVioKernel.StartEvent as NavigateToTellaLinStudioView;
            if (e1 != null)
            {
                Kernel.Instance.EventAggregator.PublishMessage(e1);
            }

            if (e2 != null)
            {
                Kernel.Instance.EventAggregator.PublishMessage(e2);
            }
        }
    }
}
