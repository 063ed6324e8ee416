/*
 * Sets up the IoC container for the watcher by binding a logging event aggregator and the watcher
 * controller as singletons. It then creates the shared Instance and initializes its controller.
 * Init must run before EventAggregator or Controller is read. Each read resolves from the
 * container and so returns the same singleton objects. Static properties read timer intervals from
 * app settings in seconds and return them in milliseconds.
 */
using System;
using System.Configuration;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;
using PrilaVia.Utils.IoC;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Watcher.Core
{
    public class TpWatcherKernel : Kernel
    {
        #region Public Static Methods
        public static void Init()
        {
            IoC.Kernel.Bind<IEventAggregator>().To<TpLoggingEventAggregator>().InSingletonScope();
            IoC.Kernel.Bind<BaseController>().To<TpWatcherController>().InSingletonScope();
            // The singleton bindings above must exist before this point, because Controller
            // resolves through them.
            Instance = new TpWatcherKernel();
            Instance.Controller.Init();
        }
        #endregion

        #region Overrides of Kernel
        public override IEventAggregator EventAggregator
        {
            get { return IoC.Kernel.Get<IEventAggregator>(); }
        }

        public override INavigationController Controller
        {
            get { return IoC.Kernel.Get<BaseController>(); }
        }

        /// <summary>
        /// Example: with UPDATE_WORKTIME_TIMER absent the default of 1 second gives 1000.0 ms, and
        /// a setting of "120" gives 120000.0 ms.
        /// </summary>
        public static double WorkTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_WORKTIME_TIMER", 1)).TotalMilliseconds;
        public static double ActivityTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_ACTIVITY_TIMER", 300)).TotalMilliseconds;
        public static double ContextTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_CONTEXT_TIMER", 3600)).TotalMilliseconds;
        public static double ContextErrorTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_CONTEXT_ERROR_TIMER", 60)).TotalMilliseconds;
        public static double HeartbeatTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_HEARTBEAT_TIMER", 60)).TotalMilliseconds;

        private static int GetAppSettingsValue(string key, int defaultValue)
        {
            // Missing, non-numeric and zero values all fall back to the default, while negative
            // values pass through unchanged.
            if (!int.TryParse(ConfigurationManager.AppSettings[key], out var result) || result == 0)
            {
                result = defaultValue;
            }
            return result;
        }
        #endregion
    }
}
