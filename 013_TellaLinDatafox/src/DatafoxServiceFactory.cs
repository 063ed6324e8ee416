/*
 * Builds WCF service hosts for the module. Incoming base addresses are filtered to the allowed
 * schemes, a metadata behavior is added if none exists, and one endpoint is attached for each
 * remaining address. The static constructor fills the shared scheme list and runs service-binding
 * and mapping setup once per application domain, before any host is created. CreateServiceHost can
 * shrink that shared list, so a removal affects every host created afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.Text.RegularExpressions;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.Config;
using TellaLin.Core.Wcf.Client;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Datafox
{
    /// <summary>
    /// Hosts the module's services on HTTP, HTTPS and named-pipe base addresses, adding one
    /// endpoint for each address that is kept. The server starts the module here: its bindings and
    /// mappings are set up once, when the factory is first used.
    /// </summary>
    public class DatafoxServiceFactory : ServiceHostFactory
    {
        /// <summary>
        /// Shared by every host this factory creates. Once HTTPS is removed, nothing adds it back,
        /// so later hosts in the same application domain also get no HTTPS addresses.
        /// </summary>
        private static readonly List<string> allowedSchemes;

        static DatafoxServiceFactory()
        {
            allowedSchemes = new List<string>
            {
                Uri.UriSchemeHttp,
                Uri.UriSchemeHttps,
                Uri.UriSchemeNetPipe
            };

            BusinessLayer.ServiceLocator.InitServiceBindings();
            DatafoxAreaRegistration.InitMappings();
        }

        /// <summary>
        /// Each read builds a new binding instance. It uses transport security with no client
        /// credential, and its message and buffer-pool limits are raised to int.MaxValue.
        /// </summary>
        protected WSHttpBinding HttpsBinding => new WSHttpBinding(SecurityMode.Transport)
        {
            Security = {Transport = new HttpTransportSecurity {ClientCredentialType = HttpClientCredentialType.None}},
            Name = "wsHttpsBindingConfig",
            MaxBufferPoolSize = 2147483647L,
            MaxReceivedMessageSize = 2147483647L
        };

        protected WSHttpBinding HttpBinding => new WSHttpBinding(SecurityMode.None)
        {
            Name = "wsHttpBindingConfig",
            MaxBufferPoolSize = 2147483647L,
            MaxReceivedMessageSize = 2147483647L
        };

        protected NetNamedPipeBinding NamedPipeBinding => new NetNamedPipeBinding(NetNamedPipeSecurityMode.None)
        {
            Name = "NamedPipeBindingConfig",
            MaxBufferPoolSize = 2147483647L,
            MaxBufferSize = int.MaxValue,
            MaxReceivedMessageSize = 2147483647L
        };

        [ExcludeFromCodeCoverage]
        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            // The service base URL comes from the configuration resolved through IoC for the
            // intranet client parameter. It decides whether HTTPS addresses are kept.
            string wcfUrl = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.Intranet]).ServiceBaseUrl;

            var protocolHttps = new Regex(@"^https", RegexOptions.IgnoreCase);

            if (!protocolHttps.IsMatch(wcfUrl))
            {
                allowedSchemes.Remove(Uri.UriSchemeHttps);
            }

            // Only http, https and net.pipe addresses survive. Any other scheme, such as net.tcp,
            // gets no endpoint.
            baseAddresses = baseAddresses.Where(uri => allowedSchemes.Contains(uri.Scheme)).ToArray();

            var host = base.CreateServiceHost(serviceType, baseAddresses);

            var metadata = host.Description.Behaviors.Find<ServiceMetadataBehavior>();

            // A metadata behavior that is already configured is kept as it is. Otherwise GET
            // metadata is enabled for each of HTTP and HTTPS that has a base address.
            if (metadata == null)
            {
                metadata = new ServiceMetadataBehavior
                {
                    HttpGetEnabled = baseAddresses.Any(uri => uri.Scheme == Uri.UriSchemeHttp),
                    HttpsGetEnabled = baseAddresses.Any(uri => uri.Scheme == Uri.UriSchemeHttps)
                };
                host.Description.Behaviors.Add(metadata);
            }

            // Each kept address gets one endpoint with an empty relative address, so the endpoint
            // sits at its base address. The contract is the first interface that GetInterfaces
            // returns for the service type.
            foreach (var uri in baseAddresses)
            {
                if (uri.Scheme == Uri.UriSchemeHttp)
                {
                    host.AddServiceEndpoint(
                        serviceType.GetInterfaces()[0],
                        HttpBinding,
                        string.Empty);
                }

                if (uri.Scheme == Uri.UriSchemeHttps)
                {
                    host.AddServiceEndpoint(
                        serviceType.GetInterfaces()[0],
                        HttpsBinding,
                        string.Empty);
                }

                if (uri.Scheme == Uri.UriSchemeNetPipe)
                {
                    host.AddServiceEndpoint(
                        serviceType.GetInterfaces()[0],
                        NamedPipeBinding,
                        string.Empty);
                }
            }

            return host;
        }
    }
}
