// Stands in for the maker's PrilaVia.Utils library (not available here), written from the tree's
// callers (017 StartupUserProfileViewModel): marks a constructor parameter for the kernel.
using System;

namespace PrilaVia.Utils.IoC.Attributes
{
    public enum ToDo
    {
        Ignore
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class KernelParameterAttribute : Attribute
    {
        public KernelParameterAttribute(ToDo toDo)
        {
            ToDo = toDo;
        }

        public ToDo ToDo { get; }
    }
}
