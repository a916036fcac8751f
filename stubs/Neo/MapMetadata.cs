// Stands in for the Neo ORM: the column and relation descriptions its generator writes into an entity's nested emap class (metadata only).
using System;

namespace Neo.Framework
{
    /// <summary>The kind of the column a relation member joins to.</summary>
    public enum ColumnType
    {
        PrimaryKey
    }

    /// <summary>Names the table, stored procedure prefix and class an emap class describes.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class EntityMapAttribute : Attribute
    {
        public string TableName { get; set; }
        public string StoredProcedurePrefix { get; set; }
        public string CSharpClassName { get; set; }
    }

    public class EntityMapColumn
    {
        public string ColumnName { get; set; }
        public string PropertyName { get; set; }
        public string DbType { get; set; }
        public string CSharpType { get; set; }
        public int MaxLength { get; set; }
        public bool AllowNull { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsHidden { get; set; }
        public bool IsCalculated { get; set; }
        public string DefaultValue { get; set; }

        public override string ToString() => ColumnName;
    }

    /// <summary>The columns a relation joins: this table's column to the related table's column.</summary>
    public class EntityMapMember
    {
        public EntityMapMember(string tableName, string columnName, string relatedTableName, string relatedColumnName, string propertyName, ColumnType relatedColumnType)
        {
            TableName = tableName;
            ColumnName = columnName;
            RelatedTableName = relatedTableName;
            RelatedColumnName = relatedColumnName;
            PropertyName = propertyName;
            RelatedColumnType = relatedColumnType;
        }

        public string TableName { get; }
        public string ColumnName { get; }
        public string RelatedTableName { get; }
        public string RelatedColumnName { get; }
        public string PropertyName { get; }
        public ColumnType RelatedColumnType { get; }
    }

    public class EntityMapRelation
    {
        public string Name { get; set; }
        public string CSharpType { get; set; }
        public string RelationType { get; set; }
        public EntityMapMember MapMember { get; set; }

        public override string ToString() => Name;
    }
}
