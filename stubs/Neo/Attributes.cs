// Stands in for the Neo ORM: the attributes generated entity classes carry on their properties (metadata only).
using System;

namespace Neo.Core.Annotations
{
    public enum NullDisplay
    {
        DisplayEmpty
    }

    [Flags]
    public enum ValidationRules
    {
        None = 0,
        Required = 1
    }

    public enum AccessLevel
    {
        Public
    }

    public enum RequiredLevel
    {
        System,
        SystemRequired
    }

    /// <summary>How a property is shown, searched, sorted and validated.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class FieldInfoAttribute : Attribute
    {
        public string Label { get; set; }
        public NullDisplay NullDisplay { get; set; }
        public string Format { get; set; }
        public bool Searchable { get; set; }
        public bool Sortable { get; set; }
        public ValidationRules ValidationRules { get; set; }
        public string Lists { get; set; }
        public string DataSources { get; set; }
        public AccessLevel AccessLevel { get; set; }
        public object DefaultValue { get; set; }
        public RequiredLevel RequiredLevel { get; set; }
    }

    /// <summary>Marks a property whose column has no default value.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class NoDefaultValueAttribute : Attribute
    {
    }
}

namespace Neo.Framework
{
    /// <summary>Names the relation a foreign key property refers through, and its key column.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class RelationalReferenceAttribute : Attribute
    {
        public RelationalReferenceAttribute(string relationName, string columnName)
        {
            RelationName = relationName;
            ColumnName = columnName;
        }

        public string RelationName { get; }
        public string ColumnName { get; }
    }

    /// <summary>A name/value pair of metadata on a property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class ExtendedAttribute : Attribute
    {
        public ExtendedAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }

    /// <summary>Names the database an entity's table lives in, when it is not the main one.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class DatabaseAttribute : Attribute
    {
        public DatabaseAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Whether a property is stored in a column of the table (false: computed by the class).</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DBPropertyAttribute : Attribute
    {
        public DBPropertyAttribute(bool isDBProperty)
        {
            IsDBProperty = isDBProperty;
        }

        public bool IsDBProperty { get; }
    }
}

namespace Neo.Framework.ServiceObject
{
    /// <summary>Names the module (by its id) a business object class belongs to.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ModuleIDAttribute : Attribute
    {
        public ModuleIDAttribute(string moduleId)
        {
            ModuleId = moduleId;
        }

        public string ModuleId { get; }
    }
}
