// Stands in for the maker's PrilaVia.Utils library (not available here): ObjectHelper, written from
// the tree's callers. Copies go member-wise over the public properties the interface declares.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PrilaVia.Utils.Mapping;

namespace PrilaVia.Utils
{
    public static class ObjectHelper
    {
        /// <summary>
        /// A new TImpl carrying the interface's properties of source; null stays null.
        /// </summary>
        public static TImpl Clone<TImpl, TIface>(this TIface source)
        {
            if (source == null)
            {
                return default(TImpl);
            }

            object result = Activator.CreateInstance(typeof(TImpl), true);
            CopyMembers(typeof(TIface), source, result);
            return (TImpl)result;
        }

        public static List<TImpl> CloneCollection<TImpl, TIface>(this IEnumerable<TIface> source)
        {
            return source == null ? null : source.Select(item => Clone<TImpl, TIface>(item)).ToList();
        }

        /// <summary>
        /// Like Clone, but a source that already is a TImpl is copied whole, all its fields included.
        /// </summary>
        public static TImpl ForceClone<TImpl, TIface>(TIface source)
        {
            if (source is TImpl)
            {
                return (TImpl)MemberwiseCloneMethod.Invoke(source, null);
            }

            return source.Clone<TImpl, TIface>();
        }

        /// <summary>
        /// Copies the readable properties of T from source to destination where destination can set them.
        /// </summary>
        public static void CopyMembers<T>(T source, T destination)
        {
            CopyMembers(typeof(T), source, destination);
        }

        private static readonly MethodInfo MemberwiseCloneMethod =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private static void CopyMembers(Type type, object source, object destination)
        {
            foreach (PropertyInfo property in TypeMap.AllProperties(type).Where(p => p.CanRead))
            {
                // An interface may declare a getter only while the class also offers a setter.
                PropertyInfo target = TypeMap.FindSetter(property, destination);
                if (target != null && target.PropertyType.IsAssignableFrom(property.PropertyType))
                {
                    target.SetValue(destination, property.GetValue(source, null), null);
                }
            }
        }
    }
}
