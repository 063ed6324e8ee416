/*
 * Ninject provider that builds T through its parameterless constructor, or else one taking the
 * container's client registry, and runs Initialize before returning it.
 */
using System;

using PrilaVia.Utils.IoC;

using Ninject.Activation;

using TellaLin.Wpf.Common.UI.Configuration;

namespace TellaLin.Wpf.Common.UI.Core
{
    public class ViewModelProvider<T> : IProvider where T : TpViewModelBase
    {
        public object Create(IContext context)
        {
            var type = typeof(T);
            var viewModel = type.GetConstructor(Type.EmptyTypes) != null
                            ? (T)Activator.CreateInstance(type)
                            : (T)Activator.CreateInstance(type, IoC.Kernel.Get<IClientRegistry>());
            viewModel.Initialize();
            return viewModel;
        }

        public Type Type => typeof(T);
    }
}
