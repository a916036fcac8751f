/*
 * Describes the HMRuleObservationTest table to the entity-mapping layer: its name, its 13 columns,
 * the primary key, which columns may be null, database type names, sizes, precision and scale, and
 * its two foreign-key links. The static arrays at the bottom back the array properties and
 * HasColumn. The per-property switch methods list the same column names again on their own, so a
 * new or renamed column has to be changed in every one of them by hand. WriteBasicSchema builds
 * the in-memory DataTable shape, and WriteRelations then links that table to parent tables already
 * in the same DataSet. GetRelationInfos and GetPropertyRelationInfo describe the same two
 * relations, looked up by relation name and by foreign-key column respectively.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System.Diagnostics.CodeAnalysis;
  using Neo;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Data;
  [ExcludeFromCodeCoverage]
  public class HMRuleObservationTestMap : EntityMap
  {
    /// <summary>
    /// Builds a typed list from any entity sequence; a null input gives an empty list, not null, so
    /// callers can always enumerate the result.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<HMRuleObservationTest> eoList = new EntityObjectList<HMRuleObservationTest>();
      if (list != null)
      {
        eoList.AddRange(list);
      }

      return eoList;
    }

    public override Type ObjectType
    {
      get
      {
        return typeof(HMRuleObservationTest);
      }
    }

    public override Type ObjectTypeList
    {
      get
      {
        return typeof(EntityObjectList<HMRuleObservationTest>);
      }
    }

    public override string TableName
    {
      get
      {
        return "HMRuleObservationTest";
      }
    }

    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }

    public override string[] Columns
    {
      get
      {
        return columns;
      }
    }

    public override string[] Attributes
    {
      get
      {
        return attributes;
      }
    }

    public override string[] Relations
    {
      get
      {
        return relations;
      }
    }

    public override string[] LargeProperties
    {
      get
      {
        return largeProperties;
      }
    }

    public override IDictionary<object, Type> ClassMaps
    {
      get
      {
        return classMaps;
      }
    }

    public override Boolean IsView
    {
      get
      {
        return false;
      }
    }

    public override Boolean IsUDFView
    {
      get
      {
        return false;
      }
    }

    public override Boolean CustomUpdateCommand
    {
      get
      {
        return false;
      }
    }

    public override Boolean CustomInsertCommand
    {
      get
      {
        return false;
      }
    }

    public override Boolean CustomDeleteCommand
    {
      get
      {
        return false;
      }
    }

    public override string DatabaseSuffix
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Returning null here matches the null classMaps field: no column picks a subclass per row.
    /// </summary>
    public override string ClassMapColumn
    {
      get
      {
        return null;
      }
    }
    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Returns null for every name, which matches the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(String uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    protected override IDictionary GetRelationInfos()
    {
      // The capacity of 2 matches the two entries below, and the keys match the names in the
      // relations array.
      IDictionary info = new Hashtable(2);
      // The two trailing strings are the parent and child column names; both are HMRuleUid,
      // because the foreign key has the same name as the parent key.
      info.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(HMRuleObservationTest), "HMRuleUid", "HMRuleUid"));
      info.Add("ObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(HMRuleObservationTest), "ObservationItemUid", "ObservationItemUid"));
      return info;
    }

    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      // Unique is set at once on the Guid key; the PrimaryKey assignment at the end also makes
      // this column non-null.
      col = table.Columns.Add("HMRuleObservationTestUid", typeof(System.Guid));
      col.Unique = true;
      // The seven columns that are not marked AllowDBNull here are exactly the ones IsRequired
      // reports as required.
      col = table.Columns.Add("HMRuleUid", typeof(System.Guid));
      col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
      col = table.Columns.Add("Type", typeof(System.Int32));
      col = table.Columns.Add("Subtype", typeof(System.String));
      col = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("StringExpression", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("StringValue", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("DecimalValue1", typeof(System.Decimal));
      col.AllowDBNull = true;
      col = table.Columns.Add("DecimalValue2", typeof(System.Decimal));
      col.AllowDBNull = true;
      col = table.Columns.Add("UserDefined", typeof(System.Int16));
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      // This must run after the key column has been added, because it looks the column up by name
      // in table.Columns.
      table.PrimaryKey = new DataColumn[] { table.Columns["HMRuleObservationTestUid"] };
    }

    protected override void WriteRelations(DataTable table)
    {
      DataRelation rel;
      // The relation is added only once per DataSet, checked by its name in the form
      // parent*child.column, and only when the parent table is already loaded; otherwise nothing
      // happens and a later call can still add it.
      if (table.DataSet.Relations["ListHMRule*HMRuleObservationTest.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
      {
        // The child side is looked up as the table named HMRuleObservationTest, so the table
        // passed in must be registered under that name in its DataSet.
        rel = table.DataSet.Relations.Add("ListHMRule*HMRuleObservationTest.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["HMRuleObservationTest"].Columns["HMRuleUid"]);
        // Cascade means that changing or deleting a parent row's HMRuleUid in the DataSet updates
        // or deletes the matching rows of this table in memory.
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
      }
      if (table.DataSet.Relations["ListObservationItem*HMRuleObservationTest.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ListObservationItem"))
      {
        rel = table.DataSet.Relations.Add("ListObservationItem*HMRuleObservationTest.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"], table.DataSet.Tables["HMRuleObservationTest"].Columns["ObservationItemUid"]);
        // Rule.None leaves child rows untouched when the parent ObservationItemUid changes or is
        // deleted, unlike the cascading HMRule link above.
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }
    }

    /// <summary>
    /// A linear, case-sensitive scan of the columns array; a null or differently cased name returns
    /// false.
    /// </summary>
    public override Boolean HasColumn(string propName)
    {
      foreach (String colName in columns)
      {
        if (colName == propName)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Required means no null is expected. These seven names match the columns that
    /// WriteBasicSchema leaves without AllowDBNull = true.
    /// </summary>
    public override Boolean IsRequired(string propName)
    {
      switch (propName)
      {
        case "HMRuleObservationTestUid":
          return true;
        case "HMRuleUid":
          return true;
        case "DisplayOrder":
          return true;
        case "Type":
          return true;
        case "Subtype":
          return true;
        case "UserDefined":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Returns false for every name, so no property is hidden.
    /// </summary>
    public override Boolean IsHidden(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }

    /// <summary>
    /// Returns false for every name, which matches the empty largeProperties array.
    /// </summary>
    public override Boolean IsLargeProperty(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }

    /// <summary>
    /// Only Subtype has a declared length; -1 means no limit is declared, which includes the TEXT
    /// columns.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "Subtype":
          return 50;
        default:
          return -1;
      }
    }

    /// <summary>
    /// Scale 6 together with precision 14 in GetPropertyPrecision leaves 8 digits before the point,
    /// so the widest value is 99999999.999999.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        case "DecimalValue1":
          return 6;
        case "DecimalValue2":
          return 6;
        default:
          return -1;
      }
    }

    /// <summary>
    /// The integers report digit counts: 10 for INTEGER columns and 3 for the TINYINT UserDefined
    /// column.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "DisplayOrder":
          return 10;
        case "Type":
          return 10;
        case "DecimalValue1":
          return 14;
        case "DecimalValue2":
          return 14;
        case "UserDefined":
          return 3;
        default:
          return -1;
      }
    }

    /// <summary>
    /// Only LastModifiedDate is marked UTC; every other name, including ones that are not columns,
    /// gets None rather than an exception.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastModifiedDate":
          return DateTimeBehavior.Utc;
        default:
          return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Unknown names throw here, whereas GetPropertyType falls back to the base class and
    /// GetPropertyRelationInfo returns null.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "HMRuleObservationTestUid":
          return "UNIQUEIDENTIFIER";
        case "HMRuleUid":
          return "UNIQUEIDENTIFIER";
        case "DisplayOrder":
          return "INTEGER";
        case "Type":
          return "INTEGER";
        case "Subtype":
          return "VARCHAR";
        case "ObservationItemUid":
          return "UNIQUEIDENTIFIER";
        case "StringExpression":
          return "TEXT";
        case "StringValue":
          return "TEXT";
        case "DecimalValue1":
          return "DECIMAL";
        case "DecimalValue2":
          return "DECIMAL";
        // The database type is TINYINT, while the .NET type for this column in GetPropertyType and
        // the schema is Int16.
        case "UserDefined":
          return "TINYINT";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "HMRuleObservationTestUid":
          return typeof(System.Guid);
        case "HMRuleUid":
          return typeof(System.Guid);
        case "DisplayOrder":
          return typeof(System.Int32);
        case "Type":
          return typeof(System.Int32);
        case "Subtype":
          return typeof(System.String);
        case "ObservationItemUid":
          return typeof(System.Guid);
        case "StringExpression":
          return typeof(System.String);
        case "StringValue":
          return typeof(System.String);
        case "DecimalValue1":
          return typeof(System.Decimal);
        case "DecimalValue2":
          return typeof(System.Decimal);
        case "UserDefined":
          return typeof(System.Int16);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        case "LastModifiedDate":
          return typeof(System.DateTime);
        default:
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Creates a new RelationInfo on each call, with the same arguments as the matching entry in
    /// GetRelationInfos. Columns that are not foreign keys return null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(String propName)
    {
      switch (propName)
      {
        case "HMRuleUid":
          return new RelationInfo(Factory, typeof(ListHMRule), typeof(HMRuleObservationTest), "HMRuleUid", "HMRuleUid");
        case "ObservationItemUid":
          return new RelationInfo(Factory, typeof(ListObservationItem), typeof(HMRuleObservationTest), "ObservationItemUid", "ObservationItemUid");
      default:
        return null;
      }
    }

    /// <summary>
    /// Throws for every name, so no property of this entity has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }

    private static readonly string[] pkcolumns = new string[] { "HMRuleObservationTestUid" };
    /// <summary>
    /// HasColumn reads only this array; attributes below holds the same names in the same order, so
    /// both need to be kept in step.
    /// </summary>
    private static readonly string[] columns = new string[] { "HMRuleObservationTestUid", "HMRuleUid", "DisplayOrder", "Type", "Subtype", "ObservationItemUid", "StringExpression", "StringValue", "DecimalValue1", "DecimalValue2", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] attributes = new string[] { "HMRuleObservationTestUid", "HMRuleUid", "DisplayOrder", "Type", "Subtype", "ObservationItemUid", "StringExpression", "StringValue", "DecimalValue1", "DecimalValue2", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] relations = new string[] { "HMRule", "ObservationItem" };
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    /// <summary>
    /// readonly only stops the field from being reassigned. The StringDictionary stays mutable and
    /// is shared by all instances through the ExtendedProperties getter.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;
  }
}
