// Stands in for the Ninject library (not served here), written from the tree's callers:
// marks the constructor the kernel uses (012 CachedTpClientGuiProvider).
using System;

namespace Ninject
{
    [AttributeUsage(AttributeTargets.Constructor)]
    public class InjectAttribute : Attribute
    {
    }
}
