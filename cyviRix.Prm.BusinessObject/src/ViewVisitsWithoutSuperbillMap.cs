/*
 * Supplies the Neo framework with the metadata for the ViewVisitsWithoutSuperbill database view:
 * its columns, key, property types, SQL type names, sizes, required flags and date handling, plus
 * its one relation to FinancialCenter. The metadata sits in static arrays and switch statements
 * that every instance of the map shares, and the overridden members hand these back. A column
 * added to the view therefore has to be added to the arrays, WriteBasicSchema, IsRequired,
 * GetPropertyType, GetPropertyTypeName and, for strings, GetPropertyMaxSize together.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then links that table's
 * FinancialCenterUid column to a FinancialCenter table in the same DataSet, so it needs the schema
 * written first.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Contains meta data information for ViewVisitsWithoutSuperbill
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewVisitsWithoutSuperbillMap : Neo.Framework.EntityMap
  {
    /// <summary>
    /// VisitUid is the only key column; it matches the Unique flag and PrimaryKey set in
    /// WriteBasicSchema and the GUID initializer from GetPkInitializer.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"VisitUid"};
    /// <summary>
    /// The 21 column names, in the same order as the attributes array, so each column maps to a
    /// property of the same name; HasColumn scans this array.
    /// </summary>
    private static readonly string[] columns = new string[] {"VisitUid", "PatientUid", "SuperbillRequired", "VisitDate", "RenderingProviderUid", "BillingProviderUid", "ServiceSiteUid", "PatientName", "RenderingProviderName", "BillingProviderName", "ServiceSiteName", "VisitStatus", "IsCompleted", "FinancialCenterUid", "FinancialCenterName", "VisitTypeUid", "LockUid", "LockedByUserName", "LockedByHostName", "LockedDate", "LockedDateStart"};
    private static readonly string[] attributes = new string[] {"VisitUid", "PatientUid", "SuperbillRequired", "VisitDate", "RenderingProviderUid", "BillingProviderUid", "ServiceSiteUid", "PatientName", "RenderingProviderName", "BillingProviderName", "ServiceSiteName", "VisitStatus", "IsCompleted", "FinancialCenterUid", "FinancialCenterName", "VisitTypeUid", "LockUid", "LockedByUserName", "LockedByHostName", "LockedDate", "LockedDateStart"};
    /// <summary>
    /// The one relation name, also the key GetRelationInfos stores its RelationInfo under.
    /// </summary>
    private static readonly string[] relations = new string[] {"FinancialCenter"};
    /// <summary>
    /// Empty, so UniqueIndexes reports no unique indexes; GetUniqueIndexColumns returns null for
    /// any name regardless.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    /// <summary>
    /// One static dictionary shared by all instances; ExtendedProperties returns this same object
    /// on every call.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// No class maps, matching ClassMapColumn returning null.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// Wraps any sequence of entities in a list typed for this view; a null argument yields an
    /// empty list instead of an exception.
    /// </summary>
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
      var ret = new EntityObjectList<ViewVisitsWithoutSuperbill>();
      if(list != null) ret.AddRange(list);
      return ret;
    }

    public override Type ObjectType            { get {return typeof(ViewVisitsWithoutSuperbill)        ;}}
    public override Type ObjectTypeList        { get {return typeof(EntityObjectList<ViewVisitsWithoutSuperbill>)   ;}}
    public override string TableName           { get {return "ViewVisitsWithoutSuperbill"              ;}}
    public override string[] PrimaryKeyColumns { get {return pkcolumns                            ;}}
    public override string[] Columns           { get {return columns                              ;}}
    public override string[] Attributes        { get {return attributes                           ;}}
    public override string[] Relations         { get {return relations                            ;}}
    public override string[] LargeProperties   { get {return largeProperties                      ;}}
    public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }
    /// <summary>
    /// Marks the mapped table as a view; the three Custom*Command flags below all return false.
    /// </summary>
    public override bool IsView                { get {return true                                 ;}}
    public override bool IsUDFView             { get {return false                                ;}}
    public override bool CustomUpdateCommand   { get {return false                                ;}}
    public override bool CustomInsertCommand   { get {return false                                ;}}
    public override bool CustomDeleteCommand   { get {return false                                ;}}
    public override string DatabaseSuffix      { get {return ""                                  ;}}
    public override string ClassMapColumn      { get {return null                                ;}}
    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
     return null;
    }
    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// <summary>
    /// Builds the relation table on each call; the Hashtable capacity of 1 fits the single
    /// FinancialCenter entry.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      //Create the relations hash table
      IDictionary relationsMap = new Hashtable(1);

      //Add relations one by one
      relationsMap.Add("FinancialCenter", new Neo.Core.Util.RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewVisitsWithoutSuperbill), "FinancialCenterUid", "FinancialCenterUid"));
      //Return the relations hash table
      return relationsMap;
    }

    /// <summary>
    /// Hands out a NewGuidPkInitializer for the single Guid key column VisitUid.
    /// </summary>
    public override IPkInitializer  GetPkInitializer()
    {
      return new NewGuidPkInitializer( );
    }

    /// <summary>
    /// Adds the columns in the same order as the columns array. AllowDBNull is set on exactly the
    /// columns IsRequired returns false for. It already defaults to true on a new DataColumn, so
    /// the only column the table itself keeps non-null is VisitUid, through the primary key.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
      DataColumn dc;
      dc = table.Columns.Add("VisitUid", typeof(System.Guid));
      dc.Unique = true;
      dc = table.Columns.Add("PatientUid", typeof(System.Guid));
      dc = table.Columns.Add("SuperbillRequired", typeof(System.Boolean));
      // Stored as DateTime here, while GetPropertyType reports NeoDate and GetPropertyTypeName
      // reports DATE for this property.
      dc = table.Columns.Add("VisitDate", typeof(System.DateTime));
      dc = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("BillingProviderUid", typeof(System.Guid));
      dc = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("PatientName", typeof(System.String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("RenderingProviderName", typeof(System.String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("BillingProviderName", typeof(System.String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ServiceSiteName", typeof(System.String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("VisitStatus", typeof(System.String));
      dc = table.Columns.Add("IsCompleted", typeof(System.Boolean));
      dc = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
      dc = table.Columns.Add("FinancialCenterName", typeof(System.String));
      dc = table.Columns.Add("VisitTypeUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("LockUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("LockedByUserName", typeof(System.String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("LockedByHostName", typeof(System.String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("LockedDate", typeof(System.DateTime));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("LockedDateStart", typeof(System.DateTime));
      dc.AllowDBNull = true;
      // Setting the primary key also makes VisitUid non-null and unique in the DataTable.
      table.PrimaryKey = new DataColumn[] { table.Columns["VisitUid"] };
    }

    /// <summary>
    /// Assumes the table already belongs to a DataSet. Adding a relation under an existing name
    /// throws, so checking the name first makes repeated calls harmless. If FinancialCenter is not
    /// in the DataSet yet, no relation is added and nothing reports it.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table)
    {
      if (table.DataSet.Relations["FinancialCenter*ViewVisitsWithoutSuperbill.FinancialCenterUid"] == null)
      {
        if (table.DataSet.Tables.Contains("FinancialCenter"))
        {
          // The three-argument Add also creates a foreign key constraint on the child column,
          // whose rules are set next.
          var relation = table.DataSet.Relations.Add(
              "FinancialCenter*ViewVisitsWithoutSuperbill.FinancialCenterUid",
            table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
            table.DataSet.Tables["ViewVisitsWithoutSuperbill"].Columns["FinancialCenterUid"]);
          // Rule.None keeps changes to or removal of a FinancialCenter row from cascading into, or
          // nulling, the view rows.
          relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
      }
    }
    /// <summary>
    /// Linear, case-sensitive ordinal comparison over the 21 names; a null or unknown name returns
    /// false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string name in ViewVisitsWithoutSuperbillMap.columns)
      {
        if (name == propName)
          return true;
      }
      return false;
    }
    /// <summary>
    /// Nine properties are required. All others, including unknown names, return false; for example
    /// PatientName is optional while FinancialCenterName is required.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "VisitUid":
          return true;
        case "PatientUid":
          return true;
        case "SuperbillRequired":
          return true;
        case "VisitDate":
          return true;
        case "BillingProviderUid":
          return true;
        case "VisitStatus":
          return true;
        case "IsCompleted":
          return true;
        case "FinancialCenterUid":
          return true;
        case "FinancialCenterName":
          return true;
      }
      return false;
    }
    /// <summary>
    /// No property is hidden and none is a large property.
    /// </summary>
    public override bool IsHidden(string propName) {
      return false;
    }
    public override bool IsLargeProperty(string propName) {
      return false;
    }
    /// <summary>
    /// Sizes exist only for the eight string columns, for example VisitStatus at 10 characters.
    /// Every other property, and any unknown name, gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      switch (propName) {
        case "PatientName":
          return 102;
        case "RenderingProviderName":
          return 250;
        case "BillingProviderName":
          return 250;
        case "ServiceSiteName":
          return 50;
        case "VisitStatus":
          return 10;
        case "FinancialCenterName":
          return 255;
        case "LockedByUserName":
          return 225;
        case "LockedByHostName":
          return 256;
      }
      return -1;
    }
    /// <summary>
    /// No column has a scale or precision, so both return -1 for every name.
    /// </summary>
    public override int GetPropertyScale(string propName) {
      return -1;
    }
    public override int GetPropertyPrecision(string propName) {
      return -1;
    }
    /// <summary>
    /// Only the two lock timestamps are Local. Every other property, including VisitDate and any
    /// unknown name, falls to Utc.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch (propName) {
        case "LockedDate":
          return DateTimeBehavior.Local;
        case "LockedDateStart":
          return DateTimeBehavior.Local;
      }
      return DateTimeBehavior.Utc;
    }
    /// <summary>
    /// SQL type name per property. Unlike the size and date lookups, an unknown name throws
    /// ApplicationException instead of returning a default.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch (propName) {
        case "VisitUid":
          return "UNIQUEIDENTIFIER";
        case "PatientUid":
          return "UNIQUEIDENTIFIER";
        case "SuperbillRequired":
          return "BIT";
        case "VisitDate":
          return "DATE";
        case "RenderingProviderUid":
          return "UNIQUEIDENTIFIER";
        case "BillingProviderUid":
          return "UNIQUEIDENTIFIER";
        case "ServiceSiteUid":
          return "UNIQUEIDENTIFIER";
        case "PatientName":
          return "VARCHAR";
        case "RenderingProviderName":
          return "VARCHAR";
        case "BillingProviderName":
          return "VARCHAR";
        case "ServiceSiteName":
          return "VARCHAR";
        case "VisitStatus":
          return "VARCHAR";
        case "IsCompleted":
          return "BIT";
        case "FinancialCenterUid":
          return "UNIQUEIDENTIFIER";
        case "FinancialCenterName":
          return "VARCHAR";
        case "VisitTypeUid":
          return "UNIQUEIDENTIFIER";
        case "LockUid":
          return "UNIQUEIDENTIFIER";
        case "LockedByUserName":
          return "VARCHAR";
        case "LockedByHostName":
          return "VARCHAR";
        case "LockedDate":
          return "DATETIME";
        case "LockedDateStart":
          return "DATETIME";
      }
      throw new ApplicationException("Unable to find property " + propName);
    }
    /// <summary>
    /// VisitDate maps to NeoDate rather than DateTime; unknown names are passed on to the base
    /// implementation.
    /// </summary>
    public override Type GetPropertyType(string propName) {
      switch (propName) {
        case "VisitUid":
          return typeof(System.Guid);
        case "PatientUid":
          return typeof(System.Guid);
        case "SuperbillRequired":
          return typeof(System.Boolean);
        case "VisitDate":
          return typeof(Neo.Core.NeoDate);
        case "RenderingProviderUid":
          return typeof(System.Guid);
        case "BillingProviderUid":
          return typeof(System.Guid);
        case "ServiceSiteUid":
          return typeof(System.Guid);
        case "PatientName":
          return typeof(System.String);
        case "RenderingProviderName":
          return typeof(System.String);
        case "BillingProviderName":
          return typeof(System.String);
        case "ServiceSiteName":
          return typeof(System.String);
        case "VisitStatus":
          return typeof(System.String);
        case "IsCompleted":
          return typeof(System.Boolean);
        case "FinancialCenterUid":
          return typeof(System.Guid);
        case "FinancialCenterName":
          return typeof(System.String);
        case "VisitTypeUid":
          return typeof(System.Guid);
        case "LockUid":
          return typeof(System.Guid);
        case "LockedByUserName":
          return typeof(System.String);
        case "LockedByHostName":
          return typeof(System.String);
        case "LockedDate":
          return typeof(System.DateTime);
        case "LockedDateStart":
          return typeof(System.DateTime);
      }
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Only FinancialCenterUid carries relation info, built anew on each call. Every other name
    /// gets null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
      switch (propName) {
        case "FinancialCenterUid":
          return new Neo.Core.Util.RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewVisitsWithoutSuperbill), "FinancialCenterUid", "FinancialCenterUid");
      }
      return null;
    }
    /// <summary>
    /// No property of this view has an XML root name, so every name, known or not, throws.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new ApplicationException("Unable to find property " + propName);
    }
  }
}
