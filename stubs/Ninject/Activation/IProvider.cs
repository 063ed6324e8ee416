// Stands in for the Ninject library (not served here), written from the tree's callers:
// creates the instances of a binding (017 ViewModelProvider, PrilaVia.Utils.WCF providers).
using System;

namespace Ninject.Activation
{
    public interface IProvider
    {
        /// <summary>
        /// The type of the instances this provider creates.
        /// </summary>
        Type Type { get; }

        object Create(IContext context);
    }

    public interface IProvider<T> : IProvider
    {
    }
}
