/*
 * Channel kinds a service binding can use.
 */
namespace TellaLin.Module.Infrastructure.Core {
    public enum ClientSetting {
        Default = 0,
        LocalMachine = 1,
        Intranet = 2,
        Ssl = 3
    }
}
