using System;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using PrilaVia.Utils.WCF;
using Ninject.Parameters;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Config;
using TellaLin.Core.Services.SyncService;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.SyncAsyncService;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Synchronize.TpCloudSyncService;

namespace TellaLin.Synchronize.Core
{
    /// <summary>
    /// Registers the synchronize client services and an in-memory registry for their configuration.
    /// </summary>
    public class TpSynchronizeServiceLocator : ServiceLocator
    {
        public const String APP_ID = "TpDesktopClient";

        public static void Init()
        {
            IoC.Kernel.Bind<TpSynchronizeServiceLocator>().ToMethod(x =>
            {
                var serviceLocator = new TpSynchronizeServiceLocator();

                //for now, we don't want to store things in persistence or service registry.
                //therefore we exchange the registry and put in in-memory registry workaround
                var registry = new InMemoryRegistry();
                // A fresh GUID per run gives each process its own pipe base address, so two
                // running instances never collide.
                registry.SetValue("ServiceBaseUrl", "net.pipe://localhost/" + Guid.NewGuid());
                // The in-memory registry is only injected into ITpServiceConfiguration, leaving
                // other IRegistry consumers unaffected.
                IoC.Kernel.Bind<IRegistry>().ToConstant(registry)
                    .WhenInjectedInto<ITpServiceConfiguration>();

                serviceLocator.InitServiceBindings(ClientSetting.LocalMachine);

                IoC.Kernel.Bind<TpSyncServiceClient>()
                    .ToProvider(new WcfServiceProvider<TpSyncServiceClient>());

                IoC.Kernel.Bind<TpAuthentication>()
                    .ToMethod(ctx => new TpAuthentication(Thread.CurrentThread.CurrentUICulture, EnvironmentHelper.LogonName, string.Empty))
                    .InSingletonScope();
                return serviceLocator;
            });

            //Serviclocator needs to know all implementations before he is able to initialize itself properly
            //Therefore we need to get the insntance of him after all implementations have been registered otherwise
            //we have to setup an own binding for each of the dependend services/servicelocators
            IoC.Kernel.Get<TpSynchronizeServiceLocator>();
        }


        /// <summary>
        /// Opens a client and runs the call; any exception aborts the client and is logged, never
        /// rethrown, so callers cannot tell failure from success.
        /// </summary>
        public static void TpCloudSyncService(Action<TpSyncServiceClient> serviceCall)
        {
            var tpClient = IoC.Kernel.Get<TpSyncServiceClient>();
            try
            {
                tpClient.Open();
                serviceCall(tpClient);
            }
            catch (Exception e)
            {
                tpClient.Abort();
                IoC.TechLogService.LogException(typeof (TpSynchronizeServiceLocator), e);
            }
        }

        /// <summary>
        /// Duplex variant; the callback is passed by constructor argument name, so renaming that
        /// parameter breaks resolution.
        /// </summary>
        public static void TpSyncService(ITpSyncAsyncServiceCallback callback, Action<ITpSyncAsyncService> serviceCall)
        {
            var duplexClient = IoC.Kernel.Get<TpSyncAsyncServiceClient>(new ConstructorArgument("callbackInstance", callback));
            try
            {
                duplexClient.Open();
                serviceCall(duplexClient);
            }
            catch (Exception e)
            {
                duplexClient.Abort();
                IoC.TechLogService.LogException(typeof(TpSynchronizeServiceLocator), e);
            }
        } 

        public static TpAuthentication Authentication
        { 
            get { return IoC.Kernel.Get<TpAuthentication>(); }
        }
    }
}
