// Stands in for the maker's PrilaVia.Utils library (not available here), written from the tree's
// callers (009 ServiceLocator): creates a duplex WCF client (DuplexClientBase) for the kernel. The
// callback object comes with the request as ConstructorArgument("callbackInstance", callback).
using System;
using System.Linq;
using System.ServiceModel;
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
            return WcfClient.Create(typeof(TClient), new[] { typeof(InstanceContext), typeof(string), typeof(string) },
                                    new InstanceContext(callback), endpointConfigurationName, url());
        }
    }
}
