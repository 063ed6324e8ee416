// Stands in for the maker's PrilaVia.Utils library (not available here): the application's one
// kernel and technical log, written from the tree's callers.
using System;
using System.Linq;
using Ninject;
using PrilaVia.Utils.Logging;

namespace PrilaVia.Utils.IoC
{
    public static class IoC
    {
        private static readonly ITechLogService DefaultTechLogService = new TechLogService();

        public static IKernel Kernel { get; } = new StandardKernel();

        /// <summary>
        /// The ITechLogService bound in the kernel, else one writing through log4net.
        /// </summary>
        public static ITechLogService TechLogService
        {
            get { return Kernel.IsRegistered<ITechLogService>() ? Kernel.Get<ITechLogService>() : DefaultTechLogService; }
        }

        /// <summary>
        /// True when the kernel has a binding for T.
        /// </summary>
        public static bool IsRegistered<T>(this IKernel kernel)
        {
            return kernel.GetBindings(typeof(T)).Any();
        }
    }
}
