using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using PrilaVia.Utils;
using PrilaVia.Utils.Registry;

namespace TellaLin.Datafox.DataAccessLayer
{
    /// <summary>
    /// Every value is read from the registry on each access and falls back to the default shown
    /// when unset. For example, MAX_OFFSET_MINUTES 525600 is 365 days and DAILY_UPDATE_INTERVAL
    /// 86400 seconds is one day.
    /// </summary>
    public class AppSettings 
    {
        private readonly IRegistry registry;

        public AppSettings(IRegistry registry)
        {
            this.registry = registry;
        }

        /// <summary>
        /// The host address of the computer this services runs on. Needed for "live" devices and active mode.
        /// </summary>
        public string HostAddress
        {
            get
            {
                // A DNS lookup runs on every read, even when HOST_ADDRESS is set. It takes the
                // first IPv4 address.
                var autoIp = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);

                // HOST_ADDRESS overrides the detected address. If no IPv4 address is found and
                // nothing is set, the result is an empty string.
                return Registry.GetValue("HOST_ADDRESS", autoIp != null ? autoIp.ToString() : String.Empty);
            }
        }

        /// <summary>
        /// The device port.
        /// </summary>
        public int DevicePort => Registry.GetValue("DEVICE_PORT", 8000);

        /// <summary>
        /// The port of the listener service.
        /// </summary>
        public int ActiveListenerPort => Registry.GetValue("LISTENER_PORT", 8001);

        /// <summary>
        /// Delay in ms for awaiting terminals connection when uploading in ActiveMode.
        /// </summary>
        public int ActiveModeTimeout => Registry.GetValue("ACTIVEMODE_TIMEOUT", 20000);

        /// <summary>
        /// The time between the periodic 'check for connectivity'-pings;
        /// </summary>
        public int AlivePing => Registry.GetValue("ALIVEPING", 60);

        /// <summary>
        /// The number of concurrent Connections to datafox terminals.
        /// </summary>
        public int MaxConnections => Registry.GetValue("MAX_CONNECTIONS", 20);

        /// <summary>
        /// Delay in seconds after each background process. (Upload, Download, Device-Update and Alive-Ping)
        /// </summary>
        public int UpdateInterval => Registry.GetValue("UPDATE_INTERVAL", 60);

        /// <summary>
        /// Delay in seconds after each daily background process. (Device auto-Update)
        /// </summary>
        public int DailyUpdateInterval => Registry.GetValue("DAILY_UPDATE_INTERVAL", 86400);

        /// <summary>
        /// The time between the periodic automatic polling of time records;
        /// </summary>
        public int PollingInterval => Registry.GetValue("POLLING_INTERVAL", 60);

        /// <summary>
        /// The maximum offset between a timestamps of a time record and actual time
        /// </summary>
        public TimeSpan TimeStampMaximumOffset => TimeSpan.FromMinutes(registry.GetValue("MAX_OFFSET_MINUTES", 525600));

        /// <summary>
        /// The maximum time for the complete upload process
        /// </summary>
        public TimeSpan MaximumRequestTime => TimeSpan.FromMilliseconds(registry.GetValue("REQUEST_TIMEOUT", 20000));

        /// <summary>
        /// The maximum duration of a single entry
        /// </summary>
        public TimeSpan MaxDurationOfSingleEntry => TimeSpan.FromHours(registry.GetValue("MAX_DURATION_HOURS", 16)); 
        
        /// <summary>
        /// Connection timeout (in ms) for serial connections.
        /// </summary>
        public int ComConnectionTimeout => registry.GetValue("COM_TIMEOUT", 20000);

        /// <summary>
        /// Connection timeout (in ms) for ip connections.
        /// </summary>
        public int IpConnectionTimeout => registry.GetValue("IP_TIMEOUT", 20000);

        /// <summary>
        /// Gets the general datafox device update time as a parsed DateTime format, fallback to 2:00 Uhr.
        /// </summary>
        public DateTime GeneralDeviceUpdateTime
        {
            get
            {
                var raw = registry.GetValue("DEVICE_UPDATETIME", String.Empty);
                DateTime parsed;
                // If the value is missing or cannot be parsed, the result is 2:00 today. Otherwise
                // the parsed value is merged with today's date, so the result moves forward each
                // day.
                if (String.IsNullOrEmpty(raw) || !DateTime.TryParse(raw, out parsed))
                {
                    return TimeHelper.Today.AddHours(2);
                }
                return TimeHelper.MergeDateTime(TimeHelper.Today, parsed);
            }
        }


        /// <summary>
        /// Gets the max search results for query.
        /// </summary>
        public int MaxSearchResults => registry.GetValue("MAX_SEARCH_RESULTS", 500);

        /// <summary>
        /// Flag indicating weather the automatic update of the device time should be active.
        /// </summary>
        public bool AutomaticDevicetimeUpdate => registry.GetValue("AUTO_DEVICETIME_UPDATE", true);

        /// <summary>
        /// This is the same object the other properties read through, whether they use Registry or
        /// registry.
        /// </summary>
        public IRegistry Registry => registry;

        /// <summary>
        /// Bound to the "Datafox" section of TellaLin\TellaLin.ini under the common application
        /// data folder.
        /// </summary>
        public class DatafoxSection : RegistryBase
        {
            public DatafoxSection()
                : base(Environment.SpecialFolder.CommonApplicationData, "TellaLin\\TellaLin.ini", "Datafox")
            {
            }
        }
    }
}
