/*
 * Describes to the Neo mapping layer how ListMedicationAction entities are stored in the
 * ListMedicationAction table: a Guid primary key, eleven columns with their .NET and SQL types,
 * sizes, precisions and which columns are required. Column names sit in static arrays, and the
 * per-property switch methods answer questions by name. A column added here must therefore be
 * added to the arrays, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType
 * together. WriteBasicSchema builds the in-memory DataTable. WriteRelations then links it to a
 * MasterSnomedDescription table through DescriptionUid, and GetRelationInfos and
 * GetPropertyRelationInfo describe that same link for navigation between objects.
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
	public class ListMedicationActionMap : EntityMap
	{
		// Implementation of EntityMap methods
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list, not null; otherwise every item of the input
			// is copied in.
			EntityObjectList<ListMedicationAction> realList = new EntityObjectList<ListMedicationAction>();

			//Copy in the list values
			if (list != null)
				realList.AddRange(list);

			return realList;
		}
		/// <summary>
		/// The list type below is the same one CreateEntityList instantiates, so the two must stay
		/// in step.
		/// </summary>
		public override Type ObjectType { get { return typeof(ListMedicationAction); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListMedicationAction>); } }
	
		// Private objects and values.
		private static readonly String[] pkcolumns = new string[] { "MedicationActionUid" };
		/// <summary>
		/// Names are in the order WriteBasicSchema adds the columns. HasColumn searches this array,
		/// so a name left out here makes HasColumn return false even where the switch methods know
		/// it.
		/// </summary>
		private static readonly String[] columns = new string[] { "MedicationActionUid", "ExternalID", "Inactive", "Name", "Notes", "DisplayOrder", "SnomedConceptID", "DescriptionUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Holds the same eleven names in the same order as columns.
		/// </summary>
		private static readonly String[] attributes = new string[] { "MedicationActionUid", "ExternalID", "Inactive", "Name", "Notes", "DisplayOrder", "SnomedConceptID", "DescriptionUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The single name here is the key GetRelationInfos stores its RelationInfo under.
		/// </summary>
		private static readonly String[] relations = new string[] { "Description" };
		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly String[] uniqueindexes = new string[] { };
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly String[] largeProperties = new string[] { };
		/// <summary>
		/// Static, so one dictionary is shared by every instance of this map; it starts with no
		/// entries.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// see EntityMap.TableName
		/// </summary>
		public override string TableName {
			get {
				// WriteRelations hard-codes this same string when it looks up the child table, so
				// renaming one means renaming the other.
				return "ListMedicationAction";
			}
		}
		/// <summary>
		/// see EntityMap.PrimaryKeyColumns
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				// The shared static array is returned directly rather than copied, so all callers
				// see one instance.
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
				// Null, and ClassMapColumn is null as well: no class-map column or lookup is
				// declared for this table.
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
			// Returns null whatever name is passed, since UniqueIndexes is empty.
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
			// Capacity 1 fits the single Description entry.
			IDictionary relations = new Hashtable(1);
			// The relation is keyed Description, matching the relations array. It joins
			// MasterSnomedDescription.DescriptionUid to ListMedicationAction.DescriptionUid, with
			// the same arguments GetPropertyRelationInfo uses.
			relations.Add("Description", new RelationInfo( this.Factory, typeof(MasterSnomedDescription), typeof(ListMedicationAction), "DescriptionUid", "DescriptionUid" ));
			return relations;
		}

		public override IPkInitializer GetPkInitializer() {
			// A new NewGuidPkInitializer is created on every call.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// see EntityMap.WriteBasicSchema
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// The key column is marked Unique here and becomes the table's PrimaryKey once all
			// columns exist.
			column = table.Columns.Add("MedicationActionUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			// AllowDBNull is set explicitly only on the five optional columns, which are the ones
			// IsRequired reports as not required.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("SnomedConceptID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting PrimaryKey also makes the key column reject DBNull, which DataTable does for
			// primary key columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["MedicationActionUid"] };
		}
		/// <summary>
		/// see EntityMap.WriteRelations
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// The table must already belong to a DataSet. The relation is added only if none of
			// this name exists and the MasterSnomedDescription table is present. Calling this
			// twice, or before that table is loaded, adds nothing and raises no error.
			if ( table.DataSet.Relations["MasterSnomedDescription*ListMedicationAction.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription") )
			{
				// The name follows the Parent*Child.Column form that the check above looks for.
				// The parent column is MasterSnomedDescription.DescriptionUid and the child column
				// is this table's DescriptionUid.
				rel = table.DataSet.Relations.Add("MasterSnomedDescription*ListMedicationAction.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListMedicationAction"].Columns["DescriptionUid"]);
				// With Rule.None for both update and delete, changing or removing a parent row
				// takes no action on related child rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// see EntityMap.HasColumn
		/// </summary>
		public override bool HasColumn( String propName ) {
			// Linear, case-sensitive search of Columns: "Name" gives true, "name" gives false.
			foreach ( String s in this.Columns )
				if ( s == propName )
					return true;
			return false;
		}
		/// <summary>
		/// see EntityMap.IsRequired
		/// </summary>
		public override bool IsRequired( String propName ) {
			// The six required names are exactly the columns WriteBasicSchema leaves without an
			// explicit AllowDBNull. Any other or unknown name gives false.
			switch( propName ) {
				case "MedicationActionUid":	return true;
				case "Inactive":	return true;
				case "Name":	return true;
				case "DisplayOrder":	return true;
				case "UserDefined":	return true;
				case "LastModifiedDate":	return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// see EntityMap.IsHidden
		/// </summary>
		public override bool IsHidden( String propName ) {
			// No property is hidden; every name, known or not, gives false.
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
			// Sizes are given only for the three VARCHAR columns. Notes (TEXT), every non-string
			// column and any unknown name get -1.
			switch( propName ) {
				case "ExternalID": return 25;
				case "Name": return 50;
				case "SnomedConceptID": return 50;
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
			// Precision 10 is given for the Int32 DisplayOrder and 3 for UserDefined; every other
			// name gets -1.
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
			// Both branches give DateTimeBehavior.None, so every name, LastModifiedDate included,
			// gets the same result.
			switch( propName ) {
				case "LastModifiedDate": return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			// Maps each column to its SQL type name, for example Notes to "TEXT" and UserDefined
			// to "TINYINT". Unlike GetPropertyType, an unknown name throws ApplicationException
			// instead of falling back to the base class.
			switch ( propName )
			{
				case "MedicationActionUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "DisplayOrder": return "INTEGER";
				case "SnomedConceptID": return "VARCHAR";
				case "DescriptionUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			// Each type matches the one WriteBasicSchema gives the DataTable column, for example
			// Int16 for UserDefined. Unknown names fall through to EntityMap.
			switch ( propName )
			{
				case "MedicationActionUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "SnomedConceptID": return typeof(System.String);
				case "DescriptionUid": return typeof(System.Guid);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// see EntityMap.GetPropertyRelationInfo
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( String propName ) {
			// Only DescriptionUid has a relation, and a new RelationInfo is built on each call;
			// every other name gets null.
			switch( propName ) {
				case "DescriptionUid": return new RelationInfo( this.Factory, typeof(MasterSnomedDescription), typeof(ListMedicationAction), "DescriptionUid", "DescriptionUid");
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
