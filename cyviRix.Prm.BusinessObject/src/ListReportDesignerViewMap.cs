/*
 * Describes how ListReportDesignerView maps to the ListReportDesignerView table: its nine columns,
 * Guid primary key, column types, sizes and which columns are required. The framework reads this
 * metadata through the EntityMap overrides, and WriteBasicSchema builds the matching DataTable
 * columns. The table has no relations, unique indexes, large properties or class-map column, so
 * those members return empty arrays, null or fixed false values. New primary keys come from
 * NewGuidPkInitializer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
 using cyviRix.Prm.BusinessObject; 
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListReportDesignerViewMap : EntityMap
	{
		/// <summary>
		/// The properties below return these static arrays directly, without copying, so every
		/// instance and caller shares them. columns and attributes list the same nine names in
		/// schema order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"ReportDesignerViewUid"};
		private static readonly string[] columns = new string[]{"ReportDesignerViewUid","ExternalID","Inactive","Name","Notes","DatabaseViewName","LastModifiedDate","LastModifiedByUid","UserDefined"};
		private static readonly string[] attributes = new string[]{"ReportDesignerViewUid","ExternalID","Inactive","Name","Notes","DatabaseViewName","LastModifiedDate","LastModifiedByUid","UserDefined"};
		private static readonly string[] relations = new string[]{};

		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListReportDesignerView> entityList = new EntityObjectList<ListReportDesignerView>();
			if (list != null) {
				entityList.AddRange(list);
			}
			return entityList;
		}
		public override Type ObjectType {
			get { 
				return typeof(ListReportDesignerView);
			}
		}
		public override Type ObjectTypeList {
			get { 
				return typeof(EntityObjectList<ListReportDesignerView>);
			}
		}
		public override string TableName {
			get { 
				 return "ListReportDesignerView";
			}
		}
		public override String[] PrimaryKeyColumns  {
			get { 
				 return pkcolumns ;
			}
		}
		public override String[] Columns {
			get { 
				 return columns ;
			}
		}
		public override String[] Attributes {
			get { 
				 return attributes ;
			}
		}
		public override String[] Relations {
			get { 
				 return relations ;
			}
		}
		public override String[] LargeProperties {
			get { 
				 return largeProperties ;
			}
		}
		public override IDictionary<object, Type> ClassMaps {
			get { 
				return classMaps;
			}
		}
		protected override IDictionary GetRelationInfos() { 
 		IDictionary infos = new Hashtable(0);
			return infos;
		}
		public override bool IsView {
			get { return false; }
		}
		public override bool IsUDFView {
			get { return false; }
		}
		public override bool CustomUpdateCommand  {
			get { return false;}
		}
		public override bool CustomInsertCommand  {
			get { return false;}
		}
		public override bool CustomDeleteCommand  {
			get { return false;}
		}
		public override String DatabaseSuffix	{
			get { return ""; }
		}
		public override String ClassMapColumn  {
			get { return null;}
		}
		public override String[] UniqueIndexes {
			get { return uniqueindexes;}
		}
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { 
			get { return extendedProperties; } 
		}
		/// <summary>
		/// A new NewGuidPkInitializer is created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		} 
		/// <summary>
		/// Adds the nine columns with their .NET types and makes ReportDesignerViewUid the primary
		/// key. Assigning PrimaryKey also makes that column unique and non-nullable in the
		/// DataTable, on top of the explicit Unique flag. Only ExternalID, Notes and
		/// LastModifiedByUid are marked AllowDBNull here, the same three that IsRequired reports as
		/// optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("ReportDesignerViewUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DatabaseViewName", typeof(System.String));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn [] { table.Columns["ReportDesignerViewUid"] };
		}
		/// <summary>
		/// Scans columns one by one with ordinal, case-sensitive comparison, so "Name" returns true
		/// and "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName) 
		{
			foreach(string colName in columns) {
				if(colName == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Six of the nine columns are required; ExternalID, Notes, LastModifiedByUid and any
		/// unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "ReportDesignerViewUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "DatabaseViewName": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default : {return false;}
			}
		}
		public override bool IsHidden(string propName) {
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		/// <summary>
		/// Gives lengths for the three VARCHAR columns; every other name, including the TEXT column
		/// Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			 switch (propName) {
				case "ExternalID": return 25;
				case "Name": return 50;
				case "DatabaseViewName": return 50;
				default : {return -1;}
			}
		}
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		/// <summary>
		/// Only UserDefined, typed TINYINT in the database and Int16 in .NET, reports a precision,
		/// 3.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined": return 3;
				default : {return -1;}
			}
		}
		/// <summary>
		/// LastModifiedDate is marked Utc, in line with the entity's conversion to UTC on write and
		/// to local time on read.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default : {return DateTimeBehavior.None;}
			}
		}
		/// <summary>
		/// Returns the database type name. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "ReportDesignerViewUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "DatabaseViewName": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "ReportDesignerViewUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "DatabaseViewName": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// With no relations defined, every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default: return null;
			}
		}
		/// <summary>
		/// Every call throws ApplicationException naming the property, since no case is defined.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}		
}
