using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the entity map for entity cyviRix.Prm.BusinessObject.ListEMBullet
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEMBulletMap : EntityMap
	{

		/// <summary>
		/// Gets the type of the entity corresponding to instances of the Neo.Framework.EntityList type this mapper encapsulates.
		/// </summary>
		/// <returns>The type of the instance in the list.</returns>
		public
		override
		IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is always created empty and then filled, so a null input yields an empty
			// list rather than null.
			EntityObjectList<ListEMBullet> aList = new EntityObjectList<ListEMBullet>();
			if (list != null) aList.AddRange(list);
			return aList;
		}
		/// <summary>
		/// Gets the type of the entity corresponding to instances of the ObjectList type this mapper encapsulates.
		/// </summary>
		/// <returns>The type of the instance in the list.</returns>
		public
		override
		System.Type ObjectType
		{
			// Neo uses this type to build entity instances for rows of the ListEMBullet table.
			get { return typeof(ListEMBullet); }
		}
		/// <summary>
		/// Gets the list type.
		/// </summary>
		/// <value>The type of the list.</value>
		public
		override
		System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListEMBullet>); }
		}
		/// <summary>
		/// Gets the name of the database table to which the entity mapper, and hence the entity object, corresponds.
		/// </summary>
		/// <returns>The name of the table as a string.</returns>
		public
		override
		string TableName
		{
			// This name must match both the database table and the DataTable name used in
			// WriteRelations, which looks the table up as "ListEMBullet".
			get { return "ListEMBullet"; }
		}
		/// <summary>
		/// Gets the list of names of the columns in the primary key.
		/// </summary>
		/// <value>The array of primary key column names.</value>
		public
		override
		string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// The single key column is a Guid filled in by NewGuidPkInitializer, so keys never depend
		/// on database sequences.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{
			"EMBulletUid"
		};
		/// <summary>
		/// Gets the list of names of the columns in the ObjectTable table.
		/// </summary>
		/// <value>The array of column names.</value>
		public
		override
		string[] Columns
		{
			get
			{
				return columns;
			}
		}
		/// <summary>
		/// Column order here matches the order WriteBasicSchema adds the DataTable columns;
		/// HasColumn also searches this array, so a column missing here is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]{
			"EMBulletUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};
		/// <summary>
		/// Gets the list of names of the attributes defined for the entity object corresponding to this object type..
		/// </summary>
		/// <value>The array of attribute names.</value>
		public
		override
		string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// Attributes list the same eight names as the columns, because every property maps
		/// directly to one column.
		/// </summary>
		private static readonly string[] attributes = new string[]{
			"EMBulletUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};
		/// <summary>
		/// Gets the list of names of the relationships defined for the entity object corresponding to this object type..
		/// </summary>
		/// <value>The array of relationship names.</value>
		public
		override
		string[] Relations
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// The relation name must be the same key that GetRelationInfos registers, or relation
		/// lookups by this name will find nothing.
		/// </summary>
		private static readonly string[] relations = new string[]{
			"RelEMKeyComponentBulletEMBullet"
		};
		/// <summary>
		/// Gets the list of names of unique indexes for this entity map.
		/// </summary>
		/// <value>The string array of unique index names.</value>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so GetUniqueIndexColumns returns null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};
		/// <summary>
		/// Gets the array of column names for a given unique index.
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index.</param>
		/// <returns>The string array of column names in the given index.</returns>
		public override String[] GetUniqueIndexColumns(String uniqueIndex) { return null; }
		/// <summary>
		/// Gets the list of names of the properties corresponding to large columns.
		/// </summary>
		/// <value>The array of large property names.</value>
		public
		override
		string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Gets the list of extended properties.
		/// </summary>
		/// <value>A Dictionary containing the extended properties.</value>
		public
		override
		StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Gets a Dictionary of Relationship Information.
		/// </summary>
		/// <value>A Dictionary with the Keys being the Relation Name and the Value being a RelationInfo.</value>
		protected
		override
		IDictionary GetRelationInfos() {
			// The capacity of 1 matches the single relation this map registers.
			IDictionary relInfos = new Hashtable(1);
			// Relationship for ListEMBullet -> RelEMKeyComponentBullet
			relInfos.Add("RelEMKeyComponentBulletEMBullet", 
				new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListEMBullet), typeof(cyviRix.Prm.BusinessObject.RelEMKeyComponentBullet), "EMBulletUid", "EMBulletUid", Rule.None, Rule.None));
			// Both rules are None, so changing or deleting a bullet does not cascade to its key
			// component rows.
			return relInfos;
		}
		/// <summary>
		/// Gets a Dictionary containing the class mappings, in which the keys are the discriminators and the values are the corresponding Type.
		/// </summary>
		/// <value>The Dictionary of class mappings.</value>
		public
		override
		IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// A null class map and a null ClassMapColumn mean every row maps to ListEMBullet with no
		/// subtype discriminator.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// Indicates whether or not this table is actually a view.
		/// </summary>
		/// <value>true if the map refers to a view; false if the map refers to a proper table.</value>
		public
		override
		bool IsView
		{
			get { return false; }
		}
		/// <summary>
		/// Indicates whether or not this table is a UDF view.
		/// </summary>
		/// <value>true if the map refers to a UDF view; false if the map refers to a proper table.</value>
		public
		override
		bool IsUDFView
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a value indicating whether this table has a custom update command and therefore does not require an automatically created update command.
		/// </summary>
		/// <value><c>true</c> if [custom update command]; otherwise, <c>false</c>.</value>
		public
		override
		bool CustomUpdateCommand
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a value indicating whether this table has a customer insert command and therefore does not require an automatically created insert command.
		/// </summary>
		/// <value><c>true</c> if [custom insert command]; otherwise, <c>false</c>.</value>
		public
		override
		bool CustomInsertCommand
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a value indicating whether this table has a custom delete command and therefore does not require an automatically created delete command.
		/// </summary>
		/// <value><c>true</c> if [custom delete command]; otherwise, <c>false</c>.</value>
		public
		override
		bool CustomDeleteCommand
		{
			get { return false; }
		}
		/// <summary>
		/// Gets the datbase suffix for naming concurrency check fields in Sybase SQL Anywhere.
		/// </summary>
		/// <value>The datbase suffix for naming concurrency check fields in Sybase SQL Anywhere.</value>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		/// <summary>
		/// Gets the class map column name, which is the name of the column which holds the object's type when deriving from another object.
		/// </summary>
		/// <value>The class map column or null if this table has no class map column.</value>
		public
		override
		string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Gets the initializer for new primary key values.
		/// </summary>
		/// <returns>A new NewGuidPkInitializer instance.</returns>
		public override IPkInitializer GetPkInitializer() 
		{
		    // New bullets get a fresh Guid key on the client, before any insert reaches the
		    // database.
		    return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Writes the basic schema.
		/// </summary>
		/// <param name="table">The table.</param>
		protected
		override
		void WriteBasicSchema(DataTable table)
		{
			// Columns not marked AllowDBNull keep the DataColumn default of true; the required
			// check is enforced through IsRequired rather than here.
			DataColumn c;

			// EMBulletUid
			c = table.Columns.Add("EMBulletUid", typeof(System.Guid));
			// Unique on the key column enforces distinct Guids in memory before the primary key is
			// set below.
			c.Unique = true;

			// ExternalID
			c = table.Columns.Add("ExternalID", typeof(System.String));
			c.AllowDBNull = true;

			// Inactive
			c = table.Columns.Add("Inactive", typeof(System.Boolean));

			// Name
			c = table.Columns.Add("Name", typeof(System.String));

			// Notes
			c = table.Columns.Add("Notes", typeof(System.String));
			c.AllowDBNull = true;

			// LastModifiedByUid
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;

			// LastModifiedDate
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// UserDefined
			c = table.Columns.Add("UserDefined", typeof(System.Int16));

			// Primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["EMBulletUid"] };
		}
		/// <summary>
		/// Writes the relations for the data table corresponding to this entity map.
		/// </summary>
		/// <param name="table">The System.Data.DataTable for which to write relations.</param>
		protected
		override
		void WriteRelations(DataTable table)
		{
			// The check on the relation name makes this idempotent across repeated schema writes,
			// and the Contains check skips the relation until the child table is loaded into the
			// same DataSet.
			if (table.DataSet.Relations["ListEMBullet*RelEMKeyComponentBullet.EMBulletUid"] == null && table.DataSet.Tables.Contains("RelEMKeyComponentBullet")) {
				DataRelation relListEMBulletRelEMKeyComponentBullet = table.DataSet.Relations.Add("ListEMBullet*RelEMKeyComponentBullet.EMBulletUid", 
					table.DataSet.Tables["ListEMBullet"].Columns["EMBulletUid"],
					table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMBulletUid"]);

				// Rule.None means updating or deleting a parent row leaves child rows unchanged
				// instead of cascading.
				relListEMBulletRelEMKeyComponentBullet.ChildKeyConstraint.UpdateRule = Rule.None;
				relListEMBulletRelEMKeyComponentBullet.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Indicates whether this entity has a column of that name.
		/// </summary>
		/// <param name="propName">The name of the property/column.</param>
		/// <returns>true, has such a column; false, does not have such a column.</returns>
		public
		override
		bool HasColumn(string propName)
		{
			// Matching is case-sensitive, so "name" does not match "Name".
			foreach (string col in columns) if (col == propName) return true;
			return false;
		}
		/// <summary>
		/// Indicates whether a property is required.
		/// </summary>
		/// <param name="propName">The name of the property/column.</param>
		/// <returns>true, the property is required; false, the property is not required.</returns>
		public
		override
		bool IsRequired(string propName)
		{
			// The required fields are the key, Inactive, Name, LastModifiedDate and UserDefined;
			// ExternalID, Notes and LastModifiedByUid may be null.
			switch(propName)
			{


				case "EMBulletUid": 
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
		/// <summary>
		/// Indicates whether a property is hidden from view at the UI layer.
		/// </summary>
		/// <param name="propName">The name of the property/column.</param>
		/// <returns>true, the property value is hidden; false, the property value is not hidden.</returns>
		public
		override
		bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Indicates whether a property is a large propety, whose value refers to data stored externally to the entity's object table.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>true, the property is a large property; false, the property is not a large property.</returns>
		public
		override
		bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Gets the maximum size of a property, if applicable.
		/// </summary>
		/// <param name="propName">The name of the property/column.</param>
		/// <returns>The maximum size of the property; -1 means no maximum size.</returns>
		public
		override
		int GetPropertyMaxSize(string propName)
		{
			// Sizes are in characters for the VARCHAR columns; Notes is TEXT and therefore
			// unbounded, reported as -1.
			switch (propName)
			{


				case "ExternalID":
					return 25;
				case "Name":
					return 255;

                default:
					return -1;
			}
		}
		/// <summary>
		/// Gets the scale of a property, if applicable.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The scale of the property; -1 if the property has no scale.</returns>
		public
		override
		int GetPropertyScale(string propName)
		{
			switch (propName)
			{


				default:
					return -1;
			}
		}
		/// <summary>
		/// Gets the precision of a property, if applicable.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The property precision; -1 if the property has no precision.</returns>
		public
		override
		int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{


				// UserDefined holds a TINYINT in the database, so the 3 gives the digit count,
				// covering values up to 255, even though the CLR type is Int16.
				case "UserDefined":
					return 3;

                default:
					return -1;
			}
		}
		/// <summary>
		/// Gets the DateTimeBehavior setting for a DateTIme property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The DateTimeBehavior as a Neo.Core.DateTimeBehavior enumeration.</returns>
		public
		override
		DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{


				// LastModifiedDate is stored in UTC and converted on the client side.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;

                default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Gets the name of the data type of the underlying column that stores the property value.
		/// </summary>
		/// <param name="propName">The name of the property/column.</param>
		/// <returns>The Data type of the underlying column, as a string.</returns>
		public
		override
		string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, unlike GetPropertyType, which falls back to the base
			// class.
			switch (propName)
			{


				// These names are SQL Server column types and must stay consistent with the CLR
				// types in GetPropertyType.
				case "EMBulletUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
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
		/// <summary>
		/// Gets the type of the property; usually corresponds to the associated column.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The property type.</returns>
		public
		override
		System.Type GetPropertyType(string propName) 
		{
			switch (propName)
			{


				case "EMBulletUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Gets the relationship information corresponding to as property, or null if the property does not map to a foreign key constraint in the table.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The RelationInfo corresponding to the property; null if the property is not a foreign key.</returns>
		public
		override
		RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property of this entity is a foreign key, so every name yields null.
			switch (propName)
			{


				default:
					return null;
			}
		}


		/// <summary>
		/// Gets root name of the xml body that will corrspond to the property value.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The XML property root name.</returns>
		public override string GetXmlPropertyRootName(string propName) 
		{
			// No property has an XML root name, so every call throws, whatever the name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
