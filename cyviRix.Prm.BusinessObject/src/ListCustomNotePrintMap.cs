/*
 * Describes the ListCustomNotePrint table to the mapping layer: its columns, Guid primary key,
 * relations to other tables, and per-property metadata such as SQL type, required flag, size and
 * precision. Static arrays back the schema properties. The columns array, WriteBasicSchema,
 * GetPropertyTypeName and GetPropertyType each list the same eleven names, so a new column has to
 * be added to all of them. GetRelationInfos gives the framework its relation metadata, while
 * WriteRelations adds matching DataRelations to the DataSet when the table at the other end is
 * present.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListCustomNotePrintMap : EntityMap
   {
      /// <summary>
      /// Single-column key; WriteBasicSchema makes the same column the DataTable primary key.
      /// </summary>
      private static readonly string[] pkcolumns = new string [] {"CustomNotePrintUid"};
      /// <summary>
      /// Columns and attributes hold the same names in the same order, so each property name is
      /// also its column name; HasColumn searches this array.
      /// </summary>
      private static readonly string[] columns = new string [] {"CustomNotePrintUid","Name","CustomizationOptions","ReportUid","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate","ExternalID","UseVisitContext"};
      private static readonly string[] attributes = new string [] {"CustomNotePrintUid","Name","CustomizationOptions","ReportUid","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate","ExternalID","UseVisitContext"};
      /// <summary>
      /// Each name here is also a key in GetRelationInfos. Report is the only one where this table
      /// is the child, through ReportUid; the other four belong to tables that hold a reference to
      /// CustomNotePrintUid.
      /// </summary>
      private static readonly string[] relations = new string [] {"Report","ListUserSettingOPSPrintButton","ListUserSettingRPNPrintButton","PrintSetDetailCustomNotePrint","RecordDisclosureAuditCustomNotePrint"};
      /// <summary>
      /// Empty, so no unique index is declared, and GetUniqueIndexColumns returns null for any
      /// name.
      /// </summary>
      private static readonly string[] uniqueindexes = new string []{};
      private static readonly string[] largeProperties = new string []{};
      private static readonly StringDictionary extendedProperties = new StringDictionary();
      /// <summary>
      /// Null, and ClassMapColumn is null as well, so no class-map column picks a subtype.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;

      public ListCustomNotePrintMap() {}

      /// <summary>
      /// Copies the given entities into a new typed list. A null source skips the copy and yields
      /// an empty list, not null.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         var aList = new EntityObjectList<ListCustomNotePrint>();
         if (list != null)
            aList.AddRange(list); 
         return aList;
      }

      public override Type ObjectType {get {return typeof(ListCustomNotePrint);}}
      public override Type ObjectTypeList {get {return typeof(EntityObjectList<ListCustomNotePrint>);}}
      public override string TableName {get {return "ListCustomNotePrint";}}
      public override string[] PrimaryKeyColumns {get {return pkcolumns;}}
      public override string[] Columns {get {return columns;}}
      public override string[] Attributes {get {return attributes;}}
      public override string[] Relations {get {return relations;}}
      public override string[] LargeProperties {get {return largeProperties;}}
      public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
      public override bool IsView {get {return false;}}
      public override bool IsUDFView {get {return false;}}
      public override bool CustomUpdateCommand {get {return false;}}
      public override bool CustomInsertCommand {get {return false;}}
      public override bool CustomDeleteCommand {get {return false;}}
      public override string DatabaseSuffix {get{return "";}}
      public override string ClassMapColumn {get { return null; }}
      public override string[] UniqueIndexes {get {return uniqueindexes;}}
      public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
      public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

      /// <summary>
      /// The capacity of 5 matches the five relation names. Each RelationInfo takes the parent
      /// type, the child type, then the parent and child key columns. The four entries where this
      /// table is the parent also pass update and delete rules. Only PrintSetDetail cascades
      /// deletes, which matches WriteRelations.
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
         var info = new Hashtable(5);
         info.Add("Report",new RelationInfo(Factory, typeof(ListReport),typeof(ListCustomNotePrint), "ReportUid", "ReportUid"));
         info.Add("ListUserSettingOPSPrintButton",new RelationInfo(Factory, typeof(ListCustomNotePrint),typeof(ListUserSetting), "CustomNotePrintUid", "OPSPrintButtonUid",Rule.None,Rule.None));
         info.Add("ListUserSettingRPNPrintButton",new RelationInfo(Factory, typeof(ListCustomNotePrint),typeof(ListUserSetting), "CustomNotePrintUid", "RPNPrintButtonUid",Rule.None,Rule.None));
         info.Add("PrintSetDetailCustomNotePrint",new RelationInfo(Factory, typeof(ListCustomNotePrint),typeof(PrintSetDetail), "CustomNotePrintUid", "CustomNotePrintUid",Rule.None,Rule.Cascade));
         info.Add("RecordDisclosureAuditCustomNotePrint",new RelationInfo(Factory, typeof(ListCustomNotePrint),typeof(RecordDisclosureAudit), "CustomNotePrintUid", "CustomNotePrintUid",Rule.None,Rule.None));
         return info;
      }
      
      /// <summary>
      /// Keys for new objects come from NewGuidPkInitializer, which fits the Guid-typed key column.
      /// </summary>
      public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer();}

      /// <summary>
      /// Column types match GetPropertyType. AllowDBNull is set explicitly only on the six columns
      /// that IsRequired reports as optional: Name, CustomizationOptions, ReportUid, Notes,
      /// LastModifiedByUid and ExternalID.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
         var aColumn = table.Columns.Add("CustomNotePrintUid", typeof(Guid));
         // Setting PrimaryKey below also makes this column unique and non-nullable in ADO.NET.
         aColumn.Unique = true; 
         aColumn = table.Columns.Add("Name", typeof(string));
         aColumn.AllowDBNull = true; 
         aColumn = table.Columns.Add("CustomizationOptions", typeof(string));
         aColumn.AllowDBNull = true; 
         aColumn = table.Columns.Add("ReportUid", typeof(Guid));
         aColumn.AllowDBNull = true; 
         aColumn = table.Columns.Add("Notes", typeof(string));
         aColumn.AllowDBNull = true; 
         aColumn = table.Columns.Add("Inactive", typeof(bool));
         // A short holds the TINYINT values that GetPropertyTypeName reports. GetPropertyPrecision
         // gives this property a precision of 3.
         aColumn = table.Columns.Add("UserDefined", typeof(short));
         aColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
         aColumn.AllowDBNull = true; 
         aColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
         aColumn = table.Columns.Add("ExternalID", typeof(string));
         aColumn.AllowDBNull = true; 
         aColumn = table.Columns.Add("UseVisitContext", typeof(bool));
         // The key lets rows be looked up by CustomNotePrintUid through the table's Rows.Find.
         table.PrimaryKey = new DataColumn[] {table.Columns["CustomNotePrintUid"]}; 
      }

      /// <summary>
      /// The table must already belong to a DataSet, because every check reads table.DataSet. Each
      /// relation is added only when no relation of that name exists and the other table is already
      /// in the DataSet, so repeated calls add no duplicates and a pair whose other table is absent
      /// is skipped. A second Add under the same name would throw DuplicateNameException. Names
      /// follow the pattern Parent*Child.Column.
      /// </summary>
      protected override void WriteRelations(DataTable table)
      { 
         //Relation's from ListReport to ListCustomNotePrint using 'ReportUid'
         if (table.DataSet.Relations["ListReport*ListCustomNotePrint.ReportUid"] == null && table.DataSet.Tables.Contains("ListReport"))
            {
               var rel = table.DataSet.Relations.Add("ListReport*ListCustomNotePrint.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListCustomNotePrint"].Columns["ReportUid"]);
               // With Rule.None, changing or deleting a ListReport row leaves ReportUid in its
               // child rows untouched. While constraints are enforced, that change fails as long
               // as children still point at the row.
               rel.ChildKeyConstraint.UpdateRule = Rule.None;
               rel.ChildKeyConstraint.DeleteRule = Rule.None;
            };
         //Relation's from ListCustomNotePrint to ListUserSetting using 'OPSPrintButtonUid'
         if (table.DataSet.Relations["ListCustomNotePrint*ListUserSetting.OPSPrintButtonUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
            {
               var rel = table.DataSet.Relations.Add("ListCustomNotePrint*ListUserSetting.OPSPrintButtonUid", table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"], table.DataSet.Tables["ListUserSetting"].Columns["OPSPrintButtonUid"]);
               rel.ChildKeyConstraint.UpdateRule = Rule.None;
               rel.ChildKeyConstraint.DeleteRule = Rule.None;
            };
         //Relation's from ListCustomNotePrint to ListUserSetting using 'RPNPrintButtonUid'
         if (table.DataSet.Relations["ListCustomNotePrint*ListUserSetting.RPNPrintButtonUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
            {
               var rel = table.DataSet.Relations.Add("ListCustomNotePrint*ListUserSetting.RPNPrintButtonUid", table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"], table.DataSet.Tables["ListUserSetting"].Columns["RPNPrintButtonUid"]);
               rel.ChildKeyConstraint.UpdateRule = Rule.None;
               rel.ChildKeyConstraint.DeleteRule = Rule.None;
            };
         //Relation's from ListCustomNotePrint to PrintSetDetail using 'CustomNotePrintUid'
         if (table.DataSet.Relations["ListCustomNotePrint*PrintSetDetail.CustomNotePrintUid"] == null && table.DataSet.Tables.Contains("PrintSetDetail"))
            {
               var rel = table.DataSet.Relations.Add("ListCustomNotePrint*PrintSetDetail.CustomNotePrintUid", table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"], table.DataSet.Tables["PrintSetDetail"].Columns["CustomNotePrintUid"]);
               rel.ChildKeyConstraint.UpdateRule = Rule.None;
               // Cascade on delete: removing a ListCustomNotePrint row also removes its
               // PrintSetDetail rows in the DataSet, matching the Cascade rule in
               // GetRelationInfos.
               rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            };
         //Relation's from ListCustomNotePrint to RecordDisclosureAudit using 'CustomNotePrintUid'
         if (table.DataSet.Relations["ListCustomNotePrint*RecordDisclosureAudit.CustomNotePrintUid"] == null && table.DataSet.Tables.Contains("RecordDisclosureAudit"))
            {
               var rel = table.DataSet.Relations.Add("ListCustomNotePrint*RecordDisclosureAudit.CustomNotePrintUid", table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["CustomNotePrintUid"]);
               rel.ChildKeyConstraint.UpdateRule = Rule.None;
               rel.ChildKeyConstraint.DeleteRule = Rule.None;
            };
      }

      /// <summary>
      /// Linear, case-sensitive scan over the eleven column names. For example, "Name" returns
      /// true, but "name" returns false.
      /// </summary>
      public override bool HasColumn(string propName)
      {
         foreach (string x in columns)
            {
               if (x == propName)
                  return true;
            }
         return false;
      }
      /// <summary>
      /// The five required properties are the columns WriteBasicSchema leaves without an explicit
      /// AllowDBNull. Unknown names return false, the same as optional ones.
      /// </summary>
      public override bool IsRequired(string propName)
      {
         switch (propName)
            {
               case "CustomNotePrintUid": return true;
               case "Inactive": return true;
               case "UserDefined": return true;
               case "LastModifiedDate": return true;
               case "UseVisitContext": return true;
               default: return false;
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
      /// Only the two VARCHAR properties have a length: Name up to 100 and ExternalID up to 25.
      /// Every other name, including the TEXT columns, returns -1.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         switch (propName)
            {
               case "Name": return 100;
               case "ExternalID": return 25;
               default: return -1;
            }
      }
      public override int GetPropertyScale(string propName)
      {
         return -1;
      }
      /// <summary>
      /// UserDefined is the only property with a precision, 3, which fits its TINYINT type. All
      /// other names get -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
         switch (propName)
            {
               case "UserDefined": return 3;
               default: return -1;
            }
      }

      /// <summary>
      /// LastModifiedDate is the only property marked Utc. Every other name, known or not, gets
      /// None.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
            {
               case "LastModifiedDate": return DateTimeBehavior.Utc;
               default: return DateTimeBehavior.None;
            }
      }

      /// <summary>
      /// Unknown names throw ApplicationException here, whereas GetPropertyType passes them on to
      /// the base class.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
            {
               case "CustomNotePrintUid": return "UNIQUEIDENTIFIER";
               case "Name": return "VARCHAR";
               case "CustomizationOptions": return "TEXT";
               case "ReportUid": return "UNIQUEIDENTIFIER";
               case "Notes": return "TEXT";
               case "Inactive": return "BIT";
               case "UserDefined": return "TINYINT";
               case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
               case "LastModifiedDate": return "DATETIME";
               case "ExternalID": return "VARCHAR";
               case "UseVisitContext": return "BIT";
               default: throw(new System.ApplicationException("Unable to find property " + propName));
            }
      }

      /// <summary>
      /// Each type must match the DataColumn type in WriteBasicSchema. Names not listed fall
      /// through to the base EntityMap.
      /// </summary>
      public override Type GetPropertyType(string propName)
      {
         switch (propName)
            {
               case "CustomNotePrintUid": return (typeof(Guid));
               case "Name": return (typeof(string));
               case "CustomizationOptions": return (typeof(string));
               case "ReportUid": return (typeof(Guid));
               case "Notes": return (typeof(string));
               case "Inactive": return (typeof(bool));
               case "UserDefined": return (typeof(short));
               case "LastModifiedByUid": return (typeof(Guid));
               case "LastModifiedDate": return (typeof(DateTime));
               case "ExternalID": return (typeof(string));
               case "UseVisitContext": return (typeof(bool));
               default: return base.GetPropertyType(propName);
            }
      }

      /// <summary>
      /// ReportUid is the only foreign key stored in this table, so it alone returns relation info.
      /// That info is built the same way as the Report entry in GetRelationInfos, and each call
      /// creates a new object.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         switch (propName)
            {
               case "ReportUid":return new RelationInfo(Factory, typeof(ListReport),typeof(ListCustomNotePrint), "ReportUid", "ReportUid");
               default: return null;
            }
      }
      
      /// <summary>
      /// Throws for every name, so no property here has an XML root name.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
         throw(new System.ApplicationException("Unable to find property " + propName));
      }
   }
}
