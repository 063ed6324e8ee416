// Stands in for the maker's cloud sync server: hosts TpCloudSyncService on this machine, at the
// address of its app.config, until the process is stopped.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace TpCloudSync
{
    public static class Program
    {
        public static void Main()
        {
            var address = ConfigurationManager.AppSettings["TpCloudSyncAddress"];
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            var host = new ServiceHost(typeof(TpCloudSyncService));
            host.AddServiceEndpoint(typeof(ITpSyncService), binding, address);
            host.Open();
            Console.WriteLine("TpCloudSync listens on " + address);
            new ManualResetEvent(false).WaitOne();
        }
    }
}
