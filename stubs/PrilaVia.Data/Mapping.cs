// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012 and
// 013: how a class maps to a table. The table is [Table] or the class name. Each public read/write
// property is a column ([PropertyName] or the property name), except [Ignore] and IsNew (the mapper's
// own flag); Guid Id is the key. A list of mapped objects (element type from [BindPropertyTo] or the
// list's type argument) is stored in the link table "<table>_<column>" with the columns PARENT (the
// owner's Id) and PROPERTY (the linked object's Id).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace PrilaVia.Data
{
    internal class Mapping
    {
        public const string ParentColumn = "PARENT";
        public const string PropertyColumn = "PROPERTY";

        private static readonly Dictionary<Type, Mapping> Cache = new Dictionary<Type, Mapping>();

        private Mapping(Type type)
        {
            Type = type;
            var table = (TableAttribute)Attribute.GetCustomAttribute(type, typeof(TableAttribute), true);
            Table = table != null ? table.Name : type.Name;
            Properties = Stored(type).ToList();
            Columns = Properties.Where(p => IsSimple(p.PropertyType)).ToList();
            Links = Properties.Where(p => LinkedType(p) != null).ToList();
            Id = Columns.FirstOrDefault(p => p.Name == "Id" && p.PropertyType == typeof(Guid));
            IsNewFlag = type.GetProperty("IsNew", typeof(bool));
        }

        public Type Type { get; private set; }

        public string Table { get; private set; }

        /// <summary>
        /// All stored properties, simple or not (the XML persister writes them all).
        /// </summary>
        public List<PropertyInfo> Properties { get; private set; }

        public List<PropertyInfo> Columns { get; private set; }

        public List<PropertyInfo> Links { get; private set; }

        public PropertyInfo Id { get; private set; }

        private PropertyInfo IsNewFlag { get; set; }

        public static Mapping Of(Type type)
        {
            lock (Cache)
            {
                Mapping mapping;
                if (!Cache.TryGetValue(type, out mapping))
                {
                    mapping = new Mapping(type);
                    Cache[type] = mapping;
                }

                return mapping;
            }
        }

        public static string Name(PropertyInfo property)
        {
            var name = (PropertyNameAttribute)Attribute.GetCustomAttribute(property, typeof(PropertyNameAttribute));
            return name != null ? name.Name : property.Name;
        }

        public string LinkTable(PropertyInfo link)
        {
            return Table + "_" + Name(link);
        }

        public Guid GetId(object item)
        {
            return Id == null ? Guid.Empty : (Guid)Id.GetValue(item, null);
        }

        public bool IsNew(object item)
        {
            return IsNewFlag == null || (bool)IsNewFlag.GetValue(item, null);
        }

        public void SetNotNew(object item)
        {
            if (IsNewFlag != null && IsNewFlag.CanWrite)
            {
                IsNewFlag.SetValue(item, false, null);
            }
        }

        /// <summary>
        /// The mapped class a list property links to, or null if it is no such list.
        /// </summary>
        public static Type LinkedType(PropertyInfo property)
        {
            var bind = (BindPropertyToAttribute)Attribute.GetCustomAttribute(property, typeof(BindPropertyToAttribute));
            Type element = bind != null ? bind.Type : ElementType(property.PropertyType);
            return element != null && !IsSimple(element) && typeof(IList).IsAssignableFrom(property.PropertyType)
                && element.GetProperty("Id", typeof(Guid)) != null ? element : null;
        }

        public static Type ElementType(Type type)
        {
            if (type == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(type))
            {
                return null;
            }

            if (type.IsArray)
            {
                return type.GetElementType();
            }

            Type enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable != null ? enumerable.GetGenericArguments()[0] : typeof(object);
        }

        public static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) || type == typeof(DateTime)
                || type == typeof(decimal) || type == typeof(TimeSpan) || type == typeof(byte[]);
        }

        /// <summary>
        /// A stored value (from a database or XML text) converted to the property's type.
        /// </summary>
        public static object ToValue(object raw, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (raw == null || raw is DBNull)
            {
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            }

            if (target.IsInstanceOfType(raw))
            {
                return raw;
            }

            var text = raw as string;
            if (target.IsEnum)
            {
                return text != null ? Enum.Parse(target, text) : Enum.ToObject(target, Convert.ToInt64(raw, CultureInfo.InvariantCulture));
            }

            if (target == typeof(Guid))
            {
                return raw is byte[] ? new Guid((byte[])raw) : new Guid(raw.ToString());
            }

            if (target == typeof(DateTime) && text != null)
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }

            if (target == typeof(TimeSpan))
            {
                return text != null ? TimeSpan.Parse(text, CultureInfo.InvariantCulture) : TimeSpan.FromTicks(Convert.ToInt64(raw));
            }

            if (target == typeof(byte[]))
            {
                return Convert.FromBase64String(text);
            }

            return Convert.ChangeType(raw, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A simple value as XML text.
        /// </summary>
        public static string ToText(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }

            if (value is byte[])
            {
                return Convert.ToBase64String((byte[])value);
            }

            return value is Enum ? value.ToString() : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static IEnumerable<PropertyInfo> Stored(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && p.Name != "IsNew"
                    && !Attribute.IsDefined(p, typeof(IgnoreAttribute)));
        }
    }
}
