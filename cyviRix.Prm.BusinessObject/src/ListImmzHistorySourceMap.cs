/*
 * Describes the ListImmzHistorySource table to the Neo entity framework: its columns and their
 * types, which are required, their sizes and precision, the date-time handling, and how it links
 * to the ImmunizationHistory and TypeofVaccineDefault tables. WriteBasicSchema builds the
 * DataTable columns and primary key. WriteRelations adds the two DataSet relations.
 * GetRelationInfos describes the same two links by name for the framework. The per-property
 * lookups are switch statements over the column names. The static arrays at the bottom hold the
 * column, key and relation lists and are shared by every instance of the map. New primary keys are
 * fresh Guids.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
 [ExcludeFromCodeCoverage]
 public class ListImmzHistorySourceMap : EntityMap
 {
 protected override System.Collections.IDictionary GetRelationInfos()
 {
  // The keys are the same names listed in the static relations array, and the capacity of 2
  // matches the two entries added below.
  System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
  // ListImmzHistorySource is the parent and ImmunizationHistory the child, joined on
  // ImmzHistorySourceUid on both sides, with Rule.None for both the update and the delete rule.
  relationInfos.Add("ImmunizationHistoryImmzHistorySource", new RelationInfo(Factory, typeof(ListImmzHistorySource), typeof(ImmunizationHistory), "ImmzHistorySourceUid", "ImmzHistorySourceUid", System.Data.Rule.None, System.Data.Rule.None));
  relationInfos.Add("TypeofVaccineDefaultImmzHistorySource", new RelationInfo(Factory, typeof(ListImmzHistorySource), typeof(TypeofVaccineDefault), "ImmzHistorySourceUid", "ImmzHistorySourceUid", System.Data.Rule.None, System.Data.Rule.None));
  return relationInfos;
 }

 public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
 {
  var entities = new EntityObjectList<ListImmzHistorySource>();
  // A null input gives an empty typed list rather than null.
  if (list != null)
  {
   entities.AddRange(list);
  }
  return entities;
 }

 public override IPkInitializer GetPkInitializer() {
  return new NewGuidPkInitializer();
 }


 protected override void WriteBasicSchema(System.Data.DataTable table)
 {
 System.Data.DataColumn column;
  column = table.Columns.Add("ImmzHistorySourceUid", typeof(System.Guid));
  // Setting the primary key further down also makes this column unique and non-null.
  column.Unique = true;

  column = table.Columns.Add("ExternalID", typeof(string));
  column.AllowDBNull = true;

  // No AllowDBNull setting is made for Code, Name, DisplayOrder, UserDefined, Inactive or
  // LastModifiedDate; IsRequired reports these columns as required.
  column = table.Columns.Add("Code", typeof(string));

  column = table.Columns.Add("Name", typeof(string));

  column = table.Columns.Add("DisplayOrder", typeof(System.Int16));

  column = table.Columns.Add("Notes", typeof(string));
  column.AllowDBNull = true;

  // UserDefined is held as Int16 in memory, while GetPropertyTypeName reports TINYINT and
  // GetPropertyPrecision reports 3.
  column = table.Columns.Add("UserDefined", typeof(System.Int16));

  column = table.Columns.Add("Inactive", typeof(bool));

  column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
  column.AllowDBNull = true;

  column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

  // In ADO.NET, assigning PrimaryKey also sets Unique to true and AllowDBNull to false on the key
  // column.
  table.PrimaryKey = new DataColumn[] { table.Columns["ImmzHistorySourceUid"] };

 }

 protected override void WriteRelations(System.Data.DataTable table)
 {
 System.Data.DataRelation relation;
  // Both checks must pass. A relation name already in the DataSet would make Relations.Add throw
  // on a second call, and without the child table Tables["ImmunizationHistory"] is null, so
  // reading its Columns would throw.
  if (table.DataSet.Relations["ListImmzHistorySource*ImmunizationHistory.ImmzHistorySourceUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
  {
   relation = table.DataSet.Relations.Add("ListImmzHistorySource*ImmunizationHistory.ImmzHistorySourceUid",
    table.DataSet.Tables["ListImmzHistorySource"].Columns["ImmzHistorySourceUid"],
    table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzHistorySourceUid"]);
   // ForeignKeyConstraint rules default to Cascade. Setting None keeps key changes and deletes on
   // a ListImmzHistorySource row from being applied to its child rows.
   relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
   relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
  }
  // This is the same pattern for TypeofVaccineDefault: the relation is added only once, and only
  // when that table is present.
  if (table.DataSet.Relations["ListImmzHistorySource*TypeofVaccineDefault.ImmzHistorySourceUid"] == null && table.DataSet.Tables.Contains("TypeofVaccineDefault"))
  {
   relation = table.DataSet.Relations.Add("ListImmzHistorySource*TypeofVaccineDefault.ImmzHistorySourceUid",
    table.DataSet.Tables["ListImmzHistorySource"].Columns["ImmzHistorySourceUid"],
    table.DataSet.Tables["TypeofVaccineDefault"].Columns["ImmzHistorySourceUid"]);
   relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
   relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
  }
 }

 // Basic Schema Members
 public override string TableName { get { return "ListImmzHistorySource"; } }
 public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
 public override string[] Columns { get { return columns; } }
 public override string[] Attributes { get { return attributes; } }
 public override string[] Relations { get { return relations; } }
 public override string[] LargeProperties { get { return largeProperties; } }
 public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
 public override bool IsView { get { return false; } }
 public override bool IsUDFView { get { return false; } }
 public override bool CustomUpdateCommand { get { return false; } }
 public override bool CustomInsertCommand { get { return false; } }
 public override bool CustomDeleteCommand { get { return false; } }
 public override string DatabaseSuffix { get { return ""; } }
 public override string ClassMapColumn { get { return null ; } }
 public override string[] UniqueIndexes { get { return uniqueindexes; } }
 /// <summary>
 /// Returns null for every index name; the uniqueindexes array is empty.
 /// </summary>
 public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
 public override Type ObjectType { get { return typeof(ListImmzHistorySource); } }
 public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListImmzHistorySource>); } }

 // Growable Schema Members
 public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
 /// <summary>
 /// This is a linear, case-sensitive scan of the columns array, so "code" returns false while
 /// "Code" returns true.
 /// </summary>
 public override bool HasColumn(string propName)
 {
  foreach (string name in columns)
  {
   if (name == propName)
    return true;
  }
  return false;
 }
 /// <summary>
 /// The required set matches the columns WriteBasicSchema leaves without AllowDBNull = true.
 /// ExternalID, Notes and LastModifiedByUid are optional. An unknown name returns false instead of
 /// throwing.
 /// </summary>
 public override bool IsRequired(string propName)
 {
  switch (propName)
  {
   case "ImmzHistorySourceUid":
    return true;
   case "Code":
    return true;
   case "Name":
    return true;
   case "DisplayOrder":
    return true;
   case "UserDefined":
    return true;
   case "Inactive":
    return true;
   case "LastModifiedDate":
    return true;
   default:
    return false;
  } // switch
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
 /// Only the three VARCHAR columns have lengths. Every other column, including the TEXT column
 /// Notes and any unknown name, gives -1.
 /// </summary>
 public override int GetPropertyMaxSize(string propName)
 {
  switch (propName)
  {
   case "ExternalID":
    return 25;
   case "Code":
    return 50;
   case "Name":
    return 255;
   default:
    return -1;
  } // switch
 }

 public override int GetPropertyScale(string propName)
 {
  switch (propName)
  {
   default:
    return -1;
  } // switch
 }

 /// <summary>
 /// Only the integer columns have a precision: 5 for SMALLINT DisplayOrder and 3 for TINYINT
 /// UserDefined.
 /// </summary>
 public override int GetPropertyPrecision(string propName)
 {
  switch (propName)
  {
   case "DisplayOrder":
    return 5;
   case "UserDefined":
    return 3;
   default:
    return -1;
  } // switch
 }

 /// <summary>
 /// Only LastModifiedDate is flagged as UTC; all other names, including unknown ones, give None.
 /// </summary>
 public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
 {
  switch (propName)
  {
   case "LastModifiedDate":
    return DateTimeBehavior.Utc ;
   default:
    return DateTimeBehavior.None;
  } // switch
 }

 /// <summary>
 /// Unlike IsRequired, which returns false, and GetPropertyType, which defers to the base, this
 /// throws ApplicationException for an unknown name.
 /// </summary>
 public override string GetPropertyTypeName(string propName)
 {
  switch (propName)
  {
   case "ImmzHistorySourceUid": 
    return "UNIQUEIDENTIFIER";
   case "ExternalID": 
    return "VARCHAR";
   case "Code": 
    return "VARCHAR";
   case "Name": 
    return "VARCHAR";
   case "DisplayOrder": 
    return "SMALLINT";
   case "Notes": 
    return "TEXT";
   case "UserDefined": 
    return "TINYINT";
   case "Inactive": 
    return "BIT";
   case "LastModifiedByUid": 
    return "UNIQUEIDENTIFIER";
   case "LastModifiedDate": 
    return "DATETIME";
   default:
    throw new System.ApplicationException("Unable to find property " + propName);
  } // switch
 }

 public override Type GetPropertyType(string propName)
 {
  switch (propName)
  {
   case "ImmzHistorySourceUid": 
    return typeof(System.Guid);
   case "ExternalID": 
    return typeof(string);
   case "Code": 
    return typeof(string);
   case "Name": 
    return typeof(string);
   case "DisplayOrder": 
    return typeof(System.Int16);
   case "Notes": 
    return typeof(string);
   case "UserDefined": 
    return typeof(System.Int16);
   case "Inactive": 
    return typeof(bool);
   case "LastModifiedByUid": 
    return typeof(System.Guid);
   case "LastModifiedDate": 
    return typeof(System.DateTime);
   default:
    // Names not in this table are resolved by EntityMap.
    return base.GetPropertyType(propName);
  } // switch
 }

 /// <summary>
 /// Returns null for every property name; relations are described through GetRelationInfos instead.
 /// </summary>
 public override RelationInfo GetPropertyRelationInfo(string propName)
 {
  return null;
 }

 public override string GetXmlPropertyRootName(string propName)
 {
  // Throws for every name, known or not.
  throw new System.ApplicationException("Unable to find property " + propName);
 }

 // Member vars
 private static readonly string[] pkcolumns = { "ImmzHistorySourceUid" };
 /// <summary>
 /// The order matches the column order WriteBasicSchema uses, and HasColumn scans this array.
 /// </summary>
 private static readonly string[] columns = { "ImmzHistorySourceUid", "ExternalID", "Code", "Name", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
 private static readonly string[] attributes = { "ImmzHistorySourceUid", "ExternalID", "Code", "Name", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
 private static readonly string[] relations = { "ImmunizationHistoryImmzHistorySource", "TypeofVaccineDefaultImmzHistorySource" };
 private static readonly string[] uniqueindexes = { };
 private static readonly string[] largeProperties = {  };
 private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
 private static readonly IDictionary<object, Type> classMaps = null;
}
} // cyviRix.Prm.BusinessObject
