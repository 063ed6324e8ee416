/*
 * Main window that hosts the navigation frame and publishes the start message chosen during
 * startup. That message is the default start view or the studio view set by /skip.
 */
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
            
            // The controller navigates inside this frame, so the frame must be registered before
            // the start message is published.
            Kernel.Instance.Controller.SetRootFrame(this.ContentFrame);

            var startViewEvent = RentaVioKernel.StartEvent as NavigateToStartView;
            var studioViewEvent = RentaVioKernel.StartEvent as NavigateToTellaLinStudioView;
            // At most one cast succeeds; a StartEvent of any other type publishes nothing.
            if (startViewEvent != null)
            {
                Kernel.Instance.EventAggregator.PublishMessage(startViewEvent);
            }

            if (studioViewEvent != null)
            {
                Kernel.Instance.EventAggregator.PublishMessage(studioViewEvent);
            }
        }
    }
}
