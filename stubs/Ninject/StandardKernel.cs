// Stands in for the Ninject library (not served here), written from the tree's callers
// (IoC.Kernel in PrilaVia.Utils): bindings with conditions and scopes, and constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Ninject.Activation;
using Ninject.Parameters;
using Ninject.Syntax;

namespace Ninject
{
    public interface IKernel
    {
        IBindingToSyntax<T> Bind<T>();

        void Unbind<T>();

        IEnumerable<IBinding> GetBindings(Type service);

        T Get<T>(params IParameter[] parameters);

        object Get(Type service, params IParameter[] parameters);

        /// <summary>
        /// Forgets a singleton instance, so the next request creates a new one.
        /// </summary>
        bool Release(object instance);
    }

    public class StandardKernel : IKernel
    {
        private readonly List<Binding> bindings = new List<Binding>();

        public IBindingToSyntax<T> Bind<T>()
        {
            var binding = new Binding(typeof(T));
            binding.Create = context => Construct(typeof(T), context);
            lock (bindings)
            {
                bindings.Add(binding);
            }
            return new BindingBuilder<T>(this, binding);
        }

        public void Unbind<T>()
        {
            lock (bindings)
            {
                bindings.RemoveAll(b => b.Service == typeof(T));
            }
        }

        public IEnumerable<IBinding> GetBindings(Type service)
        {
            lock (bindings)
            {
                return bindings.Where(b => b.Service == service).ToList();
            }
        }

        public T Get<T>(params IParameter[] parameters)
        {
            return (T)Get(typeof(T), parameters);
        }

        public object Get(Type service, params IParameter[] parameters)
        {
            return Resolve(new Request(service, parameters, null));
        }

        public bool Release(object instance)
        {
            List<Binding> all;
            lock (bindings)
            {
                all = bindings.ToList();
            }
            var released = all.Count(b => b.Release(instance)) > 0;
            if (released)
            {
                (instance as IDisposable)?.Dispose();
            }
            return released;
        }

        /// <summary>
        /// A binding whose condition holds wins over an unconditional one; with none, a concrete
        /// class is bound to itself (transient).
        /// </summary>
        private Binding SelectBinding(IRequest request)
        {
            var candidates = GetBindings(request.Service).Cast<Binding>().ToList();
            var matching = candidates.Where(b => b.IsConditional && b.Condition(request)).ToList();
            if (matching.Count == 0)
            {
                matching = candidates.Where(b => !b.IsConditional).ToList();
            }
            if (matching.Count > 1)
            {
                throw new ActivationException($"More than one binding matches the request for {request.Service}.");
            }
            if (matching.Count == 1)
            {
                return matching[0];
            }
            if (!IsSelfBindable(request.Service))
            {
                return null;
            }
            // This self binding is built anew for each request and never added to the bindings
            // list, so GetBindings still returns none for the type afterwards; Ninject instead
            // adds the implicit self binding to the kernel, where GetBindings then finds it.
            var self = new Binding(request.Service);
            self.Create = context => Construct(request.Service, context);
            return self;
        }

        private static bool IsSelfBindable(Type type)
        {
            return type.IsClass && !type.IsAbstract && type != typeof(string) && !type.ContainsGenericParameters
                && !typeof(Delegate).IsAssignableFrom(type);
        }

        private object Resolve(IRequest request)
        {
            var binding = SelectBinding(request);
            if (binding == null)
            {
                throw new ActivationException($"No binding is available for {request.Service}.");
            }
            return binding.Activate(new Context(request, binding));
        }

        /// <summary>
        /// Builds an instance by the [Inject] constructor, else by the public constructor with the
        /// most parameters that can all be filled: by a ConstructorArgument of the same name, by
        /// the kernel, or by the parameter's default value.
        /// </summary>
        internal object Construct(Type type, IContext context)
        {
            var constructors = type.IsAbstract ? new ConstructorInfo[0] : type.GetConstructors();
            var constructor = constructors.FirstOrDefault(c => c.IsDefined(typeof(InjectAttribute), false))
                ?? constructors.Where(c => c.GetParameters().All(p => CanInject(p, context)))
                               .OrderByDescending(c => c.GetParameters().Length)
                               .FirstOrDefault();
            if (constructor == null)
            {
                throw new ActivationException($"{type} has no constructor whose parameters can all be resolved.");
            }
            var arguments = constructor.GetParameters().Select(p => Inject(p, context)).ToArray();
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

        private static IParameter FindArgument(ParameterInfo parameter, IContext context)
        {
            return context.Parameters.OfType<ConstructorArgument>().FirstOrDefault(a => a.Name == parameter.Name);
        }

        private static IRequest ChildRequest(ParameterInfo parameter, IContext context)
        {
            return new Request(parameter.ParameterType, context.Parameters.Where(p => p.ShouldInherit), parameter);
        }

        private bool CanInject(ParameterInfo parameter, IContext context)
        {
            return FindArgument(parameter, context) != null || parameter.HasDefaultValue
                || SelectBinding(ChildRequest(parameter, context)) != null;
        }

        private object Inject(ParameterInfo parameter, IContext context)
        {
            var argument = FindArgument(parameter, context);
            if (argument != null)
            {
                return argument.GetValue(context);
            }
            var request = ChildRequest(parameter, context);
            if (parameter.HasDefaultValue && SelectBinding(request) == null)
            {
                return parameter.DefaultValue;
            }
            return Resolve(request);
        }
    }
}
