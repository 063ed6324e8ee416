/*
 * Builds the endpoint address of each TellaLin service from one base address and a per-host
 * suffix. ServiceBaseUrl asks the registry for "ServiceBaseUrl" on every access, passing along the
 * default that the subclass gave. Each URL property hands a fixed service name to ServiceUrl,
 * which joins base, name and suffix. No address is cached, so a new registry value shows in the
 * next URL that is read.
 */
using PrilaVia.Utils.Registry;

namespace TellaLin.Core.Services.Config
{
    /// <summary>
    /// Reads the base address from the registry it is handed ("ServiceBaseUrl"); each service lives
    /// at the base address plus its name and the setting's suffix.
    /// </summary>
    public abstract class TpServiceConfiguration : ITpServiceConfiguration
    {
        private readonly IRegistry registry;
        private readonly string defaultBaseUrl;
        /// <summary>
        /// Appended after the service name: it is empty for the named-pipe host and ".svc" for the
        /// web server host.
        /// </summary>
        private readonly string suffix;

        protected TpServiceConfiguration(IRegistry registry, string defaultBaseUrl, string suffix)
        {
            this.registry = registry;
            this.defaultBaseUrl = defaultBaseUrl;
            this.suffix = suffix;
        }

        public string ServiceBaseUrl => registry.GetValue("ServiceBaseUrl", defaultBaseUrl);

        public string AuthenticationServiceUrl => ServiceUrl("AuthenticationService");

        public string CommonTaskServiceUrl => ServiceUrl("CommonTaskService");

        public string LicensingServiceUrl => ServiceUrl("LicensingService");

        public string ProjectServiceUrl => ServiceUrl("ProjectService");

        public string SyncServiceUrl => ServiceUrl("SyncService");

        public string SyncAsyncServiceUrl => ServiceUrl("SyncAsyncService");

        public string TimeEntryLoggingServiceUrl => ServiceUrl("TimeEntryLoggingService");

        public string TimeEntryServiceUrl => ServiceUrl("TimeEntryService");

        public string SummaryServiceUrl => ServiceUrl("SummaryService");

        public string CustomerServiceUrl => ServiceUrl("CustomerService");

        public string WorkModelServiceUrl => ServiceUrl("WorkModelService");

        public string UserGroupServiceUrl => ServiceUrl("UserGroupService");

        public string HolidayServiceUrl => ServiceUrl("HolidayService");

        public string UserProfileServiceUrl => ServiceUrl("UserProfileService");

        public string MailingServiceUrl => ServiceUrl("MailingService");

        public string ReportingServiceUrl => ServiceUrl("ReportingService");

        public string ConfigurationServiceUrl => ServiceUrl("ConfigurationService");

        private string ServiceUrl(string service)
        {
            return ServiceBaseUrl.TrimEnd('/') + "/" + service + suffix;
        }
    }
}
