using PrilaVia.Utils.Registry;

namespace TellaLin.Core.Services.Config
{
    /// <summary>
    /// The services hosted on this machine, by default in-process on named pipes:
    /// net.pipe://localhost/TellaLin/AuthenticationService and so on.
    /// </summary>
    public class TpLocalMachineServiceConfiguration : TpServiceConfiguration
    {
        public TpLocalMachineServiceConfiguration(IRegistry registry)
            : base(registry, "net.pipe://localhost/TellaLin", string.Empty)
        {
        }
    }
}
