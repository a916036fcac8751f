/*
 * Describes the ListScanner table to the mapping layer: its nine column names, a single GUID
 * primary key, no relations or unique indexes, and each property's SQL type, CLR type, size and
 * required flag. The static arrays are built once and handed out directly by the property getters,
 * so every map instance shares them. WriteBasicSchema turns the same column list into an ADO.NET
 * DataTable schema. The per-property switch methods answer lookups by exact column name; unknown
 * names fall back to base for GetPropertyType and to -1 or false for most others, while
 * GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 0219
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject {
	
	/// <summary>
	/// Mapping for the ListScanner table; all shown members are fixed answers, so no state changes
	/// after type initialization.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListScannerMap : EntityMap {

		/// <summary>
		/// The only key column; it matches the PrimaryKey set in WriteBasicSchema and is filled by
		/// the GUID initializer from GetPkInitializer.
		/// </summary>
		private static readonly String[] pkcolumns = new string[] { "ScannerUid" };
		
		/// <summary>
		/// HasColumn searches this array, and it lists the same names in the same order as
		/// attributes and the columns added in WriteBasicSchema, so all three must change together.
		/// </summary>
		private static readonly String[] columns = new string[] { "ScannerUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "MachineName" };
		
		private static readonly String[] attributes = new string[] { "ScannerUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "MachineName" };
		
		private static readonly string[] relations = new string[] {  };
		
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		
		/// <summary>
		/// Empty and shared by every instance through ExtendedProperties; nothing shown adds
		/// entries.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Null rather than an empty dictionary, matching ClassMapColumn, which also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Copies the given entities into a new typed list; a null input yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListScanner> l = new EntityObjectList<ListScanner>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType { get { return typeof(ListScanner); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListScanner>); } }

		public override string TableName {
			get {
				return "ListScanner";
			}
		}

		/// <summary>
		/// These getters return the static arrays themselves, so a caller that writes to an element
		/// changes it for every ListScannerMap.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<Object,Type> ClassMaps {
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
			get
			{
				return "";
			}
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
		/// Returns null for any index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// A new empty Hashtable on each call, since the table has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary info = new Hashtable(0);
			
			return info;
		}
		
		/// <summary>
		/// New rows get a freshly generated GUID key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only ExternalID, Notes, LastModifiedByUid and MachineName are marked nullable here, the
		/// same four that IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("ScannerUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("UserDefined", typeof(short));
			c = table.Columns.Add("MachineName", typeof(string));
			c.AllowDBNull = true;
			
			// Making ScannerUid the primary key also makes ADO.NET enforce it as unique and
			// non-null.
			table.PrimaryKey = new DataColumn[] { table.Columns["ScannerUid"] };
		}
		/// <summary>
		/// Linear, case-sensitive ordinal search over the nine names; "scanneruid" or a null name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns) {
				if(s == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// The five required names are exactly the columns left non-nullable in WriteBasicSchema;
		/// unknown names count as not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "ScannerUid":
				case "Name":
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
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Limits apply only to the three VARCHAR columns; Notes (TEXT) and every other name report
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "MachineName":
					return 100;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Only UserDefined has a precision; every other name reports -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "ScannerUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "MachineName":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "ScannerUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(short);
				case "MachineName":
					return typeof(string);
			default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// There are no cases, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 0219
#pragma warning restore 1591
