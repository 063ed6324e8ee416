using System;
using System.Threading;

using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;

using Ninject;
using Ninject.Activation;
using Ninject.Parameters;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Config;
using TellaLin.Core.Wcf.Client;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Studio.Core
{
  using System;

  using PrilaVia.Utils;
  using PrilaVia.Utils.IoC;
  using PrilaVia.Utils.Registry;

  using Ninject;

  using TellaLin.Core.Services.AuthenticationService.Dto;
  using TellaLin.Core.Wcf.Client;

  public class RentaVioServiceLocator : ServiceLocator
  {
    /// <summary>
    /// Initializes this service locator so that RentaVioServiceHoster calls work (in-proc).
    /// </summary>
    public static void Init()
    {
      // Set base address (in-proc use of RentaVioServiceHoster).
      IoC.Kernel.Bind<RentaVioServiceLocator>().ToMethod(x =>
      {
        // The delegate runs on each Get of this type, and Init triggers it once. The bindings
        // below are made at that point, not when Init binds this method.
        RentaVioServiceLocator sl = new RentaVioServiceLocator();

        // Create a new in-memory registry with client base address set to a unique value.
        InMemoryRegistry registry = new InMemoryRegistry();
        // A fresh GUID in the pipe base URL gives each process its own named-pipe address, so two
        // running clients do not collide.
        registry.SetValue<String>("ServiceBaseUrl", "net.pipe://localhost/" + Guid.NewGuid().ToString());

        // Override default registry for ITpServiceConfiguration only with new registry.
        IoC.Kernel.Bind<IRegistry>().ToConstant(registry).WhenInjectedInto<ITpServiceConfiguration>();

        // Runs after the registry binding, so the local service bindings see the in-memory
        // registry with the pipe URL.
        sl.InitServiceBindings(ClientSetting.LocalMachine);

        // Overrides the in-proc credentials used by the client.
        // ReSharper disable once AccessToStaticMemberViaDerivedType
        IoC.Kernel.Bind<TpAuthentication>().ToMethod(ctx => new TpAuthentication(Thread.CurrentThread.CurrentUICulture, EnvironmentHelper.LogonName, String.Empty)).InTransientScope();

        return sl;
      });

      // Call dummy service locator so above bindings take effect.
      IoC.Kernel.Get<RentaVioServiceLocator>();
    }


    #region CreateNewAuthentication

    /// <summary>
    /// Transient: each read builds a new TpAuthentication from the calling thread's current UI
    /// culture and logon name, with an empty third argument.
    /// </summary>
    public static TpAuthentication CreateNewAuthentication
    {
      get
      {
        return IoC.Kernel.Get<TpAuthentication>();
      }
    }
    #endregion
  }
}
