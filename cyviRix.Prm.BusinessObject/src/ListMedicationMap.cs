/*
 * Describes the ListMedication table to the Neo framework: its name, its single Guid key, the
 * ordered column and attribute lists, the DataTable schema, and per-column metadata such as
 * required flags, SQL type names, sizes and precision. The per-column lookups switch on the
 * property name. For unknown names most of them return a fixed fallback (false, -1, None or null),
 * while GetPropertyType defers to the base class and GetPropertyTypeName and
 * GetXmlPropertyRootName throw. The table declares no relations, no large properties, no class
 * maps and one unique index, on medid. Keys for new rows come from a Guid initializer.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Framework;
  using Neo.Core;
  using Neo.Core.Util;

  /// <summary>
  /// All metadata lives in static readonly fields, so every instance of this map shares the same
  /// arrays and dictionary.
  /// </summary>
  [ExcludeFromCodeCoverage]  
  public class ListMedicationMap : Neo.Framework.EntityMap
  {

    /// <summary>
    /// A null input gives an empty typed list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // The list is typed to ListMedication, matching the type ObjectTypeList reports.
      EntityObjectList<ListMedication> eolist = new EntityObjectList<ListMedication>();
      if (list != null) eolist.AddRange(list);
      return eolist;
    }

    public override Type ObjectType
    {
      get { return typeof(cyviRix.Prm.BusinessObject.ListMedication); }
    }
    
    public override Type ObjectTypeList
    {
      get { return typeof(Neo.Framework.EntityObjectList<ListMedication>); }
    }
    
    public override string TableName
    {
      get { return "ListMedication"; }
    }
    
    /// <summary>
    /// Single-column key. WriteBasicSchema sets the same column as DataTable.PrimaryKey.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"MedicationUid"};

    public override string[] PrimaryKeyColumns
    {
      // Returns the shared static array itself, so callers must not change its elements. The other
      // array properties in this map behave the same way.
      get { return pkcolumns; }
    }

    /// <summary>
    /// Order and spelling must match the table columns; HasColumn and the schema rely on these
    /// exact names.
    /// </summary>
    private static readonly string[] columns = new string[] { "MedicationUid", "ExternalID", "Name", "Notes", "descdisplay","descsearch", "RouteUid","DoseFormUid","Strength","StrengthUnits","RxNorm","RxNormQualifier","NDC", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "medid"};

    public override String[] Columns
    {
      get { return ListMedicationMap.columns; }
    }

    /// <summary>
    /// Same 18 names in the same order as columns, because each entity property maps one-to-one to
    /// a column of the same name.
    /// </summary>
    private static readonly string[] attributes = new string[] { "MedicationUid", "ExternalID", "Name", "Notes", "descdisplay", "descsearch", "RouteUid", "DoseFormUid", "Strength", "StrengthUnits", "RxNorm", "RxNormQualifier", "NDC", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "medid"};

    public override String[] Attributes
    {
      get { return ListMedicationMap.attributes; }
    }

    /// <summary>
    /// Empty, in line with GetRelationInfos and GetPropertyRelationInfo, which also report no
    /// relations.
    /// </summary>
    private static readonly string[] relations = new string[] {};

    public override String[] Relations
    {
      get { return ListMedicationMap.relations; }
    }
    
    /// <summary>
    /// Enforces one row per medid; GetUniqueIndexColumns maps this index name to its columns.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] { "IX_ListMedication_MEDID"};

    public override String[] UniqueIndexes
    {
      get { return ListMedicationMap.uniqueindexes; }
    }
    
    /// <summary>
    /// Empty, in line with IsLargeProperty returning false for every name.
    /// </summary>
    private static readonly string[] largeProperties = new string[] { }; 

    public override String[] LargeProperties
    {
      get { return ListMedicationMap.largeProperties; }
    }
    
    /// <summary>
    /// Returns a new array on each call, so unlike the static arrays above, the caller owns the
    /// result.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {    
      // Returns null, not an empty array, for an unknown index name.
      if (uniqueIndex == "IX_ListMedication_MEDID") return new string[] {"medid"}; 
      return null;
    }
    
    
    /// <summary>
    /// Created empty and never filled in this class.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary(); 

    public override StringDictionary ExtendedProperties
    {
      get { return ListMedicationMap.extendedProperties; }
    }
    
    /// <summary>
    /// ClassMaps is null rather than an empty dictionary, and ClassMapColumn is null as well, so
    /// callers must handle null for both.
    /// </summary>
    private static readonly IDictionary<object,Type> classMaps = null; 
    public override IDictionary<object,Type> ClassMaps
    {
      get { return ListMedicationMap.classMaps; }
    }

    protected override IDictionary GetRelationInfos()
    {
      // A zero-capacity Hashtable is created on each call and stays empty.
      IDictionary relInfos = new Hashtable(0);
      return relInfos;
    }
    
    /// <summary>
    /// IsView, IsUDFView and the three Custom*Command flags are constants that always return false
    /// and never depend on instance state.
    /// </summary>
    public override bool IsView
    {
      get 
      {
        return false;
      }
    }
    
    public override bool IsUDFView
    {
      get 
      {
        return false;
      }
    }
    
    public override bool CustomUpdateCommand
    {
      get 
      {
        return false;
      }
    }
    
    public override bool CustomInsertCommand
    {
      get 
      {
        return false;
      }
    }
    
    public override bool CustomDeleteCommand
    {
      get 
      {
        return false;
      }
    }

    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      // Supplies a new Guid key for created rows, matching the default applied in the entity
      // constructor.
      return new NewGuidPkInitializer();
    }
    
    public override string DatabaseSuffix
    {
      get { return ""; }
    }
    
    public override string ClassMapColumn
    {
      get { return null; }
    }
	
    /// <summary>
    /// Builds the in-memory table; columns without AllowDBNull set keep the DataColumn default, so
    /// they accept DBNull and IsRequired is what marks them mandatory.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      // keyColumn holds on to the MedicationUid column while col is reused for later columns, so
      // it can become the primary key at the end.
      DataColumn keyColumn;
      DataColumn col;

      col = table.Columns.Add("MedicationUid", typeof(System.Guid));
      keyColumn = col;
      // Unique on the key column makes adding a duplicate MedicationUid fail in memory before any
      // save.
      col.Unique = true;  
      
      col = table.Columns.Add("ExternalID", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("Name", typeof(System.String));
      
      col = table.Columns.Add("Notes", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("descdisplay", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("descsearch", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("RouteUid", typeof(System.Guid));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("DoseFormUid", typeof(System.Guid));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("Strength", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("StrengthUnits", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("RxNorm", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("RxNormQualifier", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("NDC", typeof(System.String));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("Inactive", typeof(System.Boolean));
      
      // Each DataColumn type must match the property type the entity reads through GetRowValue.
      // UserDefined, for example, is Int16 here, in GetPropertyType and on the entity.
      col = table.Columns.Add("UserDefined", typeof(System.Int16));
      
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;
      
      col = table.Columns.Add("medid", typeof(System.Int32));
      
      // Setting PrimaryKey also makes MedicationUid non-nullable in the DataTable, so a row added
      // with DBNull in that column is rejected.
      table.PrimaryKey = new DataColumn[] { keyColumn };
    }

    #region - Column Helpers -

    /// <summary>
    /// A linear, case-sensitive scan of the 18 names: "medid" returns true, while "MEDID" returns
    /// false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
       foreach (string s in columns)
         if (s == propName) return true;
       
       return false;
    }

    #endregion /* Column Helpers */
    
    /// <summary>
    /// Lists the same columns IsComplete checks, plus LastModifiedDate.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        
        case "MedicationUid":
	      return true;
        
        case "Name":
	      return true;
        
        case "Inactive":
	      return true;
        
        case "UserDefined":
	      return true;
        
        case "LastModifiedDate":
	      return true;
        
        case "medid":
	      return true;
        
      }
      return false;
    }

    /// <summary>
    /// The switch has only a default branch, so every name, known or unknown, returns false.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
        default:
          break;
      }
      return false;
    }

    /// <summary>
    /// Returns false for every name, matching the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }
    
    /// <summary>
    /// Maximum lengths in characters; -1 means no limit is applied. For example a 12-character NDC
    /// exceeds the limit of 11.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "MedicationUid":
          return -1;
        
        case "ExternalID":
          return 25;
        
        case "Name":
          return 255;
        
        // Notes is the only string column with no length limit, in line with its TEXT type name.
        case "Notes":
          return -1;
        
        case "descdisplay":
          return 125;
        
        case "descsearch":
          return 125;
        
        case "RouteUid":
          return -1;
        
        case "DoseFormUid":
          return -1;
        
        case "Strength":
          return 255;
        
        case "StrengthUnits":
          return 255;
        
        case "RxNorm":
          return 255;
        
        case "RxNormQualifier":
          return 10;
        
        case "NDC":
          return 11;
        
        case "Inactive":
          return -1;
        
        case "UserDefined":
          return -1;
        
        case "LastModifiedDate":
          return -1;
        
        case "LastModifiedByUid":
          return -1;
        
        case "medid":
          return -1;
        
        
        default:
          return -1;
      }
    }

    /// <summary>
    /// Every branch returns -1, so no column in this table reports a scale.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        case "MedicationUid":
          return -1;
        
        case "ExternalID":
          return -1;
        
        case "Name":
          return -1;
        
        case "Notes":
          return -1;
        
        case "descdisplay":
          return -1;
        
        case "descsearch":
          return -1;
        
        case "RouteUid":
          return -1;
        
        case "DoseFormUid":
          return -1;
        
        case "Strength":
          return -1;
        
        case "StrengthUnits":
          return -1;
        
        case "RxNorm":
          return -1;
        
        case "RxNormQualifier":
          return -1;
        
        case "NDC":
          return -1;
        
        case "Inactive":
          return -1;
        
        case "UserDefined":
          return -1;
        
        case "LastModifiedDate":
          return -1;
        
        case "LastModifiedByUid":
          return -1;
        
        case "medid":
          return -1;
        
        default:
          return -1;
      }
    }

    /// <summary>
    /// Only UserDefined and medid report a precision. All other names, known or unknown, give -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "MedicationUid":
          return -1;
        
        case "ExternalID":
          return -1;
        
        case "Name":
          return -1;
        
        case "Notes":
          return -1;
        
        case "descdisplay":
          return -1;
        
        case "descsearch":
          return -1;
        
        case "RouteUid":
          return -1;
        
        case "DoseFormUid":
          return -1;
        
        case "Strength":
          return -1;
        
        case "StrengthUnits":
          return -1;
        
        case "RxNorm":
          return -1;
        
        case "RxNormQualifier":
          return -1;
        
        case "NDC":
          return -1;
        
        case "Inactive":
          return -1;
        
        case "UserDefined":
          // Precision 3 matches a TINYINT range of 0..255, narrower than the Int16 property type,
          // so values above 255 or below 0 fit the property but not the column.
          return 3;
        
        case "LastModifiedDate":
          return -1;
        
        case "LastModifiedByUid":
          return -1;
        
        case "medid":
          // 10 is the number of digits in Int32.MaxValue, 2147483647.
          return 10;
        
        default:
          return -1;
      }
    }
    
    /// <summary>
    /// Every branch, including default, returns None, so the UTC and local-time handling of
    /// LastModifiedDate happens in the entity's property and not in this metadata.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "MedicationUid":
          return DateTimeBehavior.None;
        
        case "ExternalID":
          return DateTimeBehavior.None;
        
        case "Name":
          return DateTimeBehavior.None;
        
        case "Notes":
          return DateTimeBehavior.None;
        
        case "descdisplay":
          return DateTimeBehavior.None;
        
        case "descsearch":
          return DateTimeBehavior.None;
        
        case "RouteUid":
          return DateTimeBehavior.None;
        
        case "DoseFormUid":
          return DateTimeBehavior.None;
        
        case "Strength":
          return DateTimeBehavior.None;
        
        case "StrengthUnits":
          return DateTimeBehavior.None;
        
        case "RxNorm":
          return DateTimeBehavior.None;
        
        case "RxNormQualifier":
          return DateTimeBehavior.None;
        
        case "NDC":
          return DateTimeBehavior.None;
        
        case "Inactive":
          return DateTimeBehavior.None;
        
        case "UserDefined":
          return DateTimeBehavior.None;
        
        case "LastModifiedDate":
          // The data source updates this column on save, so a value set in code may be
          // overwritten.
          return DateTimeBehavior.None;
        
        case "LastModifiedByUid":
          return DateTimeBehavior.None;
        
        case "medid":
          return DateTimeBehavior.None;
        
        default:
          return DateTimeBehavior.None;
     }
    }

    /// <summary>
    /// Each SQL type name pairs with the CLR type in GetPropertyType: UNIQUEIDENTIFIER with Guid,
    /// VARCHAR and TEXT with String, BIT with Boolean, TINYINT with Int16, DATETIME with DateTime
    /// and INTEGER with Int32.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "MedicationUid":
          return "UNIQUEIDENTIFIER";
        
        case "ExternalID":
          return "VARCHAR";
        
        case "Name":
          return "VARCHAR";
        
        case "Notes":
          return "TEXT";
        
        case "descdisplay":
          return "VARCHAR";
        
        case "descsearch":
          return "VARCHAR";
        
        case "RouteUid":
          return "UNIQUEIDENTIFIER";
        
        case "DoseFormUid":
          return "UNIQUEIDENTIFIER";
        
        case "Strength":
          return "VARCHAR";
        
        case "StrengthUnits":
          return "VARCHAR";
        
        case "RxNorm":
          return "VARCHAR";
        
        case "RxNormQualifier":
          return "VARCHAR";
        
        case "NDC":
          return "VARCHAR";
        
        case "Inactive":
          return "BIT";
        
        case "UserDefined":
          return "TINYINT";
        
        case "LastModifiedDate":
          return "DATETIME";
        
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        
        case "medid":
          return "INTEGER";
        
        default:
          // An unknown name throws here, unlike GetPropertyType, which defers to the base class.
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    #region CALCULATED COLUMNS
    #endregion
    #region AGGREGATIONS
    #endregion
    #region EXTENDED
    #endregion
    #region PROPERTY MAP HELPERS
    /// <summary>
    /// Must stay in step with the column types in WriteBasicSchema and the entity's property types.
    /// Names outside the table go to the base class.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "MedicationUid":
          return typeof(System.Guid);
        
        case "ExternalID":
          return typeof(System.String);
        
        case "Name":
          return typeof(System.String);
        
        case "Notes":
          return typeof(System.String);
        
        case "descdisplay":
          return typeof(System.String);
        
        case "descsearch":
          return typeof(System.String);
        
        case "RouteUid":
          return typeof(System.Guid);
        
        case "DoseFormUid":
          return typeof(System.Guid);
        
        case "Strength":
          return typeof(System.String);
        
        case "StrengthUnits":
          return typeof(System.String);
        
        case "RxNorm":
          return typeof(System.String);
        
        case "RxNormQualifier":
          return typeof(System.String);
        
        case "NDC":
          return typeof(System.String);
        
        case "Inactive":
          return typeof(System.Boolean);
        
        case "UserDefined":
          return typeof(System.Int16);
        
        case "LastModifiedDate":
          return typeof(System.DateTime);
        
        case "LastModifiedByUid":
          return typeof(System.Guid);
        
        case "medid":
          return typeof(System.Int32);
        
        default:
          return base.GetPropertyType(propName);
      }
    }
    
    /// <summary>
    /// Only a default branch exists, so every name gets null, consistent with the empty relations
    /// array.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
            default:
              return null;
      }
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      switch(propName)
      {
      }
      // No property has an XML root name, so every call throws.
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    #endregion
    #region RECURSIVE RELATIONS
    #endregion
    #region COMPARERS
    #endregion
  }
}
