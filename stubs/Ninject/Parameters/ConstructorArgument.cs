// Stands in for the Ninject library (not served here), written from the tree's callers:
// a value for the constructor parameter of the same name (e.g. "callbackInstance" in 005/009).
namespace Ninject.Parameters
{
    public class ConstructorArgument : Parameter
    {
        public ConstructorArgument(string name, object value)
            : base(name, value, false)
        {
        }
    }
}
