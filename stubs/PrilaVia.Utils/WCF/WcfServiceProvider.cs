// Stands in for the maker's PrilaVia.Utils library (not available here), written from the tree's
// callers (005, 009): creates a WCF client (ClientBase) for the kernel, either from the client's
// default endpoint configuration or, for an endpoint name, at the address given at that moment
// with the binding of its scheme (WcfClient.BindingFor).
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Ninject.Activation;

namespace PrilaVia.Utils.WCF
{
    public class WcfServiceProvider<T> : IProvider<T>
    {
        private readonly string endpointConfigurationName;
        private readonly Func<string> url;

        /// <summary>
        /// Clients use the one endpoint the configuration has for their contract.
        /// </summary>
        public WcfServiceProvider()
        {
        }

        public WcfServiceProvider(string endpointConfigurationName, Func<string> url)
        {
            this.endpointConfigurationName = endpointConfigurationName;
            this.url = url;
        }

        public Type Type => typeof(T);

        public object Create(IContext context)
        {
            if (endpointConfigurationName == null)
            {
                return WcfClient.Create(typeof(T), Type.EmptyTypes);
            }
            var address = new Uri(url());
            return WcfClient.Named(WcfClient.Create(typeof(T), new[] { typeof(Binding), typeof(EndpointAddress) },
                                                    WcfClient.BindingFor(address), new EndpointAddress(address)), endpointConfigurationName);
        }
    }
}
