// Stands in for the Ninject library (not served here), written from the tree's callers:
// a value handed to a request. Parameters are equal by type and name, so a When() condition
// can test req.Parameters.Contains(param) (009 ServiceLocator).
using System;
using Ninject.Activation;

namespace Ninject.Parameters
{
    public interface IParameter : IEquatable<IParameter>
    {
        string Name { get; }

        /// <summary>
        /// Whether requests made while injecting the requested object see this parameter too.
        /// </summary>
        bool ShouldInherit { get; }

        object GetValue(IContext context);
    }
}
