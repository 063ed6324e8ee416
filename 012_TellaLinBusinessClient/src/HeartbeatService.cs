/*
 * Records a rounded current time as a heartbeat in a registry store and reads it back: Pulsebeat
 * writes it, CheckHeartbeat parses it and Reset clears it. InitBinding binds the service as a
 * singleton and supplies a RegWatcherSettings registry to this class only.
 */
using System;
using System.Globalization;

using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;

using TellaLin.Business.Client.Registry;
using TellaLin.ClientInterfaces;

namespace TellaLin.Business.Client
{
    public class HeartbeatService : IHeartbeatService
    {
        private static bool isInitialized;
        private readonly IRegistry registry;

        public static void InitBinding()
        {
            if (isInitialized)
            {
                return;
            }

            IoC.Kernel.Bind<IHeartbeatService>().To<HeartbeatService>().InSingletonScope();
            IoC.Kernel.Bind<IRegistry>().To<RegWatcherSettings>().WhenInjectedInto<HeartbeatService>();

            isInitialized = true;
        }

        public HeartbeatService(IRegistry registry)
        {
            this.registry = registry;
        }

        #region Implementation of IHeartbeatService
        public void Pulsebeat()
        {
            // Written with the invariant date format, which CheckHeartbeat also uses to parse, so
            // the stored text does not depend on the user's culture.
            registry.SetValue("Heartbeat", TimeHelper.Round(DateTime.Now, 1).ToString(CultureInfo.InvariantCulture.DateTimeFormat));
        }

        public DateTime? CheckHeartbeat()
        {
            IoC.TechLogService.LogMethodInvocation(this.GetType(), "CheckHeartbeat");
            var txt = registry.GetValue<string>("Heartbeat", string.Empty);
            IoC.TechLogService.LogFieldContent(this.GetType(), "heartbeat", txt);

            if (string.IsNullOrWhiteSpace(txt))
            {
                return null;
            }

            DateTime date;
            // Empty, whitespace-only or unparseable text all give null, the same result as after
            // Reset.
            if (DateTime.TryParse(txt, CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.None, out date))
            {
                return date;
            }

            return null;
        }

        public void Reset()
        {
            IoC.TechLogService.LogMethodInvocation(this.GetType(), "Reset");
            registry.SetValue("Heartbeat", string.Empty);
        }
        #endregion
    }
}
