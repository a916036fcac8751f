/*
 * Describes the ListJobScheduleTimeBase table for the entity layer: its nine columns, its single
 * Guid key and its one relation to JobSchedule. The static arrays feed the property overrides and
 * HasColumn. WriteBasicSchema and WriteRelations build the matching DataTable columns and DataSet
 * relation. The per-property switches answer type, size, precision, requiredness and date handling
 * by column name, so a column added to one place must be added to the arrays, the schema and each
 * switch together.
 */
namespace cyviRix.Prm.BusinessObject
{
 using System;
 using System.Data;
 using System.Collections;
 using System.Collections.Generic;
 using System.Collections.Specialized;
 using Neo.Framework;
 using Neo.Core;


 [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class ListJobScheduleTimeBaseMap : EntityMap
 {
  /// <summary>
  /// The one key column here is also set as the DataTable primary key in WriteBasicSchema and
  /// joined to JobSchedule in both relation methods.
  /// </summary>
  private static readonly string[] pkcolumns = new string[]{ "JobScheduleTimeBaseUid"};
  /// <summary>
  /// HasColumn searches this array. Its order matches the order in which WriteBasicSchema adds the
  /// DataTable columns.
  /// </summary>
  private static readonly string[] columns = new string[]{ "JobScheduleTimeBaseUid", "Name", "EnumName", "ExternalID", "Inactive", "Value", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
  /// <summary>
  /// Holds the same names in the same order as columns, so every column is also exposed as an
  /// attribute.
  /// </summary>
  private static readonly string[] attributes = new string[]{ "JobScheduleTimeBaseUid", "Name", "EnumName", "ExternalID", "Inactive", "Value", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
  /// <summary>
  /// This name must equal the key added in GetRelationInfos.
  /// </summary>
  private static readonly string[] relations = new string[]{ "JobScheduleJobScheduleTimeBase"};
  private static readonly string[] uniqueindexes = new string[]{};
  private static readonly string[] largeProperties = new string[]{};
  /// <summary>
  /// A single static instance is returned by ExtendedProperties, so every instance of this map
  /// shares the same dictionary.
  /// </summary>
  private static readonly StringDictionary extendedProperties = new StringDictionary();


  /// <summary>
  /// A null input yields an empty list rather than null. AddRange is reached through the
  /// EntityObjectCollection&lt;ListJobScheduleTimeBase&gt; cast of the new list.
  /// </summary>
  public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
  {
   EntityObjectList<ListJobScheduleTimeBase> aList = new EntityObjectList<ListJobScheduleTimeBase>();
   if (list != null)
    ((EntityObjectCollection<ListJobScheduleTimeBase>)aList).AddRange(list);
   return aList;
  }


  public override Type ObjectType
  {
   get 
   { return typeof(ListJobScheduleTimeBase);}
  }
  public override Type ObjectTypeList
  {
   get 
   { return typeof(EntityObjectList<ListJobScheduleTimeBase>);}
  }
  public override string TableName
  {
   get { return "ListJobScheduleTimeBase";}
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
  /// <summary>
  /// Both ClassMaps and ClassMapColumn return null for this table.
  /// </summary>
  private static readonly IDictionary<object, Type> classMaps = null; 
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
  public override string DatabaseSuffix
  {
   get { return ""; }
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
  /// Returns null for any name, including names not in the empty UniqueIndexes array, so callers
  /// get null rather than an empty array.
  /// </summary>
  public override string[] GetUniqueIndexColumns(string uniqueIndex)
  {
   return null;
  }
  public override System.Collections.Specialized.StringDictionary ExtendedProperties
  {
   get { return extendedProperties; }
  }

  /// <summary>
  /// Returns one entry, so the Hashtable capacity of 1 fits it exactly. It links this type to
  /// JobSchedule on JobScheduleTimeBaseUid on both sides, with Rule.None for update and delete,
  /// which matches WriteRelations.
  /// </summary>
  protected override IDictionary GetRelationInfos()
  {
   IDictionary relationInfo = new Hashtable(1);
   relationInfo.Add("JobScheduleJobScheduleTimeBase",new Neo.Core.Util.RelationInfo(Factory, typeof(ListJobScheduleTimeBase), typeof(JobSchedule), "JobScheduleTimeBaseUid","JobScheduleTimeBaseUid",Rule.None,Rule.None));
   return relationInfo;
  }

  /// <summary>
  /// Key values come from NewGuidPkInitializer, and the key column is typed System.Guid in both the
  /// schema and GetPropertyType.
  /// </summary>
  public override IPkInitializer GetPkInitializer()
  {
   return new NewGuidPkInitializer();
  }


  /// <summary>
  /// Only Name, EnumName, ExternalID, Value and LastModifiedByUid set AllowDBNull explicitly.
  /// Inactive, LastModifiedDate and UserDefined keep the DataColumn default, and IsRequired reports
  /// them as required instead.
  /// </summary>
  protected override void WriteBasicSchema(DataTable table)
  {
   DataColumn column;

   column = table.Columns.Add("JobScheduleTimeBaseUid", typeof(System.Guid));
   column.Unique=true;

   column = table.Columns.Add("Name", typeof(string));
   column.AllowDBNull=true;

   column = table.Columns.Add("EnumName", typeof(string));
   column.AllowDBNull=true;

   column = table.Columns.Add("ExternalID", typeof(string));
   column.AllowDBNull=true;

   column = table.Columns.Add("Inactive", typeof(bool));

   column = table.Columns.Add("Value", typeof(int));
   column.AllowDBNull=true;

   column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
   column.AllowDBNull=true;

   column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

   // The CLR type is short, while GetPropertyTypeName reports TINYINT and GetPropertyPrecision
   // reports 3 for this column.
   column = table.Columns.Add("UserDefined", typeof(short));

   // primary key
   table.PrimaryKey = new DataColumn[] { table.Columns["JobScheduleTimeBaseUid"] };
  }


  /// <summary>
  /// Adds the relation only when no relation of that name exists yet and a JobSchedule table is
  /// already in the same DataSet. Repeated calls therefore add nothing, and a call made before
  /// JobSchedule is loaded adds nothing. table.DataSet must be non-null.
  /// </summary>
  protected override void WriteRelations(DataTable table)
  {
   DataRelation dataRelation;
   // JobScheduleJobScheduleTimeBase
   if (table.DataSet.Relations["ListJobScheduleTimeBase*JobSchedule.JobScheduleTimeBaseUid"]==null && table.DataSet.Tables.Contains("JobSchedule"))
   {
    // DataRelationCollection.Add(name, parent, child) makes ListJobScheduleTimeBase the parent and
    // JobSchedule the child.
    dataRelation = table.DataSet.Relations.Add("ListJobScheduleTimeBase*JobSchedule.JobScheduleTimeBaseUid", table.DataSet.Tables["ListJobScheduleTimeBase"].Columns["JobScheduleTimeBaseUid"], table.DataSet.Tables["JobSchedule"].Columns["JobScheduleTimeBaseUid"]);
    // The child foreign key constraint created with the relation is set to Rule.None, so changing
    // or deleting a parent key does not cascade to JobSchedule rows.
    dataRelation.ChildKeyConstraint.UpdateRule =Rule.None; dataRelation.ChildKeyConstraint.DeleteRule =Rule.None;
   }
  }

  /// <summary>
  /// Uses ordinal, case-sensitive string equality, so "name" returns false while "Name" returns
  /// true.
  /// </summary>
  public override bool HasColumn(string propName)
  {
   foreach (string colName in columns)
   {
    if (colName == propName)
     return true;
   }
   return false;
  }
  
  /// <summary>
  /// The four columns reported as required here are the same four that WriteBasicSchema leaves
  /// without an explicit AllowDBNull.
  /// </summary>
  public override bool IsRequired(string propName)
  {
   switch (propName)
   {
    case "JobScheduleTimeBaseUid":
     return true;
    case "Inactive":
     return true;
    case "LastModifiedDate":
     return true;
    case "UserDefined":
     return true;
    default:
     return false;
   }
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
  /// Lengths apply only to the VARCHAR columns. For example, ExternalID gives 25, and any other
  /// name, unknown ones included, gives -1.
  /// </summary>
  public override int GetPropertyMaxSize(string propName)
  {
   switch (propName)
   {
    case "Name":
     return 50;
    case "EnumName":
     return 50;
    case "ExternalID":
     return 25;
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
  /// Value reports 10 and UserDefined reports 3. All other names give -1, as every name does in
  /// GetPropertyScale.
  /// </summary>
  public override int GetPropertyPrecision(string propName)
  {
   switch (propName)
   {
    case "Value":
     return 10;
    case "UserDefined":
     return 3;
    default:
     return -1;
   }
  }


  /// <summary>
  /// Only LastModifiedDate is flagged as UTC, which matches the column that ListLabBillCode-style
  /// entities store via ToUniversalTime.
  /// </summary>
  public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
  {
   if (propName == "LastModifiedDate")
   {
    return DateTimeBehavior.Utc;
   }
   else
   {
    return DateTimeBehavior.None;
   }
  }

  /// <summary>
  /// An unknown name throws ApplicationException here, whereas GetPropertyType defers unknown names
  /// to the base class.
  /// </summary>
  public override string GetPropertyTypeName(string propName)
  {
   switch (propName)
   {
    case "JobScheduleTimeBaseUid":
     return "UNIQUEIDENTIFIER";
    case "Name":
     return "VARCHAR";
    case "EnumName":
     return "VARCHAR";
    case "ExternalID":
     return "VARCHAR";
    case "Inactive":
     return "BIT";
    case "Value":
     return "INTEGER";
    case "LastModifiedByUid":
     return "UNIQUEIDENTIFIER";
    case "LastModifiedDate":
     return "DATETIME";
    case "UserDefined":
     return "TINYINT";
    default:
     throw new ApplicationException("Unable to find property "+propName);
   }
  }


  public override Type GetPropertyType(string propName)
  {
   switch (propName)
   {
    case "JobScheduleTimeBaseUid":
     return typeof(System.Guid);
    case "Name":
     return typeof(string);
    case "EnumName":
     return typeof(string);
    case "ExternalID":
     return typeof(string);
    case "Inactive":
     return typeof(bool);
    case "Value":
     return typeof(int);
    case "LastModifiedByUid":
     return typeof(System.Guid);
    case "LastModifiedDate":
     return typeof(System.DateTime);
    case "UserDefined":
     return typeof(short);
    default:
     return base.GetPropertyType(propName);
   }
  }

  /// <summary>
  /// Returns null for every name, including the relation name JobScheduleJobScheduleTimeBase.
  /// </summary>
  public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
  {
   switch (propName)
   {
    default:
     return null;
   }
  }


  /// <summary>
  /// Throws for every name, so no property of this map has an XML root name.
  /// </summary>
  public override string GetXmlPropertyRootName(string propName)
  {
   throw new ApplicationException("Unable to find property "+propName);
  }

 }
}
