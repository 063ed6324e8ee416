// Stands in for the maker's PrilaVia.Utils library (not available here), written from the tree's
// callers (009 ServiceLocator): creates a duplex WCF client (DuplexClientBase) for the kernel at the
// address given at that moment, with the binding of its scheme. The callback object comes with the
// request as ConstructorArgument("callbackInstance", callback) and goes to the client as it is.
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Ninject.Activation;
using Ninject.Parameters;

namespace PrilaVia.Utils.WCF
{
    public class WcfCallbackServiceProvider<TClient, TCallback> : IProvider<TClient>
    {
        private readonly string endpointConfigurationName;
        private readonly Func<string> url;

        public WcfCallbackServiceProvider(string endpointConfigurationName, Func<string> url)
        {
            this.endpointConfigurationName = endpointConfigurationName;
            this.url = url;
        }

        public Type Type => typeof(TClient);

        public object Create(IContext context)
        {
            var callback = context.Parameters.OfType<ConstructorArgument>().First(p => p.Name == "callbackInstance").GetValue(context);
            var address = new Uri(url());
            return WcfClient.Named(WcfClient.Create(typeof(TClient), new[] { typeof(object), typeof(Binding), typeof(EndpointAddress) },
                                                    callback, WcfClient.BindingFor(address), new EndpointAddress(address)), endpointConfigurationName);
        }
    }
}
