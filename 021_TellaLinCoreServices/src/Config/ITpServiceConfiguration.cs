/*
 * Read-only addresses for the client side of the core services: ServiceBaseUrl plus one address
 * string per service, eighteen properties in all, from authentication and licensing to reporting
 * and configuration. A caller reads the address of the service it calls; nothing here sets or
 * checks the values, so each implementation decides how they are formed.
 */
namespace TellaLin.Core.Services.Config
{
    /// <summary>
    /// The addresses of the core services: the base address, and one address per service below it.
    /// </summary>
    public interface ITpServiceConfiguration
    {
        string ServiceBaseUrl { get; }

        string AuthenticationServiceUrl { get; }

        string CommonTaskServiceUrl { get; }

        string LicensingServiceUrl { get; }

        string ProjectServiceUrl { get; }

        string SyncServiceUrl { get; }

        string SyncAsyncServiceUrl { get; }

        string TimeEntryLoggingServiceUrl { get; }

        string TimeEntryServiceUrl { get; }

        string SummaryServiceUrl { get; }

        string CustomerServiceUrl { get; }

        string WorkModelServiceUrl { get; }

        string UserGroupServiceUrl { get; }

        string HolidayServiceUrl { get; }

        string UserProfileServiceUrl { get; }

        string MailingServiceUrl { get; }

        string ReportingServiceUrl { get; }

        string ConfigurationServiceUrl { get; }
    }
}
