/*
 * Describes to the Neo persistence framework how ListClaimBatchStatus entities map onto the
 * ListClaimBatchStatus table, which is not a view. The static arrays at the end of the class hold
 * the column, key and relation lists, and the property getters return them as they are. The
 * per-property switch methods report SQL type, CLR type, size, precision and whether a value is
 * required. WriteBasicSchema builds the columns and primary key of an in-memory DataTable, and
 * WriteRelations links that table to eClaimFile once both are in the same DataSet. A single
 * relation ties a batch status to eClaimFile rows through TransmissionStatusUid.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Maps the ListClaimBatchStatus entity to the database.
  /// </summary>
  ///
  [ExcludeFromCodeCoverageAttribute]
  public class ListClaimBatchStatusMap : EntityMap
  {
    /// <summary>
    /// Wraps any enumerable of entities in a list typed for ListClaimBatchStatus. A null input
    /// gives an empty list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject>  list)
    {
      var entityList = new EntityObjectList<ListClaimBatchStatus>();
      if (list != null)
        entityList.AddRange(list);
      return entityList;
    }

    //properties
    public override Type ObjectType
    {
      get { return typeof(ListClaimBatchStatus); }
    }
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ListClaimBatchStatus>); }
    }
    public override string TableName
    {
      get { return "ListClaimBatchStatus"; }
    }
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }
    public override string[] Columns
    {
      get { return columns; }
    }
    public override string[] Attributes
    {
      get { return attributes; }
    }
    public override string[] Relations
    {
      get { return relations; }
    }
    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }
    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }
    public override bool IsView
    {
      get { return false; }
    }
    public override bool IsUDFView
    {
      get { return false; }
    }
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }
    public override bool CustomInsertCommand
    {
      get { return false; }
    }
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }
    public override string  DatabaseSuffix
    {
      get { return "";  }
    }
    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Every name gives null, which matches the empty uniqueindexes array: the table declares no
    /// unique index besides its key.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      switch (uniqueIndex)
      {
        default:
          return null;
      }
    }
    
    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }
    
    // Relation setup
    protected override IDictionary GetRelationInfos()
    {
      // The key "eClaimFileTransmissionStatus" is the same name listed in the relations array. The
      // relation joins BatchStatusUid here to TransmissionStatusUid on eClaimFile, with Rule.None
      // for both update and delete.
      IDictionary infos = new Hashtable(1);
      infos.Add("eClaimFileTransmissionStatus", new RelationInfo(base.Factory, typeof(ListClaimBatchStatus), typeof(eClaimFile), "BatchStatusUid", "TransmissionStatusUid", Rule.None, Rule.None));
      return infos;
    }

    /// <summary>
    /// Returns a new instance of GuidPkInitializer
    /// </summary>
    /// <returns></returns>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Columns are added in the same order as the columns array. Nullability is set only for the
    /// optional ones; the required set is what IsRequired reports.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
  
      
      DataColumn col1 = table.Columns.Add(@"BatchStatusUid", typeof(Guid));
      col1.Unique = true;
      DataColumn col2 = table.Columns.Add(@"ExternalId", typeof(String));
      col2.AllowDBNull = true;
      DataColumn col3 = table.Columns.Add(@"Inactive", typeof(Boolean));
  
      DataColumn col4 = table.Columns.Add(@"Name", typeof(String));
      col4.AllowDBNull = true;
      DataColumn col5 = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
      col5.AllowDBNull = true;
      DataColumn col6 = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
  
      DataColumn col7 = table.Columns.Add(@"UserDefined", typeof(Int16));
      
      // The primary key is assigned last, because it needs BatchStatusUid to exist already; it
      // duplicates the Unique flag set on that column.
      table.PrimaryKey = new DataColumn[] { table.Columns["BatchStatusUid"] };
    }

    protected override void WriteRelations(DataTable table)
    {
      // The relation is added only once per DataSet and only when eClaimFile is loaded. Adding a
      // second relation with the same name would throw, and a missing eClaimFile table would leave
      // a null where the child column is looked up.
      if (table.DataSet.Relations["ListClaimBatchStatus*eClaimFile.TransmissionStatusUid"]==null && table.DataSet.Tables.Contains("eClaimFile"))
      {
        DataRelation relation = table.DataSet.Relations.Add("ListClaimBatchStatus*eClaimFile.TransmissionStatusUid", table.DataSet.Tables["ListClaimBatchStatus"].Columns["BatchStatusUid"], table.DataSet.Tables["eClaimFile"].Columns["TransmissionStatusUid"]);
        // Rule.None stops changes to or removal of a status row from cascading to eClaimFile rows
        // that point to it.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// Uses a linear, case-sensitive exact match against the columns array, so "name" returns false
    /// where "Name" returns true.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string col in columns)
      {
        if (col == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// These four are the columns that WriteBasicSchema leaves without AllowDBNull set; any other
    /// name, unknown ones included, counts as optional.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "BatchStatusUid":
        case "Inactive":
        case "LastModifiedDate":
        case "UserDefined":
          return true;
        default:
          return false;
      }
    }

    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }

    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }

    /// <summary>
    /// Only the two string columns have a length limit, for example "Name" gives 50. -1 means no
    /// size is declared.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ExternalId":
          return 24;
        case "Name":
          return 50;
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
    

    /// <summary>
    /// Only UserDefined reports a precision (3); every other property gives -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "UserDefined":
          return 3;
        default:
          return -1;
      }
    }

    /// <summary>
    /// Every property, LastModifiedDate included, gets DateTimeBehavior.None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastModifiedDate":
          return DateTimeBehavior.None;
        default:
          return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// An unknown property name throws here, while GetPropertyType hands unknown names to the base
    /// class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
      case "BatchStatusUid":
        return "UNIQUEIDENTIFIER";
      case "ExternalId":
        return "VARCHAR";
      case "Inactive":
        return "BIT";
      case "Name":
        return "VARCHAR";
      case "LastModifiedByUid":
        return "UNIQUEIDENTIFIER";
      case "LastModifiedDate":
        return "DATETIME";
      case "UserDefined":
        return "TINYINT";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
      case "BatchStatusUid":
        return typeof(Guid);
      case "ExternalId":
        return typeof(String);
      case "Inactive":
        return typeof(Boolean);
      case "Name":
        return typeof(String);
      case "LastModifiedByUid":
        return typeof(Guid);
      case "LastModifiedDate":
        return typeof(DateTime);
      case "UserDefined":
        return typeof(Int16);
        default:
          return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        default:
          return null;
      }
    }

    /// <summary>
    /// No property of this entity has an XML root name, so every call throws.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
    
    static readonly string[] pkcolumns = new string[]{"BatchStatusUid", };
    /// <summary>
    /// columns and attributes list the same seven names in the same order; HasColumn searches
    /// columns.
    /// </summary>
    static readonly string[] columns = new string[]{"BatchStatusUid", "ExternalId", "Inactive", "Name", "LastModifiedByUid", "LastModifiedDate", "UserDefined", };
    static readonly string[] attributes = new string[]{"BatchStatusUid", "ExternalId", "Inactive", "Name", "LastModifiedByUid", "LastModifiedDate", "UserDefined", };
    static readonly string[] relations = new string[]{"eClaimFileTransmissionStatus", };
    static readonly string[] uniqueindexes = new string[0];
    static readonly string[] largeProperties = new string[0];
    /// <summary>
    /// One empty static dictionary, shared by every instance, backs ExtendedProperties.
    /// </summary>
    static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null here goes with the null ClassMapColumn, so no per-row subclass mapping is declared.
    /// </summary>
    static readonly IDictionary<object, Type> classMaps = null;
  }
}
