using TellaLin.Metro.Wpf.EventAggregation;

namespace TellaLin.Metro.Wpf.Controller
{
    /// <summary>
    /// The application's access point to its event aggregator and navigation controller. Each
    /// program derives its own kernel and sets Instance once at start.
    /// </summary>
    public abstract class Kernel
    {
        public static Kernel Instance { get; protected set; }

        public abstract IEventAggregator EventAggregator { get; }

        public abstract INavigationController Controller { get; }
    }
}
