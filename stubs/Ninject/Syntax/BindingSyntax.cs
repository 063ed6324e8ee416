// Stands in for the Ninject library (not served here), written from the tree's callers:
// the fluent syntax of Kernel.Bind<T>(): a target (To...), then conditions, scope and
// constructor arguments in any order.
using System;
using Ninject.Activation;
using Ninject.Parameters;

namespace Ninject.Syntax
{
    /// <summary>
    /// Imitates Ninject's fluent Bind&lt;T&gt;() syntax with a single builder that records the
    /// target, condition, scope and constructor arguments on one Binding and returns itself at each
    /// step. After the target, this syntax offers only When, WhenInjectedInto, the singleton and
    /// transient scopes and WithConstructorArgument, whereas Ninject's also has Named,
    /// InThreadScope and OnActivation, among others.
    /// </summary>
    public interface IBindingToSyntax<T>
    {
        IBindingWhenInWithSyntax<T> ToSelf();

        IBindingWhenInWithSyntax<T> To<TImplementation>() where TImplementation : T;

        IBindingWhenInWithSyntax<T> To(Type implementation);

        IBindingWhenInWithSyntax<T> ToConstant(T value);

        IBindingWhenInWithSyntax<T> ToMethod(Func<IContext, T> method);

        IBindingWhenInWithSyntax<T> ToProvider<TProvider>() where TProvider : IProvider;

        IBindingWhenInWithSyntax<T> ToProvider(Type providerType);

        IBindingWhenInWithSyntax<T> ToProvider<TImplementation>(IProvider<TImplementation> provider) where TImplementation : T;
    }

    public interface IBindingWhenInWithSyntax<T>
    {
        IBindingWhenInWithSyntax<T> When(Func<IRequest, bool> condition);

        /// <summary>
        /// Holds when the request fills a constructor parameter of a TParent being constructed.
        /// </summary>
        IBindingWhenInWithSyntax<T> WhenInjectedInto<TParent>();

        IBindingWhenInWithSyntax<T> InSingletonScope();

        IBindingWhenInWithSyntax<T> InTransientScope();

        IBindingWhenInWithSyntax<T> WithConstructorArgument(string name, object value);
    }

    internal class BindingBuilder<T> : IBindingToSyntax<T>, IBindingWhenInWithSyntax<T>
    {
        private readonly StandardKernel kernel;
        private readonly Binding binding;

        public BindingBuilder(StandardKernel kernel, Binding binding)
        {
            this.kernel = kernel;
            this.binding = binding;
        }

        public IBindingWhenInWithSyntax<T> ToSelf()
        {
            return To(typeof(T));
        }

        public IBindingWhenInWithSyntax<T> To<TImplementation>() where TImplementation : T
        {
            return To(typeof(TImplementation));
        }

        public IBindingWhenInWithSyntax<T> To(Type implementation)
        {
            binding.Create = context => kernel.Construct(implementation, context);
            return this;
        }

        public IBindingWhenInWithSyntax<T> ToConstant(T value)
        {
            binding.Create = context => value;
            return this;
        }

        public IBindingWhenInWithSyntax<T> ToMethod(Func<IContext, T> method)
        {
            binding.Create = context => method(context);
            return this;
        }

        public IBindingWhenInWithSyntax<T> ToProvider<TProvider>() where TProvider : IProvider
        {
            return ToProvider(typeof(TProvider));
        }

        public IBindingWhenInWithSyntax<T> ToProvider(Type providerType)
        {
            binding.Create = context => ((IProvider)kernel.Get(providerType)).Create(context);
            return this;
        }

        public IBindingWhenInWithSyntax<T> ToProvider<TImplementation>(IProvider<TImplementation> provider) where TImplementation : T
        {
            binding.Create = provider.Create;
            return this;
        }

        public IBindingWhenInWithSyntax<T> When(Func<IRequest, bool> condition)
        {
            binding.Condition = condition;
            return this;
        }

        public IBindingWhenInWithSyntax<T> WhenInjectedInto<TParent>()
        {
            return When(request => request.Target != null && typeof(TParent).IsAssignableFrom(request.Target.Member.ReflectedType));
        }

        public IBindingWhenInWithSyntax<T> InSingletonScope()
        {
            binding.IsSingleton = true;
            return this;
        }

        public IBindingWhenInWithSyntax<T> InTransientScope()
        {
            binding.IsSingleton = false;
            return this;
        }

        public IBindingWhenInWithSyntax<T> WithConstructorArgument(string name, object value)
        {
            binding.Parameters.Add(new ConstructorArgument(name, value));
            return this;
        }
    }
}
