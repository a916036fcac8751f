/*
 * Describes how VisitRos entities map onto the VisitRos table for the Neo framework. It covers
 * column and attribute names, the primary key, and the SQL type, CLR type, size, precision,
 * nullability and date behaviour of each property. It also covers the three foreign-key relations
 * to ListSymptom, RosSystem and Visit. The static arrays are shared by all instances and returned
 * directly from the properties, while the per-property switches repeat the same names, so adding
 * or renaming a column means editing the arrays, WriteBasicSchema and each switch together.
 * WriteBasicSchema builds the DataTable columns, and WriteRelations links that table to parent
 * tables already present in the same DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;
  using System.Collections.Specialized;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core.Util;
  using Neo.Core;
  using Neo.Framework;

  using cyviRix.Prm.BusinessObject;

  [ExcludeFromCodeCoverage]
  public class VisitRosMap : EntityMap
  {

    #region static strings
    /// <summary>
    /// Single-column primary key; WriteBasicSchema sets the same column as the DataTable key.
    /// </summary>
    static readonly string[] pkcolumns = new string[] { "VisitRosUid"};
    /// <summary>
    /// There are 21 column names, and HasColumn scans this array. The attributes array below lists
    /// the same names in the same order, so property and column names coincide one to one.
    /// </summary>
    static readonly string[] columns = new string[] { "VisitRosUid", "VisitUid", "RosSystemUid", "RosSymptomUid", "RosSystemName", "RosSymptomName", "RosSystemDisplayOrder", "RosSystemSystemDisplayOrder", "DisplayOrder", "DenyFlag", "AllNormalFlag", "FollowupFlag", "NeedToReview", "ProviderReviewed", "Notes", "AddendumNotes", "IsDelete", "IsAddendum", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate"};
    static readonly string[] attributes = new string[] { "VisitRosUid", "VisitUid", "RosSystemUid", "RosSymptomUid", "RosSystemName", "RosSymptomName", "RosSystemDisplayOrder", "RosSystemSystemDisplayOrder", "DisplayOrder", "DenyFlag", "AllNormalFlag", "FollowupFlag", "NeedToReview", "ProviderReviewed", "Notes", "AddendumNotes", "IsDelete", "IsAddendum", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate"};
    /// <summary>
    /// Relation names; each one is a key in the table built by GetRelationInfos.
    /// </summary>
    static readonly string[] relations = new string[] { "RosSymptom", "RosSystem", "Visit"};
    /// <summary>
    /// Empty, and GetUniqueIndexColumns returns null for any name.
    /// </summary>
    static readonly string[] uniqueindexes = new string[]{};
    static readonly string[] largeProperties = new string[]{};
    /// <summary>
    /// Created once and shared by every VisitRosMap through ExtendedProperties.
    /// </summary>
    static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    static readonly IDictionary<object,Type> classMaps = null;
    #endregion  


    #region Entity Implementation
    /// <summary>
    /// Returns a new EntityObjectList&lt;VisitRos&gt; on every call. A null input yields an empty
    /// list instead of an exception.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<VisitRos> eList = new EntityObjectList<VisitRos>();
      if (list != null)
      {
        eList.AddRange(list);
      }
      return eList;
    }
    #endregion //Entity Implementation

    #region EntityMap Implementation

    public override Type ObjectType { get { return typeof(VisitRos); } }

    public override Type ObjectTypeList { get { return typeof(EntityObjectList<VisitRos>); } }

    public override string TableName { get { return "VisitRos"; } }

    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    public override string[] Columns { get { return columns; } }

    public override string[] Attributes { get { return attributes; } }

    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// Mapped as a plain table: not a view or UDF view, and all three Custom*Command flags are
    /// false.
    /// </summary>
    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }

    public override bool CustomInsertCommand { get { return false; } }

    public override bool CustomDeleteCommand { get { return false; } }

    public override string DatabaseSuffix { get { return ""; } }

    public override string ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties{ get { return extendedProperties; } }

    /// <summary>
    /// Builds a new Hashtable on each call, keyed by relation name. Each RelationInfo names the
    /// parent type, this child type, the parent key column and the child foreign-key column. The
    /// symptom relation joins ListSymptom.SymptomUid to RosSymptomUid, so the two column names
    /// differ there; the other two relations use the same name on both sides.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary infos = new Hashtable(3);
      infos.Add("RosSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(VisitRos), "SymptomUid", "RosSymptomUid"));
      infos.Add("RosSystem", new RelationInfo(Factory, typeof(RosSystem), typeof(VisitRos), "RosSystemUid", "RosSystemUid"));
      infos.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitRos), "VisitUid", "VisitUid"));
      return infos;
    }

    /// <summary>
    /// New primary keys come from a NewGuidPkInitializer, and a fresh initializer is returned on
    /// each call.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the 21 columns in the same order as the columns array, with CLR types matching
    /// GetPropertyType. AllowDBNull is set to true on exactly the six properties that IsRequired
    /// reports as optional. Setting table.PrimaryKey at the end makes VisitRosUid non-null and
    /// unique in the DataTable.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
      DataColumn column;

      column = table.Columns.Add("VisitRosUid", typeof(System.Guid));
      column.Unique = true;

      column = table.Columns.Add("VisitUid", typeof(System.Guid));

      column = table.Columns.Add("RosSystemUid", typeof(System.Guid));

      column = table.Columns.Add("RosSymptomUid", typeof(System.Guid));

      column = table.Columns.Add("RosSystemName", typeof(String));
      column.AllowDBNull = true;

      column = table.Columns.Add("RosSymptomName", typeof(String));
      column.AllowDBNull = true;

      column = table.Columns.Add("RosSystemDisplayOrder", typeof(System.Int32));

      column = table.Columns.Add("RosSystemSystemDisplayOrder", typeof(System.Int32));

      column = table.Columns.Add("DisplayOrder", typeof(System.Int32));

      column = table.Columns.Add("DenyFlag", typeof(System.Boolean));

      column = table.Columns.Add("AllNormalFlag", typeof(System.Boolean));

      // FollowupFlag is a nullable Int16, which elsewhere in this map is SMALLINT with precision
      // 5, unlike the Boolean flags around it.
      column = table.Columns.Add("FollowupFlag", typeof(System.Int16));
      column.AllowDBNull = true;

      column = table.Columns.Add("NeedToReview", typeof(System.Boolean));

      column = table.Columns.Add("ProviderReviewed", typeof(System.Boolean));

      column = table.Columns.Add("Notes", typeof(String));
      column.AllowDBNull = true;

      column = table.Columns.Add("AddendumNotes", typeof(String));
      column.AllowDBNull = true;

      column = table.Columns.Add("IsDelete", typeof(System.Boolean));

      column = table.Columns.Add("IsAddendum", typeof(System.Boolean));

      column = table.Columns.Add("IsPatientInput", typeof(System.Boolean));

      column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      column.AllowDBNull = true;

      column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

      table.PrimaryKey = new DataColumn[] {table.Columns["VisitRosUid"]};
    }

    /// <summary>
    /// Adds one DataRelation per parent table, named Parent*VisitRos.Column. Each is added only
    /// when the DataSet has no relation of that name yet and already contains the parent table. A
    /// repeated call therefore adds nothing, and a parent table added after this call is not linked
    /// here. The child column is looked up through the DataSet table named VisitRos rather than
    /// through the table argument.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table)
    {
      DataRelation relation;
      if ((table.DataSet.Relations["ListSymptom*VisitRos.RosSymptomUid"] == null) && (table.DataSet.Tables.Contains("ListSymptom")))
      {
        relation = table.DataSet.Relations.Add("ListSymptom*VisitRos.RosSymptomUid", table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], table.DataSet.Tables["VisitRos"].Columns["RosSymptomUid"]);
        // With Rule.None on update and delete, changes to a ListSymptom key or row are not carried
        // over to VisitRos rows.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if ((table.DataSet.Relations["RosSystem*VisitRos.RosSystemUid"] == null) && (table.DataSet.Tables.Contains("RosSystem")))
      {
        relation = table.DataSet.Relations.Add("RosSystem*VisitRos.RosSystemUid", table.DataSet.Tables["RosSystem"].Columns["RosSystemUid"], table.DataSet.Tables["VisitRos"].Columns["RosSystemUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if ((table.DataSet.Relations["Visit*VisitRos.VisitUid"] == null) && (table.DataSet.Tables.Contains("Visit")))
      {
        relation = table.DataSet.Relations.Add("Visit*VisitRos.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitRos"].Columns["VisitUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        // Only the Visit relation cascades deletes: removing a Visit row in the DataSet also
        // removes its VisitRos rows. Key updates still do not propagate.
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    /// <summary>
    /// Linear scan using string ==, so the match is ordinal and case-sensitive; for example
    /// "visitrosuid" returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string col in columns)
      {
        if (col == propName)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Lists the 15 properties that must have a value; the other six, and any unknown name, return
    /// false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
      case "VisitRosUid":
          return true;
      case "VisitUid":
          return true;
      case "RosSystemUid":
          return true;
      case "RosSymptomUid":
          return true;
      case "RosSystemDisplayOrder":
          return true;
      case "RosSystemSystemDisplayOrder":
          return true;
      case "DisplayOrder":
          return true;
      case "DenyFlag":
          return true;
      case "AllNormalFlag":
          return true;
      case "NeedToReview":
          return true;
      case "ProviderReviewed":
          return true;
      case "IsDelete":
          return true;
      case "IsAddendum":
          return true;
      case "IsPatientInput":
          return true;
      case "LastModifiedDate":
          return true;
      default:
          return false; 
      }
    }

    /// <summary>
    /// Every name, known or not, falls to default, so no property is hidden.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
      default:
          return false;
      }
    }

    /// <summary>
    /// Always false, in line with the empty largeProperties array.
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
    /// Only the two VARCHAR name columns have a size limit, 100. Every other name gets -1,
    /// including the TEXT columns and unknown names.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
      case "RosSystemName":
          return 100;
      case "RosSymptomName":
          return 100;
      default:
          return -1; 
      }
    }

    /// <summary>
    /// No property has a scale, so every name gets -1.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
      default:
          return -1; 
      }
    }
    /// <summary>
    /// Precision follows the integer type: 10 for the INTEGER display-order columns, 5 for the
    /// SMALLINT FollowupFlag, and -1 for everything else.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
      case "RosSystemDisplayOrder":
          return 10;
      case "RosSystemSystemDisplayOrder":
          return 10;
      case "DisplayOrder":
          return 10;
      case "FollowupFlag":
          return 5;
      default:
          return -1; 
      }
    }
    /// <summary>
    /// Only LastModifiedDate is marked UTC; every other name, including unknown ones, gets
    /// DateTimeBehavior.None.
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
    /// Returns the SQL type name for each of the 21 properties. Unlike GetPropertyType, an unknown
    /// name throws ApplicationException instead of deferring to the base.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
      case "VisitRosUid": 
        return "UNIQUEIDENTIFIER";
      case "VisitUid": 
        return "UNIQUEIDENTIFIER";
      case "RosSystemUid": 
        return "UNIQUEIDENTIFIER";
      case "RosSymptomUid": 
        return "UNIQUEIDENTIFIER";
      case "RosSystemName": 
        return "VARCHAR";
      case "RosSymptomName": 
        return "VARCHAR";
      case "RosSystemDisplayOrder": 
        return "INTEGER";
      case "RosSystemSystemDisplayOrder": 
        return "INTEGER";
      case "DisplayOrder": 
        return "INTEGER";
      case "DenyFlag": 
        return "BIT";
      case "AllNormalFlag": 
        return "BIT";
      case "FollowupFlag": 
        return "SMALLINT";
      case "NeedToReview": 
        return "BIT";
      case "ProviderReviewed": 
        return "BIT";
      case "Notes": 
        return "TEXT";
      case "AddendumNotes": 
        return "TEXT";
      case "IsDelete": 
        return "BIT";
      case "IsAddendum": 
        return "BIT";
      case "IsPatientInput": 
        return "BIT";
      case "LastModifiedByUid": 
        return "UNIQUEIDENTIFIER";
      case "LastModifiedDate": 
        return "DATETIME";
      default: 
        throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Unknown names fall through to the base implementation rather than throwing.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
      case "VisitRosUid": 
        return typeof(System.Guid);
      case "VisitUid": 
        return typeof(System.Guid);
      case "RosSystemUid": 
        return typeof(System.Guid);
      case "RosSymptomUid": 
        return typeof(System.Guid);
      case "RosSystemName": 
        return typeof(System.String);
      case "RosSymptomName": 
        return typeof(System.String);
      case "RosSystemDisplayOrder": 
        return typeof(System.Int32);
      case "RosSystemSystemDisplayOrder": 
        return typeof(System.Int32);
      case "DisplayOrder": 
        return typeof(System.Int32);
      case "DenyFlag": 
        return typeof(System.Boolean);
      case "AllNormalFlag": 
        return typeof(System.Boolean);
      case "FollowupFlag": 
        return typeof(System.Int16);
      case "NeedToReview": 
        return typeof(System.Boolean);
      case "ProviderReviewed": 
        return typeof(System.Boolean);
      case "Notes": 
        return typeof(System.String);
      case "AddendumNotes": 
        return typeof(System.String);
      case "IsDelete": 
        return typeof(System.Boolean);
      case "IsAddendum": 
        return typeof(System.Boolean);
      case "IsPatientInput": 
        return typeof(System.Boolean);
      case "LastModifiedByUid": 
        return typeof(System.Guid);
      case "LastModifiedDate": 
        return typeof(System.DateTime);
      default: 
        return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Keyed by the foreign-key column, not by the relation name used in GetRelationInfos. It
    /// builds a new RelationInfo with the same arguments as the matching entry there, and returns
    /// null for any property that is not a foreign key.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
      case "RosSymptomUid": 
        return new RelationInfo(Factory, typeof(ListSymptom), typeof(VisitRos), "SymptomUid", "RosSymptomUid");
      case "RosSystemUid": 
        return new RelationInfo(Factory, typeof(RosSystem), typeof(VisitRos), "RosSystemUid", "RosSystemUid");
      case "VisitUid": 
        return new RelationInfo(Factory, typeof(Visit), typeof(VisitRos), "VisitUid", "VisitUid");
      default: 
        return null;
      }
    }

    /// <summary>
    /// Throws ApplicationException for every name, so no property has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
    #endregion //EntityMap Implementation
  }
}
