// Stands in for the Ninject library (not served here), written from the tree's callers:
// thrown when a request cannot be resolved.
using System;

namespace Ninject
{
    public class ActivationException : Exception
    {
        public ActivationException(string message)
            : base(message)
        {
        }
    }
}
