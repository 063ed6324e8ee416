// Stands in for the Ninject library (not served here), written from the tree's callers:
// a named value passed to Get<T>(...) and seen by conditions and providers.
using Ninject.Activation;

namespace Ninject.Parameters
{
    public class Parameter : IParameter
    {
        private readonly object value;

        public Parameter(string name, object value, bool shouldInherit)
        {
            Name = name;
            ShouldInherit = shouldInherit;
            this.value = value;
        }

        public string Name { get; }

        public bool ShouldInherit { get; }

        public object GetValue(IContext context)
        {
            return value;
        }

        public bool Equals(IParameter other)
        {
            return other != null && other.GetType() == GetType() && other.Name == Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IParameter);
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ Name.GetHashCode();
        }
    }
}
