/*
 * Describes the ViewFindRoutedDrug view to the framework: table name, sixteen columns, their CLR
 * and database types, sizes, precisions and a two-Guid primary key. IsView and IsUDFView are true,
 * and no custom insert, update or delete command is declared. The static arrays at the bottom back
 * Columns, Attributes, PrimaryKeyColumns and related properties, and HasColumn scans the same
 * columns array. These name lists therefore have to stay in step with the switches in the
 * Get*Property methods and with the getters in ViewFindRoutedDrugBase. WriteBasicSchema builds the
 * matching DataTable columns that the entity's Row is read from.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Specialized;
using System.Collections.Generic;
using System;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRoutedDrugMap : EntityMap
  {
    #region constructors
    /// <summary>
    /// Wraps the given objects in a new typed list; a null input yields an empty list instead of
    /// failing.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ViewFindRoutedDrug> aList = new EntityObjectList<ViewFindRoutedDrug>();
      if (list != null)
        aList.AddRange(list);
      return aList;
    }

    public override Type ObjectType
    {
      get { return typeof(cyviRix.Prm.BusinessObject.ViewFindRoutedDrug); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.ViewFindRoutedDrug>); }
    }
    #endregion //end of constructors

    #region Schema

    public override string TableName { get { return "ViewFindRoutedDrug"; } }
    public override string[] PrimaryKeyColumns { get { return ViewFindRoutedDrugMap.pkcolumns; } }
    public override string[] Columns { get { return ViewFindRoutedDrugMap.columns; } }
    public override string[] Attributes { get { return ViewFindRoutedDrugMap.attributes; } }
    public override string[] Relations { get { return ViewFindRoutedDrugMap.relations; } }
    public override string[] LargeProperties { get { return ViewFindRoutedDrugMap.largeProperties; } }
    public override IDictionary<object, Type> ClassMaps
    {
      get { return ViewFindRoutedDrugMap.classMaps; }
    }
    /// <summary>
    /// Both view flags are true, and extendedProperties repeats IsUDFView as the string "true" for
    /// code that reads extended properties.
    /// </summary>
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return true; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    /// <summary>
    /// There is no class-map column, and classMaps is null as well.
    /// </summary>
    public override string ClassMapColumn { get { return null; } }
    public override string[] UniqueIndexes
    {
      get { return ViewFindRoutedDrugMap.uniqueindexes; }
    }
    /// <summary>
    /// The view declares no unique indexes (uniqueindexes is empty), and any name yields null, not
    /// an empty array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {

      return null;
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return ViewFindRoutedDrugMap.extendedProperties; }
    }
    #endregion //end of Schema

    #region relations method overrides
    /// <summary>
    /// The view has no relations, so an empty Hashtable is returned, in line with the empty
    /// relations array.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary lHashTable = new Hashtable(0);
      return lHashTable;
    }

    #endregion //end of relations methods overrides


    #region method overrides
    /// <summary>
    /// Returns a new NewGuidPkInitializer on each call.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }


    /// <summary>
    /// Adds the columns in the same order as the columns array, with CLR types matching
    /// GetPropertyType. Every column except Inactive is explicitly set to allow DBNull.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;
      dc = table.Columns.Add("RoutedDrugUid", typeof(Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ClassUid", typeof(Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("RMID", typeof(int));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("MNID", typeof(int));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("HICL", typeof(int));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("DescDisplay", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("DescSearch", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("DrugName", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Route", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("NameTypeCode", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("StatusCode", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ObsoleteDate", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ClassDescription", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ClassID", typeof(int));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Inactive", typeof(bool));
      dc = table.Columns.Add("UserDefined", typeof(short));
      dc.AllowDBNull = true;

      // Composite key on the two Guid columns, in the same order as pkcolumns.
      table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RoutedDrugUid"], table.Columns["ClassUid"] };

      // These settings come after the PrimaryKey assignment, which in System.Data turns
      // AllowDBNull off for key columns; placed before it, they would be overridden.
      table.Columns["RoutedDrugUid"].AllowDBNull = true;
      table.Columns["ClassUid"].AllowDBNull = true;
    }

    /// <summary>
    /// Linear, case-sensitive scan of the columns array: "RMID" returns true, while "rmid" returns
    /// false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string column in columns)
      {
        if (column == propName)
          return true;
      }

      return false;
    }

    /// <summary>
    /// Only Inactive is required; every other name returns false, including the two key columns and
    /// unknown names.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      if (propName == "Inactive") return true;
      return false;
    }

    public override bool IsHidden(string propName)
    {
      return false;
    }

    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Maximum lengths for the string columns, for example 30 for "Route" and 70 for
    /// "ClassDescription". Numeric, Guid, bool and unknown names give -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      return propName switch 
      {
        "DescDisplay" => 35,
        "DescSearch" => 35,
        "DrugName" => 35,
        "Route" => 30,
        "NameTypeCode" => 1,
        "StatusCode" => 1,
        "ObsoleteDate" => 8,
        "ClassDescription" => 70,
        _ => -1,
      };
    }

    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Precision 10 applies only to the four int columns; UserDefined, though numeric, gives -1
    /// like every other name.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      return propName switch 
      {
        "RMID" => 10,
        "MNID" => 10,
        "HICL" => 10,
        "ClassID" => 10,
        _ => -1,
      };
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Database type names per column. Unknown names throw ApplicationException here, whereas
    /// GetPropertyType defers to the base class. UserDefined pairs TINYINT with the CLR short used
    /// by GetPropertyType and the schema.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      return propName switch 
      {
        "RoutedDrugUid" => "UNIQUEIDENTIFIER",
        "ClassUid" => "UNIQUEIDENTIFIER",
        "RMID" => "INTEGER",
        "MNID" => "INTEGER",
        "HICL" => "INTEGER",
        "DescDisplay" => "VARCHAR",
        "DescSearch" => "VARCHAR",
        "DrugName" => "VARCHAR",
        "Route" => "VARCHAR",
        "NameTypeCode" => "VARCHAR",
        "StatusCode" => "VARCHAR",
        "ObsoleteDate" => "VARCHAR",
        "ClassDescription" => "VARCHAR",
        "ClassID" => "INTEGER",
        "Inactive" => "BIT",
        "UserDefined" => "TINYINT",
        _ => throw new System.ApplicationException("Unable to find property " + propName),
      };
    }

    /// <summary>
    /// CLR types per column, matching WriteBasicSchema and the type arguments of the entity
    /// getters.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      return propName switch 
      {
        "RoutedDrugUid" => typeof(System.Guid),
        "ClassUid" => typeof(System.Guid),
        "RMID" => typeof(int),
        "MNID" => typeof(int),
        "HICL" => typeof(int),
        "DescDisplay" => typeof(string),
        "DescSearch" => typeof(string),
        "DrugName" => typeof(string),
        "Route" => typeof(string),
        "NameTypeCode" => typeof(string),
        "StatusCode" => typeof(string),
        "ObsoleteDate" => typeof(string),
        "ClassDescription" => typeof(string),
        "ClassID" => typeof(int),
        "Inactive" => typeof(bool),
        "UserDefined" => typeof(short),
        _ => base.GetPropertyType(propName),
      };
    }

    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      
      return null;
    }


    /// <summary>
    /// Throws for every name, known columns included.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    
    #endregion
    /// <summary>
    /// Static arrays shared by every map instance; columns and attributes list the same sixteen
    /// names in the same order.
    /// </summary>
    static readonly string[] pkcolumns = new string[] { "RoutedDrugUid", "ClassUid" };
    static readonly string[] columns = new string[] { "RoutedDrugUid", "ClassUid", "RMID", "MNID", "HICL", "DescDisplay", "DescSearch", "DrugName", "Route", "NameTypeCode", "StatusCode", "ObsoleteDate", "ClassDescription", "ClassID", "Inactive", "UserDefined" };
    static readonly string[] attributes = new string[] { "RoutedDrugUid", "ClassUid", "RMID", "MNID", "HICL", "DescDisplay", "DescSearch", "DrugName", "Route", "NameTypeCode", "StatusCode", "ObsoleteDate", "ClassDescription", "ClassID", "Inactive", "UserDefined" };
    static readonly string[] relations = new string[] { };
    static readonly string[] uniqueindexes = new string[] { };
    static readonly string[] largeProperties = new string[] { };
    static readonly System.Collections.Specialized.StringDictionary extendedProperties
      = new System.Collections.Specialized.StringDictionary { { "IsUDFView", "true" } };
    /// <summary>
    /// ClassMaps returns this field as is, so callers get null rather than an empty dictionary.
    /// </summary>
    static readonly IDictionary<object, Type> classMaps = null;
  }
}
