// Stands in for the Ninject library (not served here), written from the tree's callers:
// one activation of a binding for a request, handed to ToMethod callbacks and providers.
using System.Collections.Generic;
using System.Linq;
using Ninject.Parameters;

namespace Ninject.Activation
{
    public interface IContext
    {
        /// <summary>
        /// The request's parameters followed by the binding's (WithConstructorArgument).
        /// </summary>
        ICollection<IParameter> Parameters { get; }
    }

    internal class Context : IContext
    {
        public Context(IRequest request, Binding binding)
        {
            Parameters = request.Parameters.Concat(binding.Parameters).ToList();
        }

        public ICollection<IParameter> Parameters { get; }
    }
}
