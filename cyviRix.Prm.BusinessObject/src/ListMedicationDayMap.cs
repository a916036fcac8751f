/*
 * Describes to the Neo mapping layer how ListMedicationDay entities are stored in the
 * ListMedicationDay table: a Guid primary key and nine columns, with their .NET and SQL types,
 * sizes, precisions and required flags. Column names are held in static arrays, while the switch
 * methods answer per-property questions by name. Adding a column therefore means changing the
 * arrays, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType together. The
 * table declares no relations, so GetRelationInfos returns an empty table and
 * GetPropertyRelationInfo returns null for every name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMedicationDayMap : EntityMap
	{
		// Implementation of EntityMap methods
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null; otherwise the input items
			// are copied in.
			EntityObjectList<ListMedicationDay> realList = new EntityObjectList<ListMedicationDay>();

			//Copy in the list values
			if (list != null)
				realList.AddRange(list);

			return realList;
		}
		/// <summary>
		/// ObjectTypeList names the same list type CreateEntityList builds.
		/// </summary>
		public override Type ObjectType { get { return typeof(ListMedicationDay); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListMedicationDay>); } }
	
		// Private objects and values.
		private static readonly String[] pkcolumns = new string[] { "MedicationDayUid" };
		/// <summary>
		/// Names are in the order WriteBasicSchema adds the columns. HasColumn searches only this
		/// array.
		/// </summary>
		private static readonly String[] columns = new string[] { "MedicationDayUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Holds the same nine names, in the same order, as columns.
		/// </summary>
		private static readonly String[] attributes = new string[] { "MedicationDayUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Empty, which matches the empty relation table from GetRelationInfos.
		/// </summary>
		private static readonly String[] relations = new string[] { };
		private static readonly String[] uniqueindexes = new string[] { };
		private static readonly String[] largeProperties = new string[] { };
		/// <summary>
		/// Static, so one empty dictionary is shared by all instances of this map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// see EntityMap.TableName
		/// </summary>
		public override string TableName {
			get {
				// The same string is passed as emap.TableName to the entity's read and write
				// locks.
				return "ListMedicationDay";
			}
		}
		/// <summary>
		/// see EntityMap.PrimaryKeyColumns
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				// The static array is returned itself rather than a copy.
				return pkcolumns;
			}
		}
		/// <summary>
		/// see EntityMap.Columns
		/// </summary>
		public override string[] Columns {
			get {
				return columns;
			}
		}
		/// <summary>
		/// see EntityMap.Attributes
		/// </summary>
		public override string[] Attributes {
			get {
				return attributes;
			}
		}
		/// <summary>
		/// see EntityMap.Relations
		/// </summary>
		public override string[] Relations {
			get {
				return relations;
			}
		}
		/// <summary>
		/// see EntityMap.LargeProperties
		/// </summary>
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}
		/// <summary>
		/// see EntityMap.ClassMaps
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
			get {
				// Null, together with a null ClassMapColumn: no class-map lookup is declared.
				return classMaps;
			}
		}
		/// <summary>
		/// see EntityMap.IsView
		/// </summary>
		public override bool IsView {
			get {
				return false;
			}
		}
		/// <summary>
		/// see EntityMap.IsUDFView
		/// </summary>
		public override bool IsUDFView {
			get {
				return false;
			}
		}
		/// <summary>
		/// see EntityMap.CustomUpdateCommand
		/// </summary>
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}
		/// <summary>
		/// see EntityMap.CustomInsertCommand
		/// </summary>
		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}
		/// <summary>
		/// see EntityMap.CustomDeleteCommand
		/// </summary>
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}
		/// <summary>
		/// see EntityMap.DatabaseSuffix
		/// </summary>
		public override string DatabaseSuffix {
			get { return ""; }
		}
		/// <summary>
		/// see EntityMap.ClassMapColumn
		/// </summary>
		public override String ClassMapColumn {
			get { return null; }
		}

		/// <summary>
		/// see EntityMap.UniqueIndexes
		/// </summary>
		public override String[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		/// <summary>
		/// see EntityMap.GetUniqueIndexColumns
		/// </summary>
		public override string[] GetUniqueIndexColumns( String uniqueIndex ) {
			// Returns null for any index name, since UniqueIndexes is empty.
			return null;
		}
		/// <summary>
		/// see EntityMap.ExtendedProperties
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		/// <summary>
		/// see EntityMap.GetRelationInfos
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 0, and nothing is added: this entity has no relations.
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		public override IPkInitializer GetPkInitializer() {
			// Each call gives a new NewGuidPkInitializer.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// see EntityMap.WriteBasicSchema
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Unique is set on the key column, which is also made the PrimaryKey once all columns
			// are added.
			column = table.Columns.Add("MedicationDayUid", typeof(System.Guid));
			column.Unique = true;
			// AllowDBNull is set explicitly only on ExternalID, Notes and LastModifiedByUid, the
			// three names IsRequired reports as optional.
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Assigning PrimaryKey also makes MedicationDayUid reject DBNull, as DataTable does
			// for key columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["MedicationDayUid"] };
		}
		/// <summary>
		/// see EntityMap.HasColumn
		/// </summary>
		public override bool HasColumn( String propName ) {
			// Ordinal, case-sensitive linear search: "Notes" gives true, "notes" gives false.
			foreach ( String s in this.Columns )
				if ( s == propName )
					return true;
			return false;
		}
		/// <summary>
		/// see EntityMap.IsRequired
		/// </summary>
		public override bool IsRequired( String propName ) {
			// The six required names are the columns without an explicit AllowDBNull above. Any
			// other name, unknown ones included, gives false.
			switch( propName ) {
				case "MedicationDayUid":	return true;
				case "Name":	return true;
				case "DisplayOrder":	return true;
				case "UserDefined":	return true;
				case "Inactive":	return true;
				case "LastModifiedDate":	return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// see EntityMap.IsHidden
		/// </summary>
		public override bool IsHidden( String propName ) {
			// Every name gives false.
			switch( propName ) {
				default:
					return false;
			}
		}
		/// <summary>
		/// see EntityMap.IsLargeProperty
		/// </summary>
		public override bool IsLargeProperty( String propName ) {
			switch( propName ) {
				default:
					return false;
			}
		}
		/// <summary>
		/// see EntityMap.GetPropertyMaxSize
		/// </summary>
		public override int GetPropertyMaxSize( String propName ) {
			// Only the two VARCHAR columns have a size; Name allows 255 here. Notes, every
			// non-string column and any unknown name get -1.
			switch( propName ) {
				case "ExternalID": return 25;
				case "Name": return 255;
				default:
					return -1;
			}
		}
		/// <summary>
		/// see EntityMap.GetPropertyScale
		/// </summary>
		public override int GetPropertyScale( String propName ) {
			switch( propName ) {
				default:
					return -1;
			}
		}
		/// <summary>
		/// see EntityMap.GetPropertyPrecision
		/// </summary>
		public override int GetPropertyPrecision( String propName ) {
			// DisplayOrder (Int32) gets 10 and UserDefined (Int16) gets 3; every other name gets
			// -1.
			switch( propName ) {
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default:
					return -1;
			}
		}
		/// <summary>
		/// see EntityMap.GetPropertyDateTimeBehavior
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) {
			// Both branches return DateTimeBehavior.None, so the result is the same for every
			// name.
			switch( propName ) {
				case "LastModifiedDate": return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws ApplicationException here, whereas GetPropertyType defers to
			// the base class. For example, Inactive gives "BIT".
			switch ( propName )
			{
				case "MedicationDayUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				case "Notes": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			// The types match those WriteBasicSchema gives the DataTable columns, for example
			// Int16 for UserDefined and Boolean for Inactive.
			switch ( propName )
			{
				case "MedicationDayUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "UserDefined": return typeof(System.Int16);
				case "Inactive": return typeof(System.Boolean);
				case "Notes": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// see EntityMap.GetPropertyRelationInfo
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( String propName ) {
			// Always null, since no column of this table refers to another entity.
			switch( propName ) {
				default:
					return null;
			}
		}

		/// <summary>
		/// see EntityMap.GetXmlPropertyRootName
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property of this entity has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
