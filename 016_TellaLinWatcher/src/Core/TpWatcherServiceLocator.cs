/*
 * Registers the watcher's service locator in the IoC container and opens communication objects
 * with retries. Init binds a factory and then resolves it once. The factory sets up an in-memory
 * registry with a unique named-pipe base URL, binds services for the local machine, and binds
 * TpAuthentication as a singleton built by CreateAuthentication. Authentication reads that
 * singleton, and RebindTpAuthentication releases it so the next read builds a new one. OpenService
 * steps a service through its communication states until it is opened, and gives up after five
 * counted attempts. On a pipe access-denied error it shuts the application down and restarts it at
 * most three times per day.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Globalization;
using System.Threading;
using System.Windows;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using TellaLin.Business.Client;
using TellaLin.Business.Client.CachedServices;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Utils;
using TellaLin.Wpf.Common.UI.Configuration;

namespace TellaLin.Watcher.Core
{
    public class TpWatcherServiceLocator : ServiceLocator
    {
        #region Private Static Fields
        /// <summary>
        /// Keeps the last authentication built from the principal logon, so that a rebuilt one can
        /// carry over its hashed password.
        /// </summary>
        private static TpAuthentication lastAuthentication;
        #endregion

        #region Public Static Methods
        public static void Init()
        {
            IoC.Kernel.Bind<TpWatcherServiceLocator>().ToMethod(x =>
            {
                var serviceLocator = new TpWatcherServiceLocator();
                var registry       = new InMemoryRegistry();
                registry.SetValue("ServiceBaseUrl", "net.pipe://localhost/" + Guid.NewGuid());
                // This registry binding is used only when the container injects into
                // ITpServiceConfiguration.
                IoC.Kernel.Bind<IRegistry>().ToConstant(registry).WhenInjectedInto<TellaLin.Core.Services.Config.ITpServiceConfiguration>();
                serviceLocator.InitServiceBindings(ClientSetting.LocalMachine);

                IoC.Kernel.Bind<TpAuthentication>().ToMethod(CreateAuthentication).InSingletonScope();
                return serviceLocator;
            });
            // Resolving here runs the factory above once, and the returned locator is discarded.
            IoC.Kernel.Get<TpWatcherServiceLocator>();
        }

        /// <summary>
        /// Picks credentials in this order: first the stored user name and password from the client
        /// registry. If none is stored and there is no principal logon, it uses the environment
        /// logon name with an empty password. Otherwise it uses the principal logon together with
        /// its permissions.
        /// </summary>
        private static TpAuthentication CreateAuthentication(Ninject.Activation.IContext arg)
        {
            var registry = IoC.Kernel.Get<IClientRegistry>();
            TpAuthentication authentication;
            if (!string.IsNullOrEmpty(registry.UserName))
            {
                authentication = new TpAuthentication
                {
                    Culture       = Thread.CurrentThread.CurrentUICulture.Name,
                    TpUser        = registry.UserName, 
                    TpHashedPwd   = registry.Password
                };
            }
            else if(string.IsNullOrEmpty(ApplicationHelper.PrincipalLogon))
            {
                authentication = new TpAuthentication(Thread.CurrentThread.CurrentUICulture, EnvironmentHelper.LogonName, string.Empty);
            }
            else
            {
                var identity = string.Empty;
                // Identity is filled only when it is present and differs from the principal logon.
                // When the two are equal it stays empty.
                if(!string.IsNullOrEmpty(ApplicationHelper.IdentityLogon) && ApplicationHelper.PrincipalLogon != ApplicationHelper.IdentityLogon)
                {
                    identity = ApplicationHelper.IdentityLogon;
                }
                authentication = new TpAuthentication
                {
                    TpUser      = ApplicationHelper.PrincipalLogon,
                    Identity    = identity, 
                    Culture     = Thread.CurrentThread.CurrentUICulture.Name, 
                    TpHashedPwd = lastAuthentication != null ? lastAuthentication.TpHashedPwd : string.Empty,
                    Permissions = ApplicationHelper.PrincipalPermissions
                };
                lastAuthentication = authentication;
            }
            return authentication;
        }

        public static TpAuthentication Authentication { get { return IoC.Kernel.Get<TpAuthentication>(); } }

        public static void RebindTpAuthentication()
        {
            // The cached provider's default connection is reset before the authentication
            // singleton is released.
            var guiProvider = ClientFactory.TpClientGuiProvider as CachedTpClientGuiProvider;
            if(guiProvider != null)
            {
                guiProvider.ResetDefaultConnection();
            }
            // Releasing the singleton makes the next Authentication read call CreateAuthentication
            // again.
            IoC.Kernel.Release(Authentication);
        }

        /// <summary>
        /// Set only when opening a service fails with pipe error code 5.
        /// </summary>
        public static CommunicationException FatalException { get; private set; }
        #endregion

        #region Overrides of ServiceLocator
        protected override T OpenService<T>(Func<T> createService)
        {
            // retryCount rises only on Created, Opening and Closing passes. Closed and Faulted
            // passes do not count, so the loop ends once the service is opened or after five
            // counted attempts.
            var retryCount = 0;
            var service = createService();
            var state = service.State;
            do
            {
                try
                {
                    IoC.TechLogService.LogFieldContent(typeof(TpWatcherServiceLocator), "communication.State", state);
                    switch (state)
                    {
                        case CommunicationState.Created:
                            retryCount++;
                            // Open waits up to 10 seconds. A failure raises a
                            // CommunicationException or TimeoutException, which is caught below
                            // after the attempt has already been counted.
                            service.Open(TimeSpan.FromSeconds(10));
                            break;
                        case CommunicationState.Opening:
                            retryCount++;
                            Thread.Sleep(1000);
                            break;
                        case CommunicationState.Closing:
                            retryCount++;
                            Thread.Sleep(1000);
                            break;
                        case CommunicationState.Closed:
                            (service as IDisposable)?.Dispose();
                            // A closed communication object cannot be reopened, so it is replaced
                            // with a new one from the factory.
                            service = createService();
                            break;
                        case CommunicationState.Faulted:
                            // Abort moves a faulted object to Closed, so the next pass replaces
                            // it.
                            service.Abort();
                            break;
                        case CommunicationState.Opened:
                            return service;
                        default:
                            // An unknown state is logged as a warning, and the service is returned
                            // without further checks.
                            IoC.TechLogService.LogWarning(typeof(TpWatcherServiceLocator), "Unexpected communication.state", state);
                            return service;
                    }
                }
                catch (CommunicationException e)
                {
                     IoC.TechLogService.LogError(typeof(TpWatcherServiceLocator), retryCount, "Communication Exception", e.Message);
                    var pipeException = e.InnerException as PipeException;
                    if (pipeException != null && pipeException.ErrorCode == 5)
                    {
                        FatalException = e; // ERROR_ACCESS_DENIED - nur neu Starten hilft
                        var iniDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TellaLin");
                        // There is one counter file per day under the local application data
                        // TellaLin folder, named restart_ plus the date as yyyyMMdd. The count
                        // therefore starts fresh each day.
                        var iniFile = iniDir + "\\restart_" + DateTime.Today.ToString("yyyyMMdd") + ".ini";
                        var count = 0;
                        if (File.Exists(iniFile))
                        {
                            // Contents that cannot be parsed leave count at 0, so the count
                            // written back is 1.
                            int.TryParse(File.ReadAllText(iniFile), out count);
                        }
                        count++;
                        if (!Directory.Exists(iniDir))
                        {
                            Directory.CreateDirectory(iniDir);
                        }
                        File.WriteAllText(iniFile, count.ToString(CultureInfo.InvariantCulture));
                        // Counts 1 to 3 schedule a restart. For example, the fourth access-denied
                        // error on the same day writes 4 and only shuts down.
                        if (count <= 3)
                        {
                            // Nach 3 Neustarts wird die Anwendung beendet (endlosschleife verhindern)
                            Thread.Sleep(2000);
                            // The Exit handler starts a new process from the application's
                            // executable once shutdown has finished.
                            Application.Current.Exit += (sender, args) => {
                                                            System.Diagnostics.Process.Start(Application.ResourceAssembly.Location);
                                                        };
                        }
                        Application.Current.Shutdown();
                        // After shutdown is requested, callers receive default(T), which is null
                        // for reference types.
                        return default(T);
                    }
                    else
                    {
                        // Any other communication error waits one second before the next pass.
                        Thread.Sleep(1000);
                    }
                }
                catch (TimeoutException e)
                {
                    IoC.TechLogService.LogError(typeof(TpWatcherServiceLocator), retryCount, "Timeout Exception", e.Message);
                }
                // The state is read again after every pass, including passes that threw.
                state = service.State;
            } while (state != CommunicationState.Opened && retryCount < 5);
            
            // If the loop ended without the service being opened, it is aborted and disposed, and
            // an exception is thrown.
            if (state != CommunicationState.Opened)
            {
                service.Abort();
                (service as IDisposable)?.Dispose();
                throw new CommunicationObjectAbortedException("Aborted because of previous errors");
            }
            return service;
        }
        #endregion
    }
}
