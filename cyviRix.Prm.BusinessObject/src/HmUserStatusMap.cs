/*
 * Describes the HmUserStatus table to the Neo entity layer: WriteBasicSchema builds the DataTable
 * columns and key, and the other overrides answer questions about each property by its exact
 * column name. The static arrays at the bottom feed the array properties, and they must agree with
 * the schema, IsRequired and the type switches. HmUserStatusBase depends on this map through
 * emap.TableName for its locks, and through the UTC rule for LastModifiedDate, which it converts
 * to local time on read.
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
  /// <summary>
  /// Maps the HmUserStatus table: five columns, Guid key, no relations.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class HmUserStatusMap : EntityMap
  {
    /// <summary>
    /// A null input gives an empty typed list instead of null; otherwise every item is copied into
    /// a new HmUserStatus list.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<HmUserStatus> eoList = new EntityObjectList<HmUserStatus>();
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
        return typeof(HmUserStatus);
      }
    }

    public override Type ObjectTypeList
    {
      get
      {
        return typeof(EntityObjectList<HmUserStatus>);
      }
    }

    public override string TableName
    {
      get
      {
        return "HmUserStatus";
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
    /// Returns null for any index name, which matches the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(String uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// <summary>
    /// The table has no relations, so the dictionary is empty, matching the empty relations array.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary info = new Hashtable(0);
      return info;
    }

    /// <summary>
    /// A fresh Guid becomes the key of each new row. The HmUserStatusBase constructor also fills
    /// HmUserStatusUid with a new Guid when the column is still DBNull.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// HmUid and LastModifiedByUid are the only nullable columns; the other three are required in
    /// IsRequired.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      col = table.Columns.Add("HmUserStatusUid", typeof(System.Guid));
      // Unique plus the primary key below keeps each status uid to one row in the table.
      col.Unique = true;
      col = table.Columns.Add("HmUid", typeof(System.Guid));
      col.AllowDBNull = true;
      // Inactive and LastModifiedDate keep DataColumn's default AllowDBNull of true, so the
      // DataTable itself accepts DBNull in them; they count as required only through IsRequired.
      col = table.Columns.Add("Inactive", typeof(System.Boolean));
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;
      // The key is set after all columns exist because it looks up HmUserStatusUid by name in the
      // column collection.
      table.PrimaryKey = new DataColumn[] { table.Columns["HmUserStatusUid"] };
    }

    /// <summary>
    /// Plain linear scan with case-sensitive string equality, so "hmuid" returns false while
    /// "HmUid" returns true.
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
    /// Names are matched exactly. HmUid and LastModifiedByUid fall through to false, as do unknown
    /// names, which fits the two columns marked AllowDBNull in WriteBasicSchema.
    /// </summary>
    public override Boolean IsRequired(string propName)
    {
      switch (propName)
      {
        case "HmUserStatusUid":
          return true;
        case "Inactive":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// No property is hidden; every name, known or not, gives false.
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
    /// No property is large, which matches the empty largeProperties array.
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
    /// No column has a size, scale or precision limit; -1 means none applies.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        default:
          return -1;
      }
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default:
          return -1;
      }
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        default:
          return -1;
      }
    }

    /// <summary>
    /// LastModifiedDate is stored in UTC; HmUserStatusBase converts it to local time when it is
    /// read.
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
    /// Unknown names throw here, while GetPropertyType falls back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "HmUserStatusUid":
          return "UNIQUEIDENTIFIER";
        case "HmUid":
          return "UNIQUEIDENTIFIER";
        case "Inactive":
          return "BIT";
        case "LastModifiedDate":
          return "DATETIME";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        default:
          // Unlike the size, scale and precision methods, which return -1 for an unknown name,
          // this one throws an ApplicationException that carries the name.
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "HmUserStatusUid":
          return typeof(System.Guid);
        case "HmUid":
          return typeof(System.Guid);
        case "Inactive":
          return typeof(System.Boolean);
        case "LastModifiedDate":
          return typeof(System.DateTime);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        default:
          // Names that are not one of the five columns are passed to the base map rather than
          // rejected.
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// With no relations, every name, including HmUid, gives null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(String propName)
    {
      switch (propName)
      {
        default:
          return null;
      }
    }

    /// <summary>
    /// Every call throws, even for the five known columns, so no property has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }

    /// <summary>
    /// A single-column key; it must name the same column that WriteBasicSchema sets as
    /// table.PrimaryKey.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "HmUserStatusUid" };
    /// <summary>
    /// Must list the same names in the same order as WriteBasicSchema and the attributes array.
    /// </summary>
    private static readonly string[] columns = new string[] { "HmUserStatusUid", "HmUid", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
    private static readonly string[] attributes = new string[] { "HmUserStatusUid", "HmUid", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
    /// <summary>
    /// Empty, in step with the empty Hashtable from GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = new string[0];
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    /// <summary>
    /// The fields are static, so every instance of this map shares them. The array properties hand
    /// out these same array objects instead of copies.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null, like ClassMapColumn, so no class map is chosen by column value.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
  }
}
