// Stands in for the Ninject library (not served here), written from the tree's callers:
// one registration made by Kernel.Bind<T>() and its fluent syntax.
using System;
using System.Collections.Generic;
using Ninject.Activation;
using Ninject.Parameters;

namespace Ninject
{
    public interface IBinding
    {
        Type Service { get; }
    }

    internal class Binding : IBinding
    {
        private object instance;

        public Binding(Type service)
        {
            Service = service;
            Parameters = new List<IParameter>();
        }

        public Type Service { get; }

        /// <summary>
        /// True when the binding has a When/WhenInjectedInto condition.
        /// </summary>
        public bool IsConditional => Condition != null;

        public Func<IRequest, bool> Condition { get; set; }

        /// <summary>
        /// Creates an instance (constructor, constant, method or provider).
        /// </summary>
        public Func<IContext, object> Create { get; set; }

        public bool IsSingleton { get; set; }

        public List<IParameter> Parameters { get; }

        public object Activate(IContext context)
        {
            if (!IsSingleton)
            {
                return Create(context);
            }
            lock (this)
            {
                return instance ?? (instance = Create(context));
            }
        }

        /// <summary>
        /// Forgets the singleton instance if it is the given one, so the next request creates a new one.
        /// </summary>
        public bool Release(object released)
        {
            lock (this)
            {
                if (instance == null || !ReferenceEquals(instance, released))
                {
                    return false;
                }
                instance = null;
                return true;
            }
        }
    }
}
