/*
 * Describes how MacroGroupUserGroupSecurity entities map onto a source that IsView marks as a
 * view. It has six columns keyed on MacroGroupUid: a name and four flags typed bool here and BIT
 * in GetPropertyTypeName. Every column is nullable in the DataTable schema and none is reported as
 * required. No relations, unique indexes or class maps are declared, so GetRelationInfos returns
 * an empty table. The metadata methods answer by column name, throwing from GetPropertyTypeName
 * for an unknown name and passing it to the base class from GetPropertyType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {   
   /// <summary>
   /// Summary description for MacroGroupUserGroupSecurityMap.
   /// </summary>
   [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class MacroGroupUserGroupSecurityMap : EntityMap {
		public MacroGroupUserGroupSecurityMap() : base() {
		}		
		#region framework implemented abstract members
		/// <summary>
		/// A null sequence gives an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
			var evalList = new EntityObjectList<MacroGroupUserGroupSecurity>();
			if( list != null )
				evalList.AddRange( list );
			return evalList;
		}

		public override Type ObjectType {
			get{ return typeof( MacroGroupUserGroupSecurity ); }
		}

		public override Type ObjectTypeList {
			get{ return typeof( EntityObjectList<MacroGroupUserGroupSecurity> ); }
		}

		public override string TableName {
			get{ return "MacroGroupUserGroupSecurity"; }
		}

		public override string[] PrimaryKeyColumns{
			get{ return pkcolumns; }
		}

		/// <summary>
		/// Single Guid key, also assigned as the DataTable primary key in WriteBasicSchema, where
		/// it is still marked nullable.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"MacroGroupUid"};

		public override string[] Columns{
			get{ return columns; }
		}

		/// <summary>
		/// HasColumn scans this array, so a name added here is recognised there at once;
		/// GetPropertyType and GetPropertyTypeName still need their own cases.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"MacroGroupUid",
			"Name",
			"NewAllowed",
			"ModifyAllowed",
			"DeleteAllowed",
			"IsLockedBySystem"};

		public override string[] Attributes{
			get{ return attributes; }
		}

		private static readonly string[] attributes = new string[] {
			"MacroGroupUid",
			"Name",
			"NewAllowed",
			"ModifyAllowed",
			"DeleteAllowed",
			"IsLockedBySystem"};

		public override string[] Relations{
			get{ return relations; }
		}

		/// <summary>
		/// Empty, matching the empty table from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {
			};

		public override string[] LargeProperties{
			get{ return largeProperties; }
		}

		private static readonly string[] uniqueindexes = new string[] {
			};
		private static readonly string[] largeProperties = new string[] {
			};

		/// <summary>
		/// Static, so every instance of this map shares one dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		#endregion				

		#region non abstract memebers
		/// <summary>
		/// Never assigned, so ClassMaps always returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		/// <summary>
		/// The only flag in this map that returns true; the custom command flags all stay false.
		/// </summary>
		public override bool IsView {
			get {
		    	return true;
			}
		}

		public override bool IsUDFView {
			get {
		    	return false;
			}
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
			get {
				return null;
			}
		}

	public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}

	/// <summary>
	/// Returns null for any name, as uniqueindexes is empty.
	/// </summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		protected override IDictionary GetRelationInfos() {
			// Capacity 0 suffices because no relation is added.
			IDictionary infos = new Hashtable( 0 );
			return infos;
		}

		/// <summary>
		/// A new initializer object is created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		#endregion

		#region schema initialization
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("MacroGroupUid", typeof(Guid));
			column.Unique = true;
			// Every column here is marked nullable, in line with IsRequired returning false for
			// all names.
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("NewAllowed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModifyAllowed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("DeleteAllowed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsLockedBySystem", typeof(bool));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["MacroGroupUid"] };
			// Assigning PrimaryKey makes the key column reject nulls, so this line must follow it;
			// if placed before, that assignment would undo the true set earlier.
			table.Columns["MacroGroupUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Override from EntityMap
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName) {
			// Linear, case-sensitive scan of the six columns; a null or unlisted name returns
			// false.
			foreach (string columnName in columns) {
				if (columnName == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName) {
			// False for every name, consistent with the all-nullable schema.
			return false;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName) {
			return false;
		}

		/// <summary>
		/// Return true if property is large string (Text, NText) or large binary (image)
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName) {
			// Only Name has a size, 500; every other name, known or not, gets -1.
			switch (propName) {
				case "Name":
					return 500;
			}
			return -1;
		}

		/// <summary>
		/// Override from EntityObject and return true for decimal and numeric types.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName) {
			// No decimal columns exist, so scale and precision are both -1 for every name.
			return -1;
		}

		/// <summary>
		/// Override from EntityObject and return true for decimal and numeric types.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName) {
			return -1;
		}

		/// <summary>
		/// Override from EntityObject and return DateTimeBehavior enum (Client, Database or Freeze).
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// None for every name, as this map has no date column.
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) { 
                case "MacroGroupUid":			return "UNIQUEIDENTIFIER";
                case "Name":			return "VARCHAR";
                case "NewAllowed":			return "BIT";
                case "ModifyAllowed":			return "BIT";
                case "DeleteAllowed":			return "BIT";
                case "IsLockedBySystem":			return "BIT";
			}
			// Unknown names throw here, unlike GetPropertyType, which defers to the base class.
			throw new ApplicationException( "Unable to find property " + propName );
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName) {
			switch( propName ) { 
                case "MacroGroupUid":			return typeof(System.Guid);
                case "Name":			return typeof(string);
                // The four flags are System.Boolean here and BIT in GetPropertyTypeName, matching
                // the bool DataTable columns.
                case "NewAllowed":			return typeof(System.Boolean);
                case "ModifyAllowed":			return typeof(System.Boolean);
                case "DeleteAllowed":			return typeof(System.Boolean);
                case "IsLockedBySystem":			return typeof(System.Boolean);
				default:
					return base.GetPropertyType (propName);
			}
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// Null for every name, as no relations are declared.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// Throws for every name, known column or not.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
