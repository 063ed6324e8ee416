/*
 * Registers the assistant's event aggregator and navigation controller as singletons in the IoC
 * kernel, then creates the kernel instance and initializes its controller. Both overridden
 * properties resolve from the IoC kernel on every read, so they return the bound singletons.
 */
using PrilaVia.Utils.IoC;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Synchronize.Core
{
    /// <summary>
    /// The assistant's aggregator and controller, singletons of the IoC kernel.
    /// </summary>
    public class TpSynchronizeKernel : Kernel
    {
        public static void Init()
        {
            IoC.Kernel.Bind<IEventAggregator>().To<TpLoggingEventAggregator>().InSingletonScope();
            IoC.Kernel.Bind<BaseController>().To<TpSynchronizeController>().InSingletonScope();
            Instance = new TpSynchronizeKernel();
            // Has to run after the bindings above, because Controller resolves BaseController from
            // them.
            Instance.Controller.Init();
        }

        public override IEventAggregator EventAggregator
        {
            get { return IoC.Kernel.Get<IEventAggregator>(); }
        }

        public override INavigationController Controller
        {
            get { return IoC.Kernel.Get<BaseController>(); }
        }
    }
}
