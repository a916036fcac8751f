/*
 * Maps the TransmissionOutbound table onto the Neo object layer. The map class holds the metadata:
 * column and property names, the single Guid key, SQL and CLR types, sizes, which properties are
 * required, and a cascading link to eRxProcessStatus rows keyed on TransmissionOutboundUid. The
 * factory turns a Guid key, a qualifier format string or a stored procedure name into typed
 * TransmissionOutbound objects or lists. The relation wrapper gives typed lists of related
 * objects. The same column names appear in several arrays and switches below, so a new column has
 * to be added to each of them to stay consistent.
 */
namespace cyviRix.Prm.BusinessObject
{
 using System;
 using System.Collections;
 using System.Data;
 using Neo.Core;
 using Neo.Framework;
 using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

 /// <summary>
 /// Typed wrapper over a relation to TransmissionOutbound objects. Every list method asks the
 /// context's EntityMapFactory for a new empty list and has the base class fill it, so each call
 /// returns a separate list object.
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class TransmissionOutboundRelation : ObjectRelationBase<TransmissionOutbound>
 {

  public TransmissionOutboundRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) {}
  public TransmissionOutboundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {}

  /// <summary>
  /// The base helper copies the related objects into the new list and is named for making it
  /// read-only, so callers should not plan to add to or remove from the result.
  /// </summary>
  public IEntityObjectList<TransmissionOutbound> GetReadOnlyList()
  {
   IEntityObjectList<TransmissionOutbound> objs = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionOutbound>();
   CopyToListAndMakeReadOnly(objs);
   return objs;
  }

  /// <summary>
  /// Declared with new so callers get the typed list rather than the base return type. Sorting is
  /// on one property name in direction dir.
  /// </summary>
  public new IEntityObjectList<TransmissionOutbound> GetSortedList(string propName, SortDirection dir)
  {
   IEntityObjectList<TransmissionOutbound> objs = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionOutbound>();
   this.CopyToListAndSort(objs, propName, dir);
   return objs;
  }

  /// <summary>
  /// Same as the single-property overload, but the sort uses several property names, in the order
  /// given, all in the one direction.
  /// </summary>
  public new IEntityObjectList<TransmissionOutbound> GetSortedList(string[] propertyNames, SortDirection dir)
  {
   IEntityObjectList<TransmissionOutbound> objs = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionOutbound>();
   this.CopyToListAndSort(objs, propertyNames, dir);
   return objs;
  }

  /// <summary>
  /// Sorts with a caller-supplied comparer instead of property names.
  /// </summary>
  public new IEntityObjectList<TransmissionOutbound> GetSortedList(IComparer comparer)
  {
   IEntityObjectList<TransmissionOutbound> objs = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionOutbound>();
   this.CopyToListAndSort(objs, comparer);
   return objs;
  }

  public new IEntityObjectList<TransmissionOutbound> Find(string qualifierFormat, params object[] parameters)
  {
   // The explicit cast throws InvalidCastException if the base result does not implement the typed
   // list interface.
   return (IEntityObjectList<TransmissionOutbound>)base.Find(qualifierFormat, parameters);
  }
 }

 /// <summary>
 /// Typed factory for TransmissionOutbound. The key-based methods wrap the Guid in a one-element
 /// object array because the base methods take one value per primary key column, and this table has
 /// only the single key TransmissionOutboundUid.
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class TransmissionOutboundFactory : ObjectFactoryTable<TransmissionOutbound>
 {
  public TransmissionOutboundFactory(ObjectContext context) : base (context) {}


  /// <summary>
  /// Delegates to the base CreateObject with the given key value and casts the result.
  /// </summary>
  public TransmissionOutbound CreateObject(System.Guid pkvalue)
  {
   return (TransmissionOutbound)base.CreateObject(new object[]{pkvalue});
  }
  /// <summary>
  /// Despite the name, this calls the base ReloadObject with the key.
  /// </summary>
  public TransmissionOutbound ReplaceObject(System.Guid arg0)
  {
   return (TransmissionOutbound)base.ReloadObject(new object[]{arg0});
  }
  /// <summary>
  /// Looks up an object by its key through the base FindObject and casts the result.
  /// </summary>
  public TransmissionOutbound FindObject(System.Guid arg0)
  {
   return (TransmissionOutbound)base.FindObject(new object[]{arg0});
  }

  public IEntityObjectList<TransmissionOutbound> Find(Qualifier q)
  { return base.Find(q); }

  public new IEntityObjectList<TransmissionOutbound> Find(string qualifierFormat, params object[] parameters)
  {
   // Builds the qualifier from the format string and its parameters, then takes the same path as
   // Find(Qualifier).
   Qualifier q = Qualifier.Format(qualifierFormat, parameters);
   return base.Find(q);
  }
  public IEntityObjectList<TransmissionOutbound> FetchEntityList(string sSPName, params object[] args)
  {
   // Runs the named stored procedure with args passed in order and casts the returned list.
   return (IEntityObjectList<TransmissionOutbound>)base.FindStoredProcedure(sSPName, args);
  }

  public IEntityObjectList<TransmissionOutbound> FindAllObjects()
  {
   return (IEntityObjectList<TransmissionOutbound>)base.FindAllObjects();
  }
  public IEntityObjectList<TransmissionOutbound> ReplaceEntityList(string sSPName, params object[] args)
  {
   // Goes through the ObjectContext rather than the base factory methods, then casts the returned
   // list.
   return (IEntityObjectList<TransmissionOutbound>)Context.ReplaceEntityList(sSPName, args);
  }
  public new IEntityObjectList<TransmissionOutbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
  {
   // The limit is passed to the base FindWithLimit along with the formatted qualifier, which caps
   // how many objects come back.
   Qualifier q = Qualifier.Format(qualifierFormat, parameters);
   return (IEntityObjectList<TransmissionOutbound>)base.FindWithLimit(limit, q);
  }

 }

 /// <summary>
 /// Static description of the TransmissionOutbound table. Apart from GetRelationInfos and
 /// CreateEntityList, the members return fixed arrays or switch results and keep no per-instance
 /// state.
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class TransmissionOutboundMap : EntityMap
 {
  public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
  {
   EntityObjectList<TransmissionOutbound> objlist = new EntityObjectList<TransmissionOutbound>();
   // A null source gives an empty typed list rather than null, so callers can enumerate the result
   // without a null check.
   if (list != null)
   {
    objlist.AddRange(list);
   }
   return objlist;
  }
  public override Type ObjectType { get { return typeof(TransmissionOutbound); } }
  public override Type ObjectTypeList { get { return typeof(EntityObjectList<TransmissionOutbound>); } }
  public override string TableName { get { return "TransmissionOutbound"; } }
  /// <summary>
  /// One key column. The factory's single-Guid methods and the key set in WriteBasicSchema both
  /// depend on this.
  /// </summary>
  private static readonly string[] pkcolumns = new string[]{
  "TransmissionOutboundUid",
  };
  public override string[] PrimaryKeyColumns
  { get { return pkcolumns; }
  }
  /// <summary>
  /// Database column names. HasColumn searches this array, and WriteBasicSchema adds its columns in
  /// the same order.
  /// </summary>
  private static readonly string[] columns = new string[]{
  "TransmissionOutboundUid",
  "TransmissionType",
  "Status",
  "Description",
  "RawMessage",
  "TransmissionControlXML",
  "ForeignObjectUid",
  "EnqueuedTimestamp",
  "NextSendAttempt",
  "LastTransmissionAttempt",
  "NumberOfTransmissionAttempts",
  "SuccessfulTransmissionTimestamp",
  "LastError",
  "IntermediateGenerationData",
  "StatusHistory",
  "ExternalStatus",
  "ExternalStatusDescription",
  "LastModifiedDate",
  "LastModifiedByUid",
  "ProviderUid",
  "PatientUid",
  "ServiceSiteUid",
  "ForeignObjectUid_2",
  "ForeignObjectUid_3",
  "ForeignObjectName",
  "ForeignObjectName_2",
  "ForeignObjectName_3",
  };
  public override string[] Columns
  { get { return columns; }
  }

  /// <summary>
  /// Property names, identical to the column names and in the same order, so a property name can
  /// also be used as a column name.
  /// </summary>
  private static readonly string[] attributes = new string[]{
  "TransmissionOutboundUid",
  "TransmissionType",
  "Status",
  "Description",
  "RawMessage",
  "TransmissionControlXML",
  "ForeignObjectUid",
  "EnqueuedTimestamp",
  "NextSendAttempt",
  "LastTransmissionAttempt",
  "NumberOfTransmissionAttempts",
  "SuccessfulTransmissionTimestamp",
  "LastError",
  "IntermediateGenerationData",
  "StatusHistory",
  "ExternalStatus",
  "ExternalStatusDescription",
  "LastModifiedDate",
  "LastModifiedByUid",
  "ProviderUid",
  "PatientUid",
  "ServiceSiteUid",
  "ForeignObjectUid_2",
  "ForeignObjectUid_3",
  "ForeignObjectName",
  "ForeignObjectName_2",
  "ForeignObjectName_3",
  };
  public override string[] Attributes
  { get { return attributes; }
  }
  /// <summary>
  /// The one relation name. It must match the key added in GetRelationInfos.
  /// </summary>
  private static readonly string[] relations = new string[]{
   "eRxProcessStatusTransmissionOutbound",
  };
  public override string[] Relations
  { get { return relations; }
  }
  private static readonly string[] uniqueindexes = new string[]{
  };
  public override string[] UniqueIndexes
  { get { return uniqueindexes; }
  }
  public override string[] GetUniqueIndexColumns(string uniqueIndex)
  {
   return null; // this class does not have any unique indexes
  }
  /// <summary>
  /// Empty, which matches IsLargeProperty returning false for every name.
  /// </summary>
  private static readonly string[] largeProperties = new string[]{
  };
  public override string[] LargeProperties
  {
   get { return largeProperties; }
  }

  /// <summary>
  /// A static instance returned by reference, so anything added to it is seen through every map
  /// instance.
  /// </summary>
  private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
  public override System.Collections.Specialized.StringDictionary ExtendedProperties
  {
   get
   {
    return extendedProperties;
   }
  }
  protected override System.Collections.IDictionary GetRelationInfos()
  {
   // A new table is built on each call. Parent TransmissionOutbound and child eRxProcessStatus are
   // joined on TransmissionOutboundUid on both sides, with no update rule and a cascading delete,
   // the same rules WriteRelations puts on the DataSet relation.
   IDictionary d = new Hashtable(1);
   d.Add("eRxProcessStatusTransmissionOutbound", new RelationInfo(base.Factory, typeof (TransmissionOutbound), typeof (eRxProcessStatus), "TransmissionOutboundUid", "TransmissionOutboundUid", Rule.None, System.Data.Rule.Cascade));
   return d;
  }
  /// <summary>
  /// No class mapping, consistent with ClassMapColumn returning null.
  /// </summary>
  private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
  public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
  {
   get
   {
    return classMaps;
   }
  }
  /// <summary>
  /// The map describes a plain table (not a view or UDF view) that uses the standard insert, update
  /// and delete commands.
  /// </summary>
  public override bool IsView { get { return false; } }
  public override bool IsUDFView { get { return false; } }
  public override bool CustomUpdateCommand { get { return false; } }
  public override bool CustomInsertCommand { get { return false; } }
  public override bool CustomDeleteCommand { get { return false; } }
  public override string DatabaseSuffix { get { return ""; } }
  public override string ClassMapColumn
  {
   get { return null; }
  }

  /// <summary>
  /// A new initializer on each call. The key is a Guid, so new objects get a fresh key value
  /// instead of one supplied by the database.
  /// </summary>
  public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
  protected override void WriteBasicSchema(DataTable table)
  {
   DataColumn col;

   // The key column is marked unique as soon as it is created.
   col = table.Columns.Add("TransmissionOutboundUid", typeof(System.Guid));
   col.Unique = true;
   col = table.Columns.Add("TransmissionType", typeof(string));
   col = table.Columns.Add("Status", typeof(short));
   col = table.Columns.Add("Description", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("RawMessage", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("TransmissionControlXML", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("ForeignObjectUid", typeof(System.Guid));
   col.AllowDBNull = true;
   col = table.Columns.Add("EnqueuedTimestamp", typeof(System.DateTime));
   col = table.Columns.Add("NextSendAttempt", typeof(System.DateTime));
   col = table.Columns.Add("LastTransmissionAttempt", typeof(System.DateTime));
   col.AllowDBNull = true;
   col = table.Columns.Add("NumberOfTransmissionAttempts", typeof(int));
   col = table.Columns.Add("SuccessfulTransmissionTimestamp", typeof(System.DateTime));
   col.AllowDBNull = true;
   col = table.Columns.Add("LastError", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("IntermediateGenerationData", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("StatusHistory", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("ExternalStatus", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("ExternalStatusDescription", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
   col.AllowDBNull = true;
   col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
   col.AllowDBNull = true;
   col = table.Columns.Add("ProviderUid", typeof(System.Guid));
   col.AllowDBNull = true;
   col = table.Columns.Add("PatientUid", typeof(System.Guid));
   col.AllowDBNull = true;
   col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
   col.AllowDBNull = true;
   col = table.Columns.Add("ForeignObjectUid_2", typeof(System.Guid));
   col.AllowDBNull = true;
   col = table.Columns.Add("ForeignObjectUid_3", typeof(System.Guid));
   col.AllowDBNull = true;
   col = table.Columns.Add("ForeignObjectName", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("ForeignObjectName_2", typeof(string));
   col.AllowDBNull = true;
   col = table.Columns.Add("ForeignObjectName_3", typeof(string));
   col.AllowDBNull = true;
   // The primary key is set after all columns exist. In ADO.NET, setting PrimaryKey also makes the
   // column unique and non-null.
   table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["TransmissionOutboundUid"]};
  }

  protected override void WriteRelations(DataTable table)
  {
   // Both checks are needed. Without the first, a second call would try to add a relation with the
   // same name and throw. Without the second, the child table lookup would return null when
   // eRxProcessStatus is not loaded into the DataSet.
   if (table.DataSet.Relations["TransmissionOutbound*eRxProcessStatus.TransmissionOutboundUid"] == null && table.DataSet.Tables.Contains("eRxProcessStatus"))
   {
    // This overload of Relations.Add also creates constraints, which gives ChildKeyConstraint a
    // value for the next two lines.
    DataRelation dr = table.DataSet.Relations.Add("TransmissionOutbound*eRxProcessStatus.TransmissionOutboundUid", table.DataSet.Tables["TransmissionOutbound"].Columns["TransmissionOutboundUid"], table.DataSet.Tables["eRxProcessStatus"].Columns["TransmissionOutboundUid"]);
    dr.ChildKeyConstraint.UpdateRule = Rule.None;
    // Deleting a TransmissionOutbound row in the DataSet also deletes its eRxProcessStatus rows,
    // while key changes are not passed on to the children.
    dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
   }
  }
  public override bool HasColumn(string propName)
  {
   // A linear, case-sensitive, ordinal search. For example, "Status" gives true, but "status"
   // gives false.
   foreach (string col in columns)
   {
    if (col == propName)
     return true;
   }
   return false;
  }
  public override bool IsRequired(string propName)
  {
   // Exactly six properties are required, and they are the columns WriteBasicSchema leaves without
   // an AllowDBNull line. Every other name, including unknown ones, gives false.
   switch (propName)
   {
    case "TransmissionOutboundUid":
     return true;
    case "TransmissionType":
     return true;
    case "Status":
     return true;
    case "EnqueuedTimestamp":
     return true;
    case "NextSendAttempt":
     return true;
    case "NumberOfTransmissionAttempts":
     return true;
   }
   return false;
  }
  public override bool IsHidden(string propName)
  {
   // No property is hidden, whatever name is passed.
   return false;
  }
  public override bool IsLargeProperty(string propName)
  {
   return false;
  }

  public override int GetPropertyMaxSize(string propName)
  {
   // Only the bounded text columns have a size. For example, "Description" gives 1000, while
   // "RawMessage" (TEXT), "TransmissionControlXML" (XML) and every non-string column fall through
   // to -1.
   switch (propName)
   {
    case "TransmissionType":
     return 50;
    case "Description":
     return 1000;
    case "ExternalStatus":
     return 1000;
    case "ForeignObjectName":
     return 125;
    case "ForeignObjectName_2":
     return 125;
    case "ForeignObjectName_3":
     return 125;
   }
    return -1;
  }
  public override int GetPropertyScale(string propName)
  {
    // Scale is -1 for every property, since no column here is decimal.
    return -1;
  }
  public override int GetPropertyPrecision(string propName)
  {
   // Precision is the maximum number of decimal digits the integer type holds. The short maximum,
   // 32767, has 5 digits, and the int maximum, 2147483647, has 10. Every other name gives -1.
   switch (propName)
   {
    case "Status":
     return 5;
    case "NumberOfTransmissionAttempts":
     return 10;
   }
    return -1;
  }
  public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
  {
   // Every branch, and the fallback for unknown names, returns None, so all five date columns
   // behave the same.
   if(propName == "EnqueuedTimestamp")
    return Neo.Core.DateTimeBehavior.None;
   if(propName == "NextSendAttempt")
    return Neo.Core.DateTimeBehavior.None;
   if(propName == "LastTransmissionAttempt")
    return Neo.Core.DateTimeBehavior.None;
   if(propName == "SuccessfulTransmissionTimestamp")
    return Neo.Core.DateTimeBehavior.None;
   if(propName == "LastModifiedDate")
    return Neo.Core.DateTimeBehavior.None;
   return Neo.Core.DateTimeBehavior.None;
  }
  public override string GetPropertyTypeName(string propName)
  {
   // SQL type names per column. TransmissionControlXML is XML here but string in GetPropertyType.
   switch (propName)
   {
    case "TransmissionOutboundUid":
      return "UNIQUEIDENTIFIER";
    case "TransmissionType":
      return "VARCHAR";
    case "Status":
      return "SMALLINT";
    case "Description":
      return "VARCHAR";
    case "RawMessage":
      return "TEXT";
    case "TransmissionControlXML":
      return "XML";
    case "ForeignObjectUid":
      return "UNIQUEIDENTIFIER";
    case "EnqueuedTimestamp":
      return "DATETIME";
    case "NextSendAttempt":
      return "DATETIME";
    case "LastTransmissionAttempt":
      return "DATETIME";
    case "NumberOfTransmissionAttempts":
      return "INTEGER";
    case "SuccessfulTransmissionTimestamp":
      return "DATETIME";
    case "LastError":
      return "TEXT";
    case "IntermediateGenerationData":
      return "TEXT";
    case "StatusHistory":
      return "TEXT";
    case "ExternalStatus":
      return "VARCHAR";
    case "ExternalStatusDescription":
      return "TEXT";
    case "LastModifiedDate":
      return "DATETIME";
    case "LastModifiedByUid":
      return "UNIQUEIDENTIFIER";
    case "ProviderUid":
      return "UNIQUEIDENTIFIER";
    case "PatientUid":
      return "UNIQUEIDENTIFIER";
    case "ServiceSiteUid":
      return "UNIQUEIDENTIFIER";
    case "ForeignObjectUid_2":
      return "UNIQUEIDENTIFIER";
    case "ForeignObjectUid_3":
      return "UNIQUEIDENTIFIER";
    case "ForeignObjectName":
      return "VARCHAR";
    case "ForeignObjectName_2":
      return "VARCHAR";
    case "ForeignObjectName_3":
      return "VARCHAR";
   }
   // Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
   // class.
   throw new System.ApplicationException("Unable to find property " + propName);
  }
  public override System.Type GetPropertyType(string propName)
  {
   // CLR types matching WriteBasicSchema. Status is short to fit SMALLINT.
   switch (propName)
   {
    case "TransmissionOutboundUid":
      return typeof(System.Guid);
    case "TransmissionType":
      return typeof(string);
    case "Status":
      return typeof(short);
    case "Description":
      return typeof(string);
    case "RawMessage":
      return typeof(string);
    case "TransmissionControlXML":
      return typeof(string);
    case "ForeignObjectUid":
      return typeof(System.Guid);
    case "EnqueuedTimestamp":
      return typeof(DateTime);
    case "NextSendAttempt":
      return typeof(DateTime);
    case "LastTransmissionAttempt":
      return typeof(DateTime);
    case "NumberOfTransmissionAttempts":
      return typeof(int);
    case "SuccessfulTransmissionTimestamp":
      return typeof(DateTime);
    case "LastError":
      return typeof(string);
    case "IntermediateGenerationData":
      return typeof(string);
    case "StatusHistory":
      return typeof(string);
    case "ExternalStatus":
      return typeof(string);
    case "ExternalStatusDescription":
      return typeof(string);
    case "LastModifiedDate":
      return typeof(DateTime);
    case "LastModifiedByUid":
      return typeof(System.Guid);
    case "ProviderUid":
      return typeof(System.Guid);
    case "PatientUid":
      return typeof(System.Guid);
    case "ServiceSiteUid":
      return typeof(System.Guid);
    case "ForeignObjectUid_2":
      return typeof(System.Guid);
    case "ForeignObjectUid_3":
      return typeof(System.Guid);
    case "ForeignObjectName":
      return typeof(string);
    case "ForeignObjectName_2":
      return typeof(string);
    case "ForeignObjectName_3":
      return typeof(string);
   }
   // Unknown names are handed to the base implementation rather than throwing.
   return base.GetPropertyType(propName);
  }
  public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
  {
   // No property has its own relation info, so every name gives null.
   switch (propName)
    {
    default: return null;
    }
  }
  public override string GetXmlPropertyRootName(string propName)
  {
   // Throws ApplicationException for any name, including TransmissionControlXML.
   throw new System.ApplicationException("Unable to find property " + propName);
  }
 }
}
