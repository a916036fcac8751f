using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region FindFacilityPortalMessageRouting EntityObjectMap

	/// <summary>
	/// This is a heavyweight object factory providing meta data information and creating new objects for
	/// table, view or function view FindFacilityPortalMessageRouting
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindFacilityPortalMessageRoutingMap : EntityMap
	{
		#region Fields 

		static private readonly string[] pkcolumns = { "Uid" };
		/// <summary>
		/// These columns are read-only view columns. There are no foreign keys, so attributes
		/// equals columns.
		/// </summary>
		static private readonly string[] columns = { "Uid", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "Notes", "UserGroupType" };
		static private readonly string[] attributes = { "Uid", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "Notes", "UserGroupType" };
		/// <summary>
		/// The view has no relations, so GetRelationInfos returns an empty table.
		/// </summary>
		static private readonly string[] relations = {  };
		static private readonly string[] uniqueindexes = {};
		static private readonly string[] largeProperties = { };
		static readonly private StringDictionary extendedProperties = new StringDictionary();
		static private readonly IDictionary<object, Type> classMaps = null;

		#endregion

		#region Instance Methods
		/// <summary>
		/// Creates a new entity list, typed to <see cref="FindFacilityPortalMessageRouting">FindFacilityPortalMessageRouting</see>.
		///This method is primarily for internal use.
		/// </summary>

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FindFacilityPortalMessageRouting> eml = new EntityObjectList<FindFacilityPortalMessageRouting>();
			if(list != null)
				eml.AddRange(list);
			return eml;
		}

		#endregion

		#region EntityMap properties

		/// <summary>
		/// The object type of the entity object.
		/// </summary>
		/// <value>This map's corresponding entity object type.</value>
		public override Type ObjectType
		{ get {return typeof(FindFacilityPortalMessageRouting);}}

		/// <summary>
		/// The object type of the entity object list.
		/// </summary>
		/// <value>This map's corresponding entity object list type.</value>
		public override Type ObjectTypeList
		{ get {return typeof(EntityObjectList<FindFacilityPortalMessageRouting>);}}

		/// <summary>
		/// The name of the table, view, or physical function. Not qualified by database or object owner.
		/// </summary>
		/// <value>The table or view name of the entity object.</value>
		public override string TableName 
		{ get {return "FindFacilityPortalMessageRouting";} }

		/// <summary>
		/// The primary key columns of the table or view.
		/// </summary>
		/// <value>Primary key columns of the entity object.</value>
		public override string[] PrimaryKeyColumns
		{ get {return pkcolumns;} }

		/// <summary>
		/// The entire set of columns of the table, view or physical function.
		/// </summary>
		/// <value>The entity object table or view columns.</value>
		public override string[] Columns
		{ get {return columns;} }

		/// <summary>
		/// The attribute columns of the table or view. Attributes are columns 
		/// that are not primary key columns, nor foreign key columns, nor lookup columns.
		/// </summary>
		/// <value>The attribute columns in the entity object table or view.</value>
		public override string[] Attributes
		{ get {return attributes;} }

		/// <summary>
		/// The relations that are defined in the data model for this table or view.
		/// </summary>
		/// <value>The entity object relation names.</value>
		public override string[] Relations
		{ get {return relations;} }

		/// <summary>
		/// Large properties that are defined in the data map.
		/// </summary>
		/// <value>The large property names of this entity object.</value>
		public override string[] LargeProperties
		{ get {return largeProperties;} }

		/// <summary>
		/// The table or class map.
		/// </summary>
		/// <value>The entity object class map dictionary.</value>
		public override IDictionary<object, Type> ClassMaps
		{ get {return classMaps;} }

		/// <summary>
		/// True if map is a view. (This value is true in a superclass, if there are super and sub classes.)
		/// </summary>
		public override bool IsView
		{ get {return true;} }

		/// <summary>
		/// True if map is a UDF view.
		/// </summary>
		public override bool IsUDFView
		{ get {return false;} }

		/// <summary>
		/// True if map has a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{ get{return false;}}

		/// <summary>
		/// True if map has a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{ get{return false;}}

		/// <summary>
		/// True if map has a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{ get{return false;}}

		/// <summary>
		/// Database name suffix of test and build database.
		/// </summary>
		public override string DatabaseSuffix 
		{get { return "";}}

		/// <summary>
		/// The column that determines the map that is used when upcasting an object loaded by a base class map.
		/// </summary>
		public override string ClassMapColumn
		{ get {return null;}}

		/// <summary>
		/// This returns the attribute names of all the defined unique indexes that are not the primary key index.
		/// </summary>
		public override string[] UniqueIndexes 
		{get {return uniqueindexes;}}

		/// <summary>
		/// Returns null, since no unique indexes other than the primary key index are defined.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index.</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns the extended properties defined for this table.
		/// </summary>
		public override StringDictionary ExtendedProperties 
		{get{return extendedProperties;}}
		#endregion

		#region Relation definitions
		/// <summary>
		/// Returns a clone of the relation infos.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity is 0 because the view defines no relations.
			Hashtable relationInfos = new Hashtable(0);
			return relationInfos;
		}

		#endregion

		#region PkInitializer

		/// <summary>
		/// Returns the PkInitializer used by this map.
		/// </summary>
		/// <returns>The PkInitializer used by this map.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A GUID initializer is configured even though this is a view, where rows are not
			// inserted by this code.
			return new NewGuidPkInitializer();
		}

		#endregion
		#region XML Schema definition

		/// <summary>
		/// Adds the basic table schema to the given table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("Uid", typeof(Guid));
			// Uid is the only non-null column. Every other column of the view allows DBNull.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LoginID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserGroupType", typeof(String));
			col.AllowDBNull = true;
			string[] pkcolNames = new string[]{"Uid"};
			DataColumn[] pkdataColumn = new DataColumn[pkcolNames.Length];
			for (int i = 0; i < pkcolNames.Length; ++i)
				pkdataColumn[i] = table.Columns[pkcolNames[i]];
			table.PrimaryKey = pkdataColumn;
		}

		#endregion

		#region Property metadata methods

		/// <summary>
		/// Returns true if prop name is valid.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			for(int i = 0; i < columns.Length; ++i)
				if(columns[i] == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Returns true if property is required.
		/// </summary>
		/// <param name="propName">The entity object property name.</param>
		public override bool IsRequired(string propName)
		{
			// Only Uid is required. All other columns can be null, matching AllowDBNull in the
			// schema.
			switch(propName)
			{
				case "Uid":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if this property is taken out of default views.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if this property is not defined in the standard property list.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// The maximum size in bytes or, for numerics, the maximum size of the display string.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "LoginID":
					return 50;
				case "Name":
					return 150;
				case "LastName":
					return 50;
				case "FirstName":
					return 50;
				case "Notes":
					// 8000 is the largest non-MAX VARCHAR length, so Notes uses the full width.
					return 8000;
				case "UserGroupType":
					return 20;
				default:
					return -1;
			}
		}

		/// <summary>
		/// The number of digits to the right of the decimal point.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// The number of digits to the left of the decimal point.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// DateTimeBehavior LocalTime, UtcTime or Date
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name from the underlying data provider.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "Uid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "LoginID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "Notes":
					return "VARCHAR";
				case "UserGroupType":
					return "VARCHAR";
				default:
					// Unknown names throw here, unlike GetPropertyType, which falls back to the
					// base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the data type for this entity object's property name.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "Uid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "LoginID":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "Name":
					return typeof(String);
				case "LastName":
					return typeof(String);
				case "FirstName":
					return typeof(String);
				case "Notes":
					return typeof(String);
				case "UserGroupType":
					return typeof(String);	
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo for this entity object's property name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns the root name of the XmlElements generated for this property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

	}

	#endregion
}
