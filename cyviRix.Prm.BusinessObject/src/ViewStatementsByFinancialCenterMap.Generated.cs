/*
 * Describes to the Neo entity framework how rows of the ViewStatementsByFinancialCenter view map
 * onto ViewStatementsByFinancialCenter objects. It supplies the column and key names, the shape of
 * the in-memory DataTable, and per-property metadata: SQL type names, sizes, precision and which
 * properties are required. Every answer comes either from the static read-only arrays, which all
 * instances share, or from a switch on the property name. The map reports itself as a view with no
 * relations, unique indexes, large properties or class-map column. New keys come from a Guid-based
 * PK initializer.
 */
using System;
using Neo.Core;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewStatementsByFinancialCenterMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStatementsByFinancialCenterMap : global::Neo.Framework.EntityMap
	{
		/// <summary>
		/// A single-column key; WriteBasicSchema sets the same column as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FinancialCenterUid"};
		/// <summary>
		/// HasColumn searches this list. Its order matches the order in which WriteBasicSchema adds
		/// the columns.
		/// </summary>
		private static readonly string[] columns = new string[]{"FinancialCenterUid", "FinancialCenterName", "AccountResponsiblePartyUid", "ResponsiblePartyName", "LastName", "Balance", "LastStatementDate", "CycleTrigger", "SuperBills"};
		/// <summary>
		/// Holds the same nine names as columns, so every column is also exposed as an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[]{"FinancialCenterUid", "FinancialCenterName", "AccountResponsiblePartyUid", "ResponsiblePartyName", "LastName", "Balance", "LastStatementDate", "CycleTrigger", "SuperBills"};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps returns this null, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;

		/// <summary>
		/// Copies the given objects into a new typed list. A null argument gives an empty list
		/// instead of an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        { 
			var newList = new global::Neo.Framework.EntityObjectList<ViewStatementsByFinancialCenter>();
            if (list != null) newList.AddRange(list);
            return newList;
        }

		public override Type ObjectType { get { return typeof(ViewStatementsByFinancialCenter); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewStatementsByFinancialCenter>); } }
		public override string TableName { get { return "ViewStatementsByFinancialCenter"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties {get{return largeProperties;}}
		public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps {get{return classMaps;}}
		/// <summary>
		/// Reports that the mapped source is a database view rather than a table.
		/// </summary>
		public override bool IsView {get{return true;}}
		public override bool IsUDFView {get{return false;}}
		public override bool CustomUpdateCommand{get{return false;}}
		public override bool CustomInsertCommand{get{return false;}}
		public override bool CustomDeleteCommand{get{return false;}}
		public override string DatabaseSuffix{get{return "";}}
		public override string ClassMapColumn{get{return null;}}

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {get{return extendedProperties;}}
	
		/// <summary>
		/// Returns an empty table because this map declares no relations.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			var hashTable = new System.Collections.Hashtable(0);
			return hashTable;
		}

		/// <summary>
		/// The key column is a Guid, so new objects get their key from NewGuidPkInitializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds one DataColumn per entry in columns, with .NET types matching GetPropertyType. For
		/// example, Balance is decimal, CycleTrigger is bool and LastStatementDate is string.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			
			col = table.Columns.Add("FinancialCenterUid", typeof(Guid) );
			col.Unique = true;
			col.AllowDBNull = true;
			col = table.Columns.Add("FinancialCenterName", typeof(string) );
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add("ResponsiblePartyName", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add("Balance", typeof(decimal) );
			col.AllowDBNull = true;
			col = table.Columns.Add("LastStatementDate", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add("CycleTrigger", typeof(bool) );
			col = table.Columns.Add("SuperBills", typeof(string) );
			col.AllowDBNull = true;

			// Assigning PrimaryKey makes ADO.NET set the key column to AllowDBNull = false.
			table.PrimaryKey = new DataColumn[]{table.Columns["FinancialCenterUid"]};
			// This must run after the PrimaryKey assignment; otherwise the key column could not
			// hold DBNull.
			table.Columns["FinancialCenterUid"].AllowDBNull = true;
		}
		/// <summary>
		/// A linear, case-sensitive comparison against the nine names. A null or unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string p in columns)
			{
				if( p == propName ) return true;
			}
			return false;
		}
		/// <summary>
		/// Only FinancialCenterName and CycleTrigger are required. Every other name, including
		/// unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterName": return true;
				case "CycleTrigger": return true;
			}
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
		/// Gives maximum lengths for the VARCHAR columns only. Guid, decimal and bool columns, and
		/// unknown names, get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterName": return 255;
				case "AccountResponsiblePartyUid": return 50;
				case "ResponsiblePartyName": return 230;
				case "LastName": return 100;
				case "LastStatementDate": return 30;
				case "SuperBills": return 1000;
			}
			return -1;
		}
		/// <summary>
		/// Balance has scale 2, so a value such as 1234.5 is kept as 1234.50. Every other name gets
		/// -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			if( propName == "Balance" ) return 2;
			return -1;
		}
		/// <summary>
		/// Together with scale 2, Balance is DECIMAL(20,2): up to 18 digits before the point and 2
		/// after.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if( propName == "Balance" ) return 20;
			return -1;
		}
		/// <summary>
		/// Returns Local for every name, even though this view has no DateTime-typed column.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.Local;
		}
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes it to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterName": return "VARCHAR";
				case "AccountResponsiblePartyUid": return "VARCHAR";
				case "ResponsiblePartyName": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "Balance": return "DECIMAL";
				case "LastStatementDate": return "VARCHAR";
				case "CycleTrigger": return "BIT";
				case "SuperBills": return "VARCHAR";
				default: throw new System.ApplicationException( "Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Names that are not matched fall through to the base implementation instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterUid": return typeof(System.Guid);//Guid
				case "FinancialCenterName": return typeof(System.String);//string
				case "AccountResponsiblePartyUid": return typeof(System.String);//string
				case "ResponsiblePartyName": return typeof(System.String);//string
				case "LastName": return typeof(System.String);//string
				case "Balance": return typeof(System.Decimal);//decimal
				case "LastStatementDate": return typeof(System.String);//string
				case "CycleTrigger": return typeof(System.Boolean);//bool
				case "SuperBills": return typeof(System.String);//string
			}
			return base.GetPropertyType( propName );
			}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, because no property in this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName );
		}

    }
	#endregion
}
