/*
 * Composition root for the studio UI. Init binds the event aggregator and controller as
 * singletons, creates the kernel instance and initialises the controller's mappings. StartEvent
 * holds the first navigation message; App.SkipSettings may replace it and MainWindow publishes it.
 */
namespace TellaLin.Studio.Core
{
    using System;
    using System.Configuration;

    using PrilaVia.Utils.IoC;

    using Ninject;

    using TellaLin.Core.Services.Config;
    using TellaLin.Metro.Wpf.Controller;
    using TellaLin.Metro.Wpf.EventAggregation;
    using TellaLin.Wpf.Common.UI.Core;
    using TellaLin.Studio.NavigationEvents;
    using ServiceLocator = TellaLin.Core.Wcf.Client.ServiceLocator;
    using TellaLin.Module.Infrastructure.Core;

    public class RentaVioKernel : Kernel
    {
        private static object startEvent = new NavigateToStartView();

        public static void Init()
        {
            // These bindings must exist before Instance is created, since the EventAggregator and
            // Controller getters resolve from IoC on each access.
            IoC.Kernel.Bind<IEventAggregator>().To<TpLoggingEventAggregator>().InSingletonScope();
            IoC.Kernel.Bind<BaseController>().To<RentaVioController>().InSingletonScope();
            Instance = new RentaVioKernel();
            Instance.Controller.Init();
        }

        public static double WorkTimerConfig
        {
            get
            {
                // Seconds from app settings converted to milliseconds, for example "5" gives 5000.
                // A missing, non-numeric or zero value falls back to 1, giving 1000.
                int timerRefresh = GetAppSettingsValue("UPDATE_WORKTIME_TIMER", 1);
                return TimeSpan.FromSeconds(timerRefresh).TotalMilliseconds;
            }
        }

        public static object StartEvent
        {
            get
            {
                return startEvent;
            }
            set
            {
                startEvent = value;
            }
        }

        private static int GetAppSettingsValue(string key, int defaultValue)
        {
            var appSetting = ConfigurationManager.AppSettings[key];
            int intVal;
            // A missing key gives null, which TryParse rejects, so the default is used.
            if (!int.TryParse(appSetting, out intVal) || intVal == 0)
            {
                intVal = defaultValue;
            }
            return intVal;
        }

        public override IEventAggregator EventAggregator
        {
            get { return IoC.Kernel.Get<IEventAggregator>(); }
        }

        public override INavigationController Controller
        {
            get
            {
                return IoC.Kernel.Get<BaseController>();
            }
        }
    }
}
