// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012 and
// 013: the mapping attributes of the entity classes. Table, PropertyName, Ignore and BindPropertyTo steer
// the mapping; PropertyLength, Required, Unique and ForeignKey describe the schema and are not read here.
using System;

namespace PrilaVia.Data
{
    /// <summary>
    /// The table a class maps to; without it the class name is the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// The column of a property (or, on a list property, the suffix of its link table); without it the
    /// property name is the column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyNameAttribute : Attribute
    {
        public PropertyNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyLengthAttribute : Attribute
    {
        public PropertyLengthAttribute(int length)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UniqueAttribute : Attribute
    {
    }

    /// <summary>
    /// The property is not stored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(string table, string column)
        {
        }

        public ForeignKeyAttribute(Type type, string column)
        {
        }
    }

    /// <summary>
    /// The class of the objects a list property links to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BindPropertyToAttribute : Attribute
    {
        public BindPropertyToAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }
}
