using PrilaVia.Utils.Registry;

namespace TellaLin.Core.Services.Config
{
    /// <summary>
    /// The services of a web server (IIS), one .svc file each below the configured base address,
    /// e.g. https://server/TellaLin/AuthenticationService.svc. The base address has no default.
    /// </summary>
    public class TpIntranetServiceConfiguration : TpServiceConfiguration
    {
        public TpIntranetServiceConfiguration(IRegistry registry)
            : base(registry, string.Empty, ".svc")
        {
        }
    }
}
