// Stands in for the maker's PrilaVia.Utils library (not available here): one registered map and its
// member-wise copy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PrilaVia.Utils.Mapping
{
    internal class MemberMap
    {
        public Func<object, object> Resolver;
        public bool Ignored;
    }

    internal class TypeMap
    {
        public TypeMap(Type source, Type destination)
        {
            Source = source;
            Destination = destination;
            Members = new Dictionary<string, MemberMap>();
        }

        public Type Source { get; private set; }

        public Type Destination { get; private set; }

        public Dictionary<string, MemberMap> Members { get; private set; }

        public bool IgnoreUnmapped { get; set; }

        public void AssertIsValid(object sample)
        {
            var unmapped = new List<string>();
            foreach (PropertyInfo property in WritableProperties(Destination))
            {
                MemberMap member;
                bool mapped = Members.TryGetValue(property.Name, out member)
                    || FindProperty(Source, property.Name) != null
                    || IgnoreUnmapped;
                bool writable = sample == null || (member != null && member.Ignored) || !mapped
                    || FindSetter(property, sample) != null;
                if (!mapped || !writable)
                {
                    unmapped.Add(property.Name);
                }
            }

            if (unmapped.Count > 0)
            {
                throw new InvalidOperationException(string.Format(
                    "The map from {0} to {1} leaves these destination members unmapped: {2}",
                    Source, Destination, string.Join(", ", unmapped.ToArray())));
            }
        }

        public void Map(object source, object destination)
        {
            foreach (PropertyInfo property in WritableProperties(Destination))
            {
                object value;
                MemberMap member;
                if (Members.TryGetValue(property.Name, out member))
                {
                    if (member.Ignored)
                    {
                        continue;
                    }

                    value = member.Resolver(source);
                }
                else
                {
                    PropertyInfo sourceProperty = FindProperty(Source, property.Name);
                    if (sourceProperty == null)
                    {
                        continue;
                    }

                    value = sourceProperty.GetValue(source, null);
                }

                PropertyInfo setter = FindSetter(property, destination);
                if (setter != null)
                {
                    setter.SetValue(destination, Convert(value, property.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Converts a value to the member type: as it is where assignable, nullable to its value,
        /// enums by name or number, other simple types by Convert, else through a registered map.
        /// </summary>
        private static object Convert(object value, Type type)
        {
            if (value == null)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }

            if (type.IsInstanceOfType(value))
            {
                return value;
            }

            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                if (value is string)
                {
                    return Enum.Parse(target, (string)value, true);
                }

                if (value is Enum)
                {
                    return Enum.IsDefined(target, value.ToString())
                        ? Enum.Parse(target, value.ToString())
                        : Enum.ToObject(target, System.Convert.ToInt64(value));
                }

                return Enum.ToObject(target, value);
            }

            if (value is Enum && target != typeof(string))
            {
                return System.Convert.ChangeType(System.Convert.ToInt64(value), target);
            }

            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
            {
                return System.Convert.ChangeType(value, target);
            }

            if (Mapper.HasMap(value.GetType(), type))
            {
                object result = Mapper.Create(type);
                Mapper.FindMap(value.GetType(), type).Map(value, result);
                return result;
            }

            throw new InvalidCastException(string.Format("{0} cannot be mapped to {1}.", value.GetType(), type));
        }

        internal static PropertyInfo FindSetter(PropertyInfo property, object destination)
        {
            if (property.GetSetMethod() != null && property.DeclaringType.IsInstanceOfType(destination))
            {
                return property;
            }

            PropertyInfo own = destination.GetType().GetProperty(property.Name, BindingFlags.Instance | BindingFlags.Public);
            return own != null && own.GetSetMethod() != null && own.GetIndexParameters().Length == 0 ? own : null;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            return AllProperties(type).FirstOrDefault(p => p.Name == name && p.CanRead && p.GetGetMethod() != null);
        }

        private static IEnumerable<PropertyInfo> WritableProperties(Type type)
        {
            return AllProperties(type)
                .Where(p => p.GetSetMethod() != null)
                .GroupBy(p => p.Name)
                .Select(g => g.First());
        }

        internal static IEnumerable<PropertyInfo> AllProperties(Type type)
        {
            IEnumerable<Type> types = type.IsInterface ? new[] { type }.Concat(type.GetInterfaces()) : new[] { type };
            return types.SelectMany(t => t.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                .Where(p => p.GetIndexParameters().Length == 0);
        }
    }
}
