/*
 * Describes the ViewStatementLineItemExcludeZeroBalancebyFinancialCenter view to Neo. It has the
 * same 22 columns as the MainAccount entity and a five-column composite key, with no relations,
 * unique indexes or large properties. Flags mark it as a view with no custom update, insert or
 * delete commands. Static arrays back the column, attribute and key lists, and per-property
 * switches supply the type, SQL type name, size, precision and requiredness. WriteBasicSchema
 * builds the matching DataTable, and CreateEntityList wraps loaded objects in a typed list.
 */
namespace cyviRix.Prm.BusinessObject
{

	using System.Diagnostics.CodeAnalysis;

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	///<summary>
	/// This class is meant to be used with the data access object 
	/// of the same name contained in the same assembly.
	/// This object uses the DB EntityMap to drive much of its functionality, so it is 
	/// completely generic and can be used with all entity object implementations.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementLineItemExcludeZeroBalancebyFinancialCenterMap : EntityMap {
		
		/// <summary>
		/// Copies the given entities into a new typed list. A null input yields an empty list
		/// rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> neolist = new EntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>();
			if (list != null)
			{
				neolist.AddRange(list);
			}
			return neolist;
		}


		/// <summary>
		/// Composite key, in the same order that WriteBasicSchema assigns to table.PrimaryKey.
		/// ItemUid and FinancialCenterUid are key columns, yet the schema later allows them to be
		/// null.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"ItemUid", "FinancialCenterUid", "DisplayOrder", "SuperbillUid", "CreditSubOrder"};
		/// <summary>
		/// The column and attribute arrays hold the same 22 names in the same order. HasColumn
		/// scans this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"ItemUid", "RPUid", "FinancialCenterUid", "Type", "DisplayOrder", "PatientName", "RenderingProviderName", "AccountID", "SuperbillID", "SuperbillUid" , "ReferralSourceName", "SuperbillDate", "ItemDate", "CreditGroupUid", "IsPayment", "CreditUid", "CreditSubOrder", "WhoPaid", "Description", "Charge", "Insurance", "Patient"};
		private static readonly string[] attributes = new string[]{"ItemUid", "RPUid", "FinancialCenterUid", "Type", "DisplayOrder", "PatientName", "RenderingProviderName", "AccountID", "SuperbillID", "SuperbillUid" , "ReferralSourceName", "SuperbillDate", "ItemDate", "CreditGroupUid", "IsPayment", "CreditUid", "CreditSubOrder", "WhoPaid", "Description", "Charge", "Insurance", "Patient"};
		private static readonly string[] relations = new string[]{ };
		private static readonly string[] uniqueindexes = new string[]{ };
		private static readonly string[] largeProperties = new string[]{ };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class mapping is used: both ClassMaps and ClassMapColumn return null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override System.Type ObjectType
		{get{return(typeof(ViewStatementLineItemExcludeZeroBalancebyFinancialCenter));}}
		
		public override System.Type ObjectTypeList
		{get{return(typeof(EntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>));}}
		
		public override string TableName
		{get{return "ViewStatementLineItemExcludeZeroBalancebyFinancialCenter";}}
		
		public override string[] PrimaryKeyColumns
		{get{return pkcolumns;}}
		
		public override string[] Columns
		{get{return columns;}}

		public override string[] Attributes
		{get{return attributes;}}

		public override string[] Relations
		{get{return relations;}}

		public override string[] LargeProperties
		{get{return largeProperties;}}

		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// Reported as a view but not as a UDF view.
		/// </summary>
		public override bool IsView {
			get { return true; }
		}
		
		public override bool IsUDFView {
			get { return false; }
		}
		
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		
		public override bool CustomInsertCommand {
			get { return false; }
		}
		
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		
		public override string DatabaseSuffix {get{return "";}}
				
		public override string ClassMapColumn {
			get { return null; }
		}
		
		public override string[] UniqueIndexes
		{get{return uniqueindexes;}}

		/// <summary>
		/// Returns null for every name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override StringDictionary ExtendedProperties
		{get{return extendedProperties;}}

		/// <summary>
		/// Returns an empty table of relation infos, matching the empty relations array and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(0);
			return infos;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array, using Guid, string, int, DateTime
		/// and decimal storage. The schema stores DateTime even where GetPropertyType reports
		/// NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			dc = table.Columns.Add("ItemUid" , typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("RPUid" , typeof(System.Guid));

			dc = table.Columns.Add("FinancialCenterUid" , typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Type" , typeof(string));

			dc = table.Columns.Add("DisplayOrder" , typeof(int));

			dc = table.Columns.Add("PatientName" , typeof(string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("RenderingProviderName" , typeof(string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("AccountID" , typeof(string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("SuperbillID" , typeof(string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("SuperbillUid", typeof(System.Guid));

            dc = table.Columns.Add("ReferralSourceName", typeof(string));
            dc.AllowDBNull = true;

			dc = table.Columns.Add("SuperbillDate" , typeof(DateTime));

			dc = table.Columns.Add("ItemDate" , typeof(DateTime));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("CreditGroupUid" , typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("IsPayment" , typeof(int));

			dc = table.Columns.Add("CreditUid" , typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("CreditSubOrder" , typeof(int));

			dc = table.Columns.Add("WhoPaid" , typeof(string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Description" , typeof(string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Charge" , typeof(decimal));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Insurance" , typeof(decimal));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Patient" , typeof(decimal));
			dc.AllowDBNull = true;

			// Setting PrimaryKey makes ADO.NET mark each key column as non-nullable and unique.
			// This overrides the earlier AllowDBNull settings on ItemUid and FinancialCenterUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["ItemUid"], table.Columns["FinancialCenterUid"], table.Columns["DisplayOrder"], table.Columns["SuperbillUid"], table.Columns["CreditSubOrder"]};

			// Re-enables nulls on these two key columns after the key is set; placed above the
			// PrimaryKey line, they would be reset to false. DisplayOrder, SuperbillUid and
			// CreditSubOrder stay non-nullable.
			table.Columns["ItemUid"].AllowDBNull = true;
			table.Columns["FinancialCenterUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear, case-sensitive ordinal search of the columns array. For example, "Charge" is
		/// found but "charge" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns) {
				if (name == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Seven names are required, the same seven that IsComplete checks in the MainAccount base.
		/// Every other name, including unknown ones, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "RPUid":
					return true;
				case "Type":
					return true;
				case "DisplayOrder":
					return true;
				case "SuperbillUid":
					return true;
				case "SuperbillDate":
					return true;
				case "IsPayment":
					return true;
				case "CreditSubOrder":
					return true;
				default :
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
		/// Gives character limits for the string columns only, for example 10 for Type and 781 for
		/// Description. Every non-string or unknown name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) {
				case "Type":
					return 10;  
				case "PatientName":
					return 225;  
				case "RenderingProviderName":
					return 225;  
				case "AccountID":
					return 25;  
				case "SuperbillID":
					return 25;  
                case "ReferralSourceName":
                    return 50;
				case "WhoPaid":
					return 225;  
				case "Description":
					return 781;  
			}
			return -1;
		}
		/// <summary>
		/// The switch has no cases, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName) {
			}
			return -1;
		}
		/// <summary>
		/// Precision is 10 for the three int columns and 19 for the three MONEY columns. Every
		/// other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				case "DisplayOrder":
					return 10;
				case "IsPayment":
					return 10;
				case "CreditSubOrder":
					return 10;
				case "Charge":
					return 19;
				case "Insurance":
					return 19;
				case "Patient":
					return 19;
			}
			return -1;
		}
		/// <summary>
		/// The switch has no cases, so every name gets the DateTimeBehavior value 0.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
			}
			return (DateTimeBehavior)0;
		}
		/// <summary>
		/// Gives the SQL type name for each property. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException instead of deferring to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
			case "ItemUid":
				return "UNIQUEIDENTIFIER";
			case "RPUid":
				return "UNIQUEIDENTIFIER";
			case "FinancialCenterUid":
				return "UNIQUEIDENTIFIER";
			case "Type":
				return "VARCHAR";
			case "DisplayOrder":
				return "INTEGER";
			case "PatientName":
				return "VARCHAR";
			case "RenderingProviderName":
				return "VARCHAR";
			case "AccountID":
				return "VARCHAR";
			case "SuperbillID":
				return "VARCHAR";
			case "SuperbillUid":
				return "UNIQUEIDENTIFIER";
            case "ReferralSourceName":
                return "VARCHAR";
			case "SuperbillDate":
				return "DATE";
			case "ItemDate":
				return "DATE";
			case "CreditGroupUid":
				return "UNIQUEIDENTIFIER";
			case "IsPayment":
				return "INTEGER";
			case "CreditUid":
				return "UNIQUEIDENTIFIER";
			case "CreditSubOrder":
				return "INTEGER";
			case "WhoPaid":
				return "VARCHAR";
			case "Description":
				return "VARCHAR";
			case "Charge":
				return "MONEY";
			case "Insurance":
				return "MONEY";
			case "Patient":
				return "MONEY";

				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// The two date properties report NeoDate here, while WriteBasicSchema stores them as
		/// DateTime. Unknown names defer to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
			case "ItemUid":
				return typeof(System.Guid);
			case "RPUid":
				return typeof(System.Guid);
			case "FinancialCenterUid":
				return typeof(System.Guid);
			case "Type":
				return typeof(string);
			case "DisplayOrder":
				return typeof(int);
			case "PatientName":
				return typeof(string);
			case "RenderingProviderName":
				return typeof(string);
			case "AccountID":
				return typeof(string);
			case "SuperbillID":
				return typeof(string);
			case "SuperbillUid":
				return typeof(System.Guid);
            case "ReferralSourceName":
                return typeof(string);
			case "SuperbillDate":
				return typeof(NeoDate);
			case "ItemDate":
				return typeof(NeoDate);
			case "CreditGroupUid":
				return typeof(System.Guid);
			case "IsPayment":
				return typeof(int);
			case "CreditUid":
				return typeof(System.Guid);
			case "CreditSubOrder":
				return typeof(int);
			case "WhoPaid":
				return typeof(string);
			case "Description":
				return typeof(string);
			case "Charge":
				return typeof(decimal);
			case "Insurance":
				return typeof(decimal);
			case "Patient":
				return typeof(decimal);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null for every property, since the view declares no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
				default:
					return null;
			}	
		}

		/// <summary>
		/// Throws ApplicationException for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
