/*
 * Describes the ListWeightConditions table to the Neo framework: table name, the nine columns and
 * the single key, each column's database type, CLR type, size and required flag, and the DataTable
 * schema built from them. The framework asks these overrides by property name, and most of them
 * switch over the same nine names held in the columns array. A column added or renamed must
 * therefore change the arrays, WriteBasicSchema and every switch together. No relations, unique
 * indexes, subclass mapping or custom commands are declared.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using FA = Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListWeightConditionsMap : EntityMap {
	
		/// <summary>
		/// Static and never filled here, so every instance of this map hands out the same empty
		/// dictionary.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		
		
		/// <summary>
		/// A null input gives an empty typed list rather than an error; otherwise the items are
		/// appended in the order given.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<cyviRix.Prm.BusinessObject.ListWeightConditions>();
			if (list != null) ((EntityObjectCollection<cyviRix.Prm.BusinessObject.ListWeightConditions>)ret).AddRange(list);
			return ret;
		}
		
		public override System.Type ObjectType {
			get { return typeof(ListWeightConditions); }
		}

		public override System.Type ObjectTypeList {
			get { return typeof(EntityObjectList<ListWeightConditions>); }
		}
		
		public override string TableName {
			get { return "ListWeightConditions"; }
		}
		
	

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		/// <summary>
		/// One key column, matching the key that WriteBasicSchema sets on the DataTable.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"WeightConditionsUid"};
		
		public override string[] Columns {
			get { return columns; }
		}
		/// <summary>
		/// HasColumn scans this array, and its order is the order WriteBasicSchema adds the
		/// columns.
		/// </summary>
		private static readonly string[] columns  = new string[] {"WeightConditionsUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};

		public override string[] Attributes {
			get { return attributes; }
		}
		private static readonly string[] attributes = new string[] {"WeightConditionsUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Relations {
			get { return relations; }
		}
		private static readonly string[] relations = new string[] {};
		
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		private static readonly string[] largeProperties = new string[] {};
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		/// <summary>
		/// Callers get null rather than an empty dictionary, in line with ClassMapColumn also
		/// returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps =  null;
		
		public override bool IsView {
			 get { return false; }
		}

		public override bool IsUDFView {
			 get { return false; }
		}

		
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}
		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}
		
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}
		
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}
		
		public override string ClassMapColumn {
			get { return null; }
		}

		public override string[] UniqueIndexes {
			 get {return uniqueindexes;}
		}
		private static readonly string[] uniqueindexes = new string[] {};
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// A new empty Hashtable on each call, so callers may change it without affecting later
		/// calls.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			// Return an empty dictionary if this class has no relationships.
			IDictionary dic = new Hashtable( 0 );
			return dic; 
		}
		
		
		/// <summary>
		/// A new initializer object is returned on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		#region Helpers
		/// <summary>
		/// This function will fill the underlying DataTable with the available schema
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;

			// The key column is also made unique here before the primary key is set at the end.
			col = table.Columns.Add("WeightConditionsUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			// DataColumn allows nulls by default, so the DataTable does not reject a null here;
			// required columns are reported by IsRequired instead.
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("ANSICode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			
			
			// Setting the primary key also makes this column non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["WeightConditionsUid"] };
		}
		
		public override bool HasColumn(string propName)
		{
			// Uses ordinal, case-sensitive comparison, so "name" returns false while "Name"
			// returns true.
			for(int i=0; i < columns.Length; i++)
				if (columns[i] == propName)
					return true;
			return false;
		}

		/// <summary>
		/// LastModifiedDate counts as required here, though the entity's completeness check looks
		/// only at the other four.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "WeightConditionsUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Gives sizes only for the three VARCHAR columns; Notes (TEXT), the other columns and
		/// unknown names all get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
				default:
					return (int)-1;
			}
		}
		
		public override int GetPropertyScale(string propName) {
			return (int)-1;
		}
		
		/// <summary>
		/// Only the TINYINT column gets a precision, 3; every other name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "UserDefined":
					return 3;
				default:
					return (int)-1;
			}
		}

		/// <summary>
		/// Both branches return None, so the result is the same for any name.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {

			switch(propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType passes unknown names on to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "WeightConditionsUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "WeightConditionsUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "Name":
					return typeof(String);
				case "ANSICode":
					return typeof(String);
				case "Notes":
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

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}

		/// <summary>
		/// Throws for every name, including the nine mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	
		#endregion helpers
	}
	
	
}
