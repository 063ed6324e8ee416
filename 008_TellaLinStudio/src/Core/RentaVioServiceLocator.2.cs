/*
 * Configures the client side for the local services. Init registers a factory for the locator and
 * resolves it once, which runs the setup. The setup gives the service configuration an in-memory
 * registry with a named-pipe base URL. It then initialises local service bindings and registers a
 * transient TpAuthentication.
 */
namespace TellaLin.Studio.Core
{
    using PrilaVia.Utils.IoC;
    using PrilaVia.Utils.Registry;

    using TellaLin.Business.Client;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.Config;
    using TellaLin.Core.Wcf.Client;
    using TellaLin.Module.Infrastructure.Core;

    public class RentaVioServiceLocator : ServiceLocator
    {
        public static void Init()
        {
            IoC.Kernel.Bind<RentaVioServiceLocator>().ToMethod(
                x =>
                    {
                        var instance = new RentaVioServiceLocator();
                        var inMemoryRegistry = new InMemoryRegistry();
                        // A new GUID on each run makes the pipe base URL unique to this setup.
                        inMemoryRegistry.SetValue("ServiceBaseUrl", "net.pipe://localhost/" + System.Guid.NewGuid().ToString());
                        IoC.Kernel.Bind<IRegistry>().ToConstant(inMemoryRegistry).WhenInjectedInto<ITpServiceConfiguration>();
                        instance.InitServiceBindings(ClientSetting.Local);

                        // Transient scope: each Get builds a new authentication with the current
                        // UI culture, the default connection's logon name and an empty string.
                        IoC.Kernel.Bind<TpAuthentication>().ToMethod(ctx => new TpAuthentication(System.Threading.Thread.CurrentThread.CurrentUICulture

                                , ClientFactory.TpClientGuiProvider.GetLogonName(ClientFactory.TpClientGuiProvider.GetDefaultConnection()), string.Empty)).InTransientScope();
                        
                        return instance;
                    });

            // Resolving triggers the factory above; the result itself is not kept here.
            IoC.Kernel.Get<RentaVioServiceLocator>();
        }

        public static TpAuthentication CreateNewAuthentication
        {
            get { return IoC.Kernel.Get<TpAuthentication>(); }
        }
    }
}
