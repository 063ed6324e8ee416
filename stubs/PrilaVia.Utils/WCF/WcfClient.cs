// Stands in for the maker's PrilaVia.Utils library (not available here): the part both WCF
// providers share, calling the client constructor of the given signature.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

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
    }
}
