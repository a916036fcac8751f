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
	#region ExternalMaterialSourceCategory EntityObjectMap

	/// <summary>
	/// This is a heavyweight object factory providing meta data information and creating new objects for
	/// table, view or function view ExternalMaterialSourceCategory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ExternalMaterialSourceCategoryMap : EntityMap
	{
		#region Fields 

		/// <summary>
		/// Single-column key. Both WriteBasicSchema and the GUID initializer assume exactly one
		/// Guid key column.
		/// </summary>
		static private readonly string[] pkcolumns = { "ExternalMaterialSourceCategoryUid" };
		/// <summary>
		/// Order and spelling must match WriteBasicSchema, GetPropertyType and GetPropertyTypeName.
		/// HasColumn compares against this array with a case-sensitive match.
		/// </summary>
		static private readonly string[] columns = { "ExternalMaterialSourceCategoryUid", "CategoryName", "IsTrackable", "AdditionalData", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
		static private readonly string[] attributes = { "ExternalMaterialSourceCategoryUid", "CategoryName", "IsTrackable", "AdditionalData", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// This name must equal the key used in GetRelationInfos. Otherwise the relation cannot be
		/// resolved by name.
		/// </summary>
		static private readonly string[] relations = { "ExternalMaterialSourceExternalMaterialSourceCategory" };
		static private readonly string[] uniqueindexes = {};
		static private readonly string[] largeProperties = { };
		static readonly private StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null class map means no subclass upcasting. ClassMapColumn is null to match.
		/// </summary>
		static private readonly IDictionary<object, Type> classMaps = null;

		#endregion

		#region Instance Methods
		/// <summary>
		/// Creates a new entity list, typed to <see cref="ExternalMaterialSourceCategory">ExternalMaterialSourceCategory</see>.
		///This method is primarily for internal use.
		/// </summary>

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null, so callers can enumerate
			// the result without a check.
			EntityObjectList<ExternalMaterialSourceCategory> eml = new EntityObjectList<ExternalMaterialSourceCategory>();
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
		{ get {return typeof(ExternalMaterialSourceCategory);}}

		/// <summary>
		/// The object type of the entity object list.
		/// </summary>
		/// <value>This map's corresponding entity object list type.</value>
		public override Type ObjectTypeList
		{ get {return typeof(EntityObjectList<ExternalMaterialSourceCategory>);}}

		/// <summary>
		/// The name of the table, view, or physical function. Not qualified by database or object owner.
		/// </summary>
		/// <value>The table or view name of the entity object.</value>
		public override string TableName 
		{ get {return "ExternalMaterialSourceCategory";} }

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
		{ get {return false;} }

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
			// Kept consistent with the empty uniqueindexes array. Any index name, known or not,
			// gets null.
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
			// The dictionary is rebuilt on every call, so callers can modify the result without
			// affecting the map.
			Hashtable relationInfos = new Hashtable(1);
			// Parent key and child foreign key share the column name. Key updates are not
			// propagated, but deleting a category deletes its ExternalMaterialSource rows.
			relationInfos.Add("ExternalMaterialSourceExternalMaterialSourceCategory", new RelationInfo(Factory, typeof(ExternalMaterialSourceCategory), typeof(ExternalMaterialSource), "ExternalMaterialSourceCategoryUid", "ExternalMaterialSourceCategoryUid", System.Data.Rule.None, System.Data.Rule.Cascade));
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
			// Unique is set in addition to the primary key. For a single-column key the two
			// constraints coincide.
			col = table.Columns.Add("ExternalMaterialSourceCategoryUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("CategoryName", typeof(String));
			col = table.Columns.Add("IsTrackable", typeof(Boolean));
			col = table.Columns.Add("AdditionalData", typeof(String));
			// This is one of only two nullable columns. It matches IsRequired, which returns false
			// for AdditionalData and LastModifiedByUid.
			col.AllowDBNull = true;
			// Int16 is used for the TINYINT column. TINYINT ranges 0..255, which does not fit a
			// signed byte.
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			string[] pkcolNames = new string[]{"ExternalMaterialSourceCategoryUid"};
			DataColumn[] pkdataColumn = new DataColumn[pkcolNames.Length];
			// The loop is generic over key columns, even though this table has a single key
			// column.
			for (int i = 0; i < pkcolNames.Length; ++i)
				pkdataColumn[i] = table.Columns[pkcolNames[i]];
			table.PrimaryKey = pkdataColumn;
		}

		/// <summary>
		/// Adds the relations to the given table. Call this method to add cascading
		/// delete rules, if supported and if necessary.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Both this method and the ExternalMaterialSource map may try to add the shared
			// relation. The name check keeps it from being added twice, which would throw.
			if(table.DataSet.Relations["ExternalMaterialSourceCategory*ExternalMaterialSource.ExternalMaterialSourceCategoryUid"] == null)
			{
				// The relation is only added when the child table is already in the DataSet. If
				// this table loads first, the relation is skipped here.
				if(table.DataSet.Tables.Contains("ExternalMaterialSource"))
				{
					DataRelation relation = table.DataSet.Relations.Add("ExternalMaterialSourceCategory*ExternalMaterialSource.ExternalMaterialSourceCategoryUid", table.DataSet.Tables["ExternalMaterialSourceCategory"].Columns["ExternalMaterialSourceCategoryUid"], table.DataSet.Tables["ExternalMaterialSource"].Columns["ExternalMaterialSourceCategoryUid"]);
					// These rules mirror the RelationInfo: no update propagation, cascading
					// delete.
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
				}
			}
		}

		#endregion

		#region Property metadata methods

		/// <summary>
		/// Returns true if prop name is valid.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// The lookup is linear and case-sensitive. For example, "categoryname" returns false.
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
			// The required set is every column except the two that allow DBNull in
			// WriteBasicSchema.
			switch(propName)
			{
				case "ExternalMaterialSourceCategoryUid":
					return true;
				case "CategoryName":
					return true;
				case "IsTrackable":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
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
				case "CategoryName":
					// Matches a VARCHAR(500) column. Names longer than 500 characters exceed the
					// stored size.
					return 500;
				default:
					// -1 means no declared size applies, for example for GUID, BIT, TEXT and
					// DATETIME columns.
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
				case "UserDefined":
					// TINYINT display width: the largest value, 255, has three digits.
					return 3;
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
				case "LastModifiedDate":
					// Only LastModifiedDate carries local-time behavior. All other columns return
					// None.
					return DateTimeBehavior.Local;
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
				case "ExternalMaterialSourceCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "CategoryName":
					return "VARCHAR";
				case "IsTrackable":
					return "BIT";
				case "AdditionalData":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// An unknown name throws here, while GetPropertyType defers to the base class
					// for unknown names.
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
				case "ExternalMaterialSourceCategoryUid":
					return typeof(Guid);
				case "CategoryName":
					return typeof(String);
				case "IsTrackable":
					return typeof(Boolean);
				case "AdditionalData":
					return typeof(String);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);	
				default:
					// Unmapped names are left to the base EntityMap rather than rejected here.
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
					// This entity has no XML property root names, so every name throws.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

	}

	#endregion
}
