/*
 * Registers Ninject bindings that expose each WCF service as an injectable call delegate, and that
 * choose per client setting which endpoint configuration and service URL a proxy gets.
 * InitConfigurationBindings registers the registry and connection provider. InitServiceBindings
 * makes the chosen setting the Default and binds the configuration classes, the delegates and, for
 * each non-Default setting, one proxy provider per service. A resolved delegate resolves the proxy
 * with the Parameter of the requested setting, opens it and passes it to the caller's action.
 * Every When condition and every resolve reads the shared static ClientParameter dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using PrilaVia.Utils.WCF;
using Ninject;
using Ninject.Activation;
using Ninject.Parameters;
using TellaLin.Core.Services.Config;
using TellaLin.Core.Services.Core;
using TellaLin.Core.Services.Data;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Core.Wcf.Client.CommonTaskService;
using TellaLin.Core.Wcf.Client.ConfigurationService;
using TellaLin.Core.Wcf.Client.CustomerService;
using TellaLin.Core.Wcf.Client.HolidayService;
using TellaLin.Core.Wcf.Client.LicensingService;
using TellaLin.Core.Wcf.Client.MailingService;
using TellaLin.Core.Wcf.Client.ProjectService;
using TellaLin.Core.Wcf.Client.ReportingService;
using TellaLin.Core.Wcf.Client.SummaryService;
using TellaLin.Core.Wcf.Client.SyncAsyncService;
using TellaLin.Core.Wcf.Client.SyncService;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Core.Wcf.Client.UserGroupService;
using TellaLin.Core.Wcf.Client.UserProfileService;
using TellaLin.Core.Wcf.Client.WorkModelService;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Core.Services;

namespace TellaLin.Core.Wcf.Client
{
    /// <summary>
    /// All state here is static and shared by every instance. The delegate bindings capture this
    /// instance, so a subclass that overrides OpenService changes how every resolved delegate opens
    /// its proxy.
    /// </summary>
    public class ServiceLocator
    {
        /// <summary>
        /// ClientParameterByName
        /// </summary>
        public static readonly Dictionary<ClientSetting, IParameter> ClientParameter = new Dictionary<ClientSetting, IParameter>()
            {
                {
                    ClientSetting.Intranet, new Parameter(@"Intranet", ClientSetting.Intranet, false)
                },
                {
                    ClientSetting.LocalMachine, new Parameter(@"LocalMachine", ClientSetting.LocalMachine, false)
                },
                {
                    ClientSetting.Ssl, new Parameter(@"Ssl", ClientSetting.Ssl, false)
                }
            };

        /// <summary>
        /// get/set CurrentServiceConnection
        /// </summary>
        public static ClientSetting CurrentServiceConnection { get; set; }

        /// <summary>
        /// InitConfigurationBindings
        /// </summary>
        public virtual void InitConfigurationBindings()
        {
            //local infrastructure services
            IoC.Kernel.Bind<IRegistry>().ToMethod(context => new RegistryBase(Environment.SpecialFolder.CommonApplicationData, "TellaLin\\TellaLin.ini", "CoreServices")).WhenInjectedInto<ServerConnectionProvider>().InSingletonScope();
            // ServerConnectionProvider gets its IRegistry from the binding above, which applies
            // only to injections into that type. Both registry bindings read the same ini file and
            // section. They are separate singleton bindings, so each one keeps its own
            // RegistryBase instance.
            IoC.Kernel.Bind<IConnectionProvider>().To<ServerConnectionProvider>().InSingletonScope();

            //service config impl
            IoC.Kernel.Bind<IRegistry>().ToMethod(context => new RegistryBase(Environment.SpecialFolder.CommonApplicationData, "TellaLin\\TellaLin.ini", "CoreServices")).WhenInjectedInto<ITpServiceConfiguration>().InSingletonScope();
        }

        /// <summary>
        /// ReleaseConfigurationBindings
        /// </summary>
        public virtual void ReleaseConfigurationBindings()
        {
            //local infr services
            IoC.Kernel.Unbind<IConnectionProvider>();
        }

        /// <summary>
        /// InitServiceBindings
        /// </summary>
        /// <param name="setting"></param>
        public virtual void InitServiceBindings(ClientSetting setting)
        {
            //ClientType
            ClientParameter[ClientSetting.Default] = ClientParameter[setting];

            //service config - LocalMachine vs. Intranet
            IoC.Kernel.Bind<ITpServiceConfiguration>()
                .To<TpLocalMachineServiceConfiguration>()
                .When(req => req.Parameters.Contains(ClientParameter[ClientSetting.LocalMachine]))
                .InSingletonScope();

            // Intranet and Ssl share this single binding and its singleton scope, so both resolve
            // to the same TpIntranetServiceConfiguration instance. The two settings differ only in
            // the endpoint name prefix chosen in the loop below. A request that carries none of
            // the client Parameters matches neither of these two conditions.
            IoC.Kernel.Bind<ITpServiceConfiguration>()
                .To<TpIntranetServiceConfiguration>()
                .When(req => req.Parameters.Contains(ClientParameter[ClientSetting.Intranet]) || req.Parameters.Contains(ClientParameter[ClientSetting.Ssl]))
                .InSingletonScope();

            //delegate
            IoC.Kernel.Bind<AuthenticationServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<TpAuthenticationServiceClient, ITpAuthenticationService>);

            // Each delegate binding uses ToMethod without a scope, so every resolve returns a new
            // delegate bound to this same ServiceLocator. The first type argument is the proxy
            // class resolved from the kernel, and the second is the contract interface that the
            // caller's action receives.
            IoC.Kernel.Bind<CommonTaskServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<CommonTaskServiceClient, ICommonTaskService>);

            // Like the other delegates, this binding has no condition. The client setting is
            // chosen per call through the client argument, which defaults to Default.
            IoC.Kernel.Bind<LicensingServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<LicensingServiceClient, ILicensingService>);

            IoC.Kernel.Bind<ProjectServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<ProjectServiceClient, IProjectService>);

            IoC.Kernel.Bind<SyncServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<TpSyncServiceClient, ITpSyncService>);

            // SyncAsyncService is the only duplex service here. Its delegate also takes a
            // callback, which SecuredCallbackServiceCall passes along when it resolves the proxy.
            // Its proxy binding in the loop below uses WcfCallbackServiceProvider to match.
            IoC.Kernel.Bind<SyncAsyncServiceDelegate>()
                .ToMethod(context => this.SecuredCallbackServiceCall<TpSyncAsyncServiceClient, ITpSyncAsyncService, ITpSyncAsyncServiceCallback>);

            IoC.Kernel.Bind<TimeEntryLoggingServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<TimeEntryLoggingServiceClient, ITimeEntryLoggingService>);

            IoC.Kernel.Bind<TimeEntryServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<TimeEntryServiceClient, ITimeEntryService>);

            IoC.Kernel.Bind<SummaryServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<SummaryServiceClient, ISummaryService>);

            IoC.Kernel.Bind<CustomerServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<CustomerServiceClient, ICustomerService>);

            IoC.Kernel.Bind<WorkModelServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<WorkModelServiceClient, IWorkModelService>);

            IoC.Kernel.Bind<UserGroupServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<UserGroupServiceClient, IUserGroupService>);

            IoC.Kernel.Bind<HolidayServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<HolidayServiceClient, IHolidayService>);

            IoC.Kernel.Bind<UserProfileServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<UserProfileServiceClient, IUserProfileService>);

            IoC.Kernel.Bind<MailingServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<MailingServiceClient, IMailingService>);

            IoC.Kernel.Bind<ReportingServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<ReportingServiceClient, IReportingService>);

            // Each of these bindings registers a different delegate type, so their order does not
            // matter, and none depends on the client setting.
            IoC.Kernel.Bind<ConfigurationServiceDelegate>()
                .ToMethod(context => this.SecuredAsyncServiceCall<ConfigurationServiceClient, IConfigurationService>);

            //services
            foreach (var cp in ClientParameter.Where(cp => cp.Key != ClientSetting.Default))
            {
                // The Default entry is skipped because it holds the same Parameter instance as the
                // chosen setting. Binding it again would register a second, equal binding for that
                // setting, and resolving would become ambiguous.
                var param = cp.Value;

                // Declared and reset inside the loop, so a setting without a case, such as
                // Intranet, never picks up the prefix of the previous pass.
                var endpointConfigIdentifier = string.Empty;
                // Worked example for AuthenticationService: LocalMachine gives the endpoint name
                // localAuthenticationService, Ssl gives sslAuthenticationService, and Intranet has
                // no case and keeps the bare name AuthenticationService.
                switch (cp.Key)
                {
                    case ClientSetting.LocalMachine:
                        endpointConfigIdentifier = "local";
                        break;
                    case ClientSetting.Ssl:
                        endpointConfigIdentifier = "ssl";
                        break;
                }

                // The endpoint name selects the WCF client configuration entry. The URL comes from
                // a lambda that is not run here. When the provider calls it,
                // ITpServiceConfiguration is resolved with this pass's param, so LocalMachine
                // reads TpLocalMachineServiceConfiguration and Intranet or Ssl read
                // TpIntranetServiceConfiguration.
                IoC.Kernel.Bind<TpAuthenticationServiceClient>()
                     .ToProvider<TpAuthenticationServiceClient>(new WcfServiceProvider<TpAuthenticationServiceClient>(endpointConfigIdentifier + "AuthenticationService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).AuthenticationServiceUrl))
                     .When(req => req.Parameters.Contains(param));

                // param is declared inside the loop body, so each pass's When condition and URL
                // lambda capture their own Parameter. After the loop, every proxy type has one
                // conditional binding per non-Default setting.
                IoC.Kernel.Bind<CommonTaskServiceClient>()
                    .ToProvider<CommonTaskServiceClient>(new WcfServiceProvider<CommonTaskServiceClient>(endpointConfigIdentifier + "CommonTaskService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).CommonTaskServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<LicensingServiceClient>()
                    .ToProvider<LicensingServiceClient>(new WcfServiceProvider<LicensingServiceClient>(endpointConfigIdentifier + "LicensingService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).LicensingServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<ProjectServiceClient>()
                    .ToProvider<ProjectServiceClient>(new WcfServiceProvider<ProjectServiceClient>(endpointConfigIdentifier + "ProjectService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).ProjectServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<TpSyncServiceClient>()
                    .ToProvider<TpSyncServiceClient>(new WcfServiceProvider<TpSyncServiceClient>(endpointConfigIdentifier + "SyncService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).SyncServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                // This binding uses the callback-aware provider typed on
                // ITpSyncAsyncServiceCallback. Only this proxy is resolved together with a
                // callbackInstance argument.
                IoC.Kernel.Bind<TpSyncAsyncServiceClient>()
                     .ToProvider<TpSyncAsyncServiceClient>(
                        new WcfCallbackServiceProvider<TpSyncAsyncServiceClient, ITpSyncAsyncServiceCallback>
                        (endpointConfigIdentifier + "SyncAsyncService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).SyncAsyncServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                // The remaining bindings follow one pattern. The endpoint name is the prefix plus
                // the service name, and the URL is the matching property of the configuration
                // resolved for this setting.
                IoC.Kernel.Bind<TimeEntryLoggingServiceClient>()
                    .ToProvider<TimeEntryLoggingServiceClient>(new WcfServiceProvider<TimeEntryLoggingServiceClient>(endpointConfigIdentifier + "TimeEntryLoggingService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).TimeEntryLoggingServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<TimeEntryServiceClient>()
                    .ToProvider<TimeEntryServiceClient>(new WcfServiceProvider<TimeEntryServiceClient>(endpointConfigIdentifier + "TimeEntryService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).TimeEntryServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<SummaryServiceClient>()
                    .ToProvider<SummaryServiceClient>(new WcfServiceProvider<SummaryServiceClient>(endpointConfigIdentifier + "SummaryService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).SummaryServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<CustomerServiceClient>()
                    .ToProvider<CustomerServiceClient>(new WcfServiceProvider<CustomerServiceClient>(endpointConfigIdentifier + "CustomerService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).CustomerServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<WorkModelServiceClient>()
                    .ToProvider<WorkModelServiceClient>(new WcfServiceProvider<WorkModelServiceClient>(endpointConfigIdentifier + "WorkModelService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).WorkModelServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<UserGroupServiceClient>()
                    .ToProvider<UserGroupServiceClient>(new WcfServiceProvider<UserGroupServiceClient>(endpointConfigIdentifier + "UserGroupService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).UserGroupServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<HolidayServiceClient>()
                    .ToProvider<HolidayServiceClient>(new WcfServiceProvider<HolidayServiceClient>(endpointConfigIdentifier + "HolidayService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).HolidayServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<UserProfileServiceClient>()
                    .ToProvider<UserProfileServiceClient>(new WcfServiceProvider<UserProfileServiceClient>(endpointConfigIdentifier + "UserProfileService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).UserProfileServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<MailingServiceClient>()
                    .ToProvider<MailingServiceClient>(new WcfServiceProvider<MailingServiceClient>(endpointConfigIdentifier + "MailingService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).MailingServiceUrl))
                    .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<ReportingServiceClient>()
                   .ToProvider<ReportingServiceClient>(new WcfServiceProvider<ReportingServiceClient>(endpointConfigIdentifier + "ReportingService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).ReportingServiceUrl))
                   .When(req => req.Parameters.Contains(param));

                IoC.Kernel.Bind<ConfigurationServiceClient>()
                    .ToProvider<ConfigurationServiceClient>(new WcfServiceProvider<ConfigurationServiceClient>(endpointConfigIdentifier + "ConfigurationService", () => IoC.Kernel.Get<ITpServiceConfiguration>(param).ConfigurationServiceUrl))
                    .When(req => req.Parameters.Contains(param));
            }

            // Set only after all bindings exist. It records the setting that ClientSetting.Default
            // now aliases in ClientParameter.
            ServiceLocator.CurrentServiceConnection = setting;
        }

        #region INTERNAL

        /// <summary>
        /// OpenService
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="createService"></param>
        /// <returns></returns>
        protected virtual T OpenService<T>(Func<T> createService) where T : ICommunicationObject
        {
            // createService resolves the proxy from the kernel. If the resolve throws, for example
            // because the Default entry is missing, nothing has been created yet, so no Abort is
            // needed.
            var service = createService();
            try
            {
                // Open establishes the channel, and it may fail when the endpoint or its
                // configuration cannot be reached.
                service.Open();
            }
            catch (Exception)
            {
                // Abort tears the channel down without the graceful Close, which would throw again
                // on a faulted channel. The bare throw then rethrows the original exception with
                // its stack trace.
                service.Abort();
                throw;
            }

            // The proxy is returned already opened. OpenService does not close it, so the object
            // passed to serviceCall is a live channel.
            return service;
        }

        /// <summary>
        /// SecuredAsyncServiceCall
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="serviceCall"></param>
        /// <param name="client"></param>
        /// <param name="throwException"></param>
        protected void SecuredAsyncServiceCall<T1, T>(Action<T> serviceCall, ClientSetting client = ClientSetting.Default, bool throwException = false) where T1 : T, ICommunicationObject
        {
            // The try covers resolving, opening and the caller's action alike. An exception thrown
            // inside serviceCall is therefore handled the same way as a connection failure.
            try
            {
                // With the default ClientSetting.Default, the lookup returns the Parameter that
                // InitServiceBindings aliased to the active setting. That Parameter matches the
                // When conditions of that setting's bindings. If InitServiceBindings has not run,
                // the lookup throws KeyNotFoundException. That exception is caught and logged
                // below like any other failure.
                var service = this.OpenService(() => IoC.Kernel.Get<T1>(ClientParameter[client]));
                // The T1 : T constraint lets the proxy pass as T, so serviceCall only sees the
                // service contract interface.
                serviceCall(service);
            }
            catch (Exception ex)
            {
                // Every failure is logged under the ServiceLocator type, whichever service or
                // proxy raised it.
                IoC.TechLogService.LogException(typeof(ServiceLocator), ex);
                // With the default false, the exception is swallowed. The caller then gets no
                // signal that serviceCall failed or never ran.
                if (throwException)
                {
                    // The bare throw keeps the original exception and its stack trace after
                    // logging.
                    throw;
                }
            }
        }

        /// <summary>
        /// SecuredCallbackServiceCall
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TCallback"></typeparam>
        /// <param name="serviceCall"></param>
        /// <param name="callback"></param>
        /// <param name="client"></param>
        /// <param name="throwException"></param>
        protected void SecuredCallbackServiceCall<T1, T, TCallback>(Action<T> serviceCall, TCallback callback, ClientSetting client = ClientSetting.Default, bool throwException = false) where T1 : T, ICommunicationObject
        {
            // Follows the same flow as SecuredAsyncServiceCall and differs only in how the proxy
            // is resolved.
            try
            {
                // Besides the client Parameter that selects the binding, the request carries the
                // callback as a ConstructorArgument named callbackInstance. The duplex proxy is
                // built with the caller's callback object.
                var service = this.OpenService<T1>(() => IoC.Kernel.Get<T1>(ClientParameter[client], new ConstructorArgument("callbackInstance", callback)));
                // serviceCall sees only the contract interface T. Replies from the service come
                // back through the callback passed in above.
                serviceCall(service);
            }
            catch (Exception ex)
            {
                // Failures are always logged here as well, including those raised by serviceCall
                // or by resolving the duplex proxy.
                IoC.TechLogService.LogException(typeof(ServiceLocator), ex);
                // As above, the exception reaches the caller only when throwException is true.
                // Otherwise the call returns normally.
                if (throwException)
                {
                    throw;
                }
            }
        }
        #endregion INTERNAL
    }
}
