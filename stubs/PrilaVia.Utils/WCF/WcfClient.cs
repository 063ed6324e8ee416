// Stands in for the maker's PrilaVia.Utils library (not available here): the part both WCF
// providers share, calling the client constructor of the given signature, and the binding for an
// address, chosen by its scheme so that no client endpoint configuration is needed.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;

namespace PrilaVia.Utils.WCF
{
    internal static class WcfClient
    {
        public static object Create(Type client, Type[] signature, params object[] arguments)
        {
            var constructor = client.GetConstructor(signature);
            if (constructor == null)
            {
                throw new MissingMethodException($"{client} has no constructor ({string.Join<Type>(", ", signature)}).");
            }
            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Gives the client's endpoint (ClientBase.Endpoint) the endpoint configuration name.
        /// </summary>
        public static object Named(object client, string endpointConfigurationName)
        {
            ((ServiceEndpoint)client.GetType().GetProperty("Endpoint").GetValue(client)).Name = endpointConfigurationName;
            return client;
        }

        /// <summary>
        /// net.pipe, net.tcp, http and https (transport security), without client credentials and
        /// with the largest messages, as the services are hosted.
        /// </summary>
        public static Binding BindingFor(Uri address)
        {
            switch (address.Scheme)
            {
                case "net.pipe":
                    return new NetNamedPipeBinding(NetNamedPipeSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
                case "net.tcp":
                    return new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
                case "http":
                    return new WSHttpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
                case "https":
                    return new WSHttpBinding(SecurityMode.Transport) { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
                default:
                    throw new NotSupportedException($"No binding for the scheme of {address}.");
            }
        }
    }
}
