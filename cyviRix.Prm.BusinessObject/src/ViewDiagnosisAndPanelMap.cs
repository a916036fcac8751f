/*
 * Describes the ViewDiagnosisAndPanel view to the Neo mapping layer in the same form as the
 * deposit summary map. It uses static arrays for the eleven columns and the Uid key, a DataTable
 * schema builder, and exact-name switch lookups for SQL type, CLR type, size, precision and
 * whether a value is required. The required set matches the columns that
 * ViewDiagnosisAndPanelBase.IsComplete checks for non-null values, and the CLR types match that
 * class's typed getters.
 */
using System;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewDiagnosisAndPanelMap : EntityMap
	{
		/// <summary>
		/// Single-column key, repeated as the DataTable primary key at the end of WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"Uid" };
		/// <summary>
		/// HasColumn scans this array, and WriteBasicSchema adds columns in this same order.
		/// </summary>
		private static readonly string[] columns = new string[]{"Uid", "ExternalID", "Inactive", "Code", "Name", "IDDescription", "Notes", "UserDefined", "IsPanel", "Complete", "DSMAxis" };
		private static readonly string[] attributes = new string[]{"Uid", "ExternalID", "Inactive", "Code", "Name", "IDDescription", "Notes", "UserDefined", "IsPanel", "Complete", "DSMAxis" };
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();


		/// <summary>
		/// A null argument yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var rtn = new EntityObjectList<ViewDiagnosisAndPanel>();
			if(list != null) {
				rtn.AddRange(list);
			}
			return rtn;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewDiagnosisAndPanel);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewDiagnosisAndPanel>);
			}
		}
		public override string TableName
		{
			get
			{
				return "ViewDiagnosisAndPanel";
			}
		}
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Gets the maps that contain additional classes derived from this table's class
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// This is null, so ClassMaps returns null; with ClassMapColumn also null, no derived
		/// classes are mapped for this view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get {
				return false;
			}
		}

				public override string DatabaseSuffix
				{ get { return string.Empty; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			var retObj = new Hashtable(0);
			
			return retObj;
		}

		/// <summary>
		/// Creates a new initializer instance on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The columns that receive no AllowDBNull assignment here (Uid, Inactive, Name,
		/// UserDefined, Complete) are exactly the ones IsRequired lists. Setting PrimaryKey at the
		/// end also makes Uid unique and non-nullable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			//Primary Key(s):
			DataColumn dataColumn = table.Columns.Add("Uid", typeof(Guid));
			dataColumn.Unique = true;
			
			//Other Columns:
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("Code", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn = table.Columns.Add("IDDescription", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Notes", typeof(string));
			dataColumn.AllowDBNull = true;
			// The CLR type Int16 pairs with the SQL type TINYINT and with a precision of 3 in the
			// lookups below.
			dataColumn = table.Columns.Add("UserDefined", typeof(Int16));
			dataColumn = table.Columns.Add("IsPanel", typeof(bool));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Complete", typeof(int));
			dataColumn = table.Columns.Add("DSMAxis", typeof(string));
			dataColumn.AllowDBNull = true;
			
			// Create Primary Key.
			table.PrimaryKey= new DataColumn[]{table.Columns["Uid"]};
		}

		/// <summary>
		/// Does a case-sensitive linear scan: HasColumn("IsPanel") is true, but
		/// HasColumn("ispanel") is false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string test in columns ) {
				if( test == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// These five names are the same columns that the entity's IsComplete requires to be
		/// non-null. Unknown names give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "Uid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "UserDefined" : return true;
				case "Complete" : return true;
				default : return false;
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
		/// Gives limits for VARCHAR columns only. Notes is TEXT and, like every non-string or
		/// unknown name, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				case "ExternalID" : return 25;
				case "Code" : return 25;
				case "Name" : return 100;
				case "IDDescription" : return 103;
				case "DSMAxis" : return 250;
				default : return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// UserDefined gives 3 and Complete gives 10. All other names, including the string and BIT
		/// columns, give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "UserDefined" : return 3;
				case "Complete" : return 10;
				default : return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Returns None for every name, since this view has no date columns.
			return DateTimeBehavior.None;
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "Uid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Code" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "IDDescription" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "UserDefined" : return "TINYINT";
				case "IsPanel" : return "BIT";
				case "Complete" : return "INTEGER";
				case "DSMAxis" : return "VARCHAR";
				// An unknown name throws here, but GetPropertyType falls back to the base class
				// for the same name.
				default: throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "Uid" : return typeof( System.Guid );
				case "ExternalID" : return typeof( System.String );
				case "Inactive" : return typeof( System.Boolean );
				case "Code" : return typeof( System.String );
				case "Name" : return typeof( System.String );
				case "IDDescription" : return typeof( System.String );
				case "Notes" : return typeof( System.String );
				case "UserDefined" : return typeof( System.Int16 );
				case "IsPanel" : return typeof( System.Boolean );
				case "Complete" : return typeof( System.Int32 );
				case "DSMAxis" : return typeof( System.String );
				default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName )
			{
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName( string propName )
		{
			// Throws for every name, valid or not.
			throw new System.ApplicationException( "Unable to find property " + propName );
		}
	}
}
