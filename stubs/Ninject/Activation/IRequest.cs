// Stands in for the Ninject library (not served here), written from the tree's callers:
// what is asked for, with which parameters, and for which constructor parameter.
using System;
using System.Collections.Generic;
using System.Reflection;
using Ninject.Parameters;

namespace Ninject.Activation
{
    public interface IRequest
    {
        Type Service { get; }

        ICollection<IParameter> Parameters { get; }

        /// <summary>
        /// The constructor parameter this request fills, else null.
        /// </summary>
        ParameterInfo Target { get; }
    }

    internal class Request : IRequest
    {
        public Request(Type service, IEnumerable<IParameter> parameters, ParameterInfo target)
        {
            Service = service;
            Parameters = new List<IParameter>(parameters);
            Target = target;
        }

        public Type Service { get; }

        public ICollection<IParameter> Parameters { get; }

        public ParameterInfo Target { get; }
    }
}
