using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using System.Collections.Specialized;

/*
 * DO NOT ADD , MODIFY, OR DELETE ANYTHING BETWEEN THE 'GENERATION START' and 'GENERATION END' tags.
 * Their sole purpose is to show you an example of how the class will look when the code is generated 
 * and is ignored during code generation.
 * USE THE CODE END tag in the RelationInfos, and SpecialVirtuals sections to add your code.
 * The CODE END tags ensure your code is not lost when you make subsequent saves of the class through MetaMatrix.
*/

namespace cyviRix.Prm.BusinessObject
{
	#region Entity Map

	//GENERATION START:CLASS_JAVADOC
	/// <summary> An EntityMap provides information about an EntityObject in Neo.</summary> 
	//GENERATION END:CLASS_JAVADOC
	[ExcludeFromCodeCoverage]
	public class ListGroupUIConfigurationMap : EntityMap
	{

		#region Public Methods

		//GENERATION START:CreateEntityList
		/// <summary>Factory method used to create an EntityObjectList for this EntityMap's EntityObjectType.</summary>        
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Items are added as given, so a null argument yields an empty list rather than an
			// error, and duplicates are kept.
			EntityObjectList<ListGroupUIConfiguration> retValue = new EntityObjectList<ListGroupUIConfiguration>();
			if (list != null) retValue.AddRange(list);
			return retValue;
		}
		//GENERATION END:CreateEntityList

		/// <summary>Gets the <see cref="System.Type"/> of the <see cref="IEntityObject"/> that is described by this EntityMap.</summary> 
		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListGroupUIConfiguration);
			}
		}

		/// <summary>Gets the <see cref="System.Type"/> of the <see cref="IEntityObjectList"/> that is associated with this EntityMap.</summary> 
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListGroupUIConfiguration>);
			}
		}

		//GENERATION START:TableName
		/// <summary>Gets the name of the base table or view used by this EntityMap.</summary> 
		public override string TableName
		{
			get
			{
				return "ListGroupUIConfiguration";
			}
		}
		//GENERATION END:TableName

		//GENERATION START:PrimaryKeyColumns
		/// <summary>Gets the primary key columns for this EntityMap. A primary key can be a concatenation of multiple columns.</summary> 
		/// <returns>String[]</returns>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		//GENERATION END:PrimaryKeyColumns

		//GENERATION START:Columns
		/// <summary>Gets the Columns that are contained in this EntityMap.</summary> 
		/// <returns>String[]</returns>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		//GENERATION END:Columns

		//GENERATION START:HTMLDesignCodeGeneratedProperties
		/// <summary>Gets the the non-FK properties in this EntityMap.</summary>                 
		public override string[] Attributes 
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>Gets the all the relations that are available on this EntityMap.</summary>                
		public override string[] Relations 
		{
		 	get
		 	{
		 		return relations;
		 	}
		}

		/// <summary>Gets an array of the large properties in this EntityMap.</summary>                
		public override string[] LargeProperties 
		{
			get
			{
				return largeProperties;
			}
		}
		//GENERATION END:HTMLDesignCodeGeneratedProperties

		//GENERATION START:ClassMaps
		/// <summary>Gets a hashtable of class maps in this entity map</summary>                
		public override IDictionary<object, Type> ClassMaps 
		{
			get
			{
				return classMaps;
			}
		}
		//GENERATION END:ClassMaps

		//GENERATION START:DatabaseFlags
		/// <summary>Gets a value indicating whether this EntityMap is backed by a database view.</summary> 
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets a value indicating whether this EntityMap is backed by a database UDF (User Defined Function) View.</summary> 
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets a value indicating whether the corresponding stored procedure exists and is custom that performs the update command.</summary> 
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets a value indicating whether the corresponding stored procedure exists and is custom that performs the insert command.</summary> 
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets a value indicating whether the corresponding stored procedure exists and is custom that performs the delete command.</summary> 
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		//GENERATION END:DatabaseFlags

		//GENERATION START:DatabaseSuffix
		/// <summary>Gets the db suffix for this EntityMap.</summary> 
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		//GENERATION END:DatabaseSuffix

		//GENERATION START:ClassMapColumn
		/// <summary>Gets the class map column for this EntityMap.</summary> 
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		//GENERATION END:ClassMapColumn

		//GENERATION START:UniqueIndexes
		/// <summary>Gets a list of unique indexes.</summary>
		public override string[] UniqueIndexes
		{        
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary> Gets the columns that form this unique index.</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{        
			return null;
		}
		//GENERATION END:UniqueIndexes

		//GENERATION START:ExtendedProperties
		/// <summary>Gets the extended properties for the base table.</summary>                 
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		//GENERATION END:ExtendedProperties

		#endregion

		#region File Only Methods

		//GENERATION START:RelationInfos
		/// <summary>Gets a hashtable of RelationInfos</summary>                
		protected override IDictionary GetRelationInfos()
		{
			// Keys here must match the names in the relations array, since both are looked up by
			// the same relation name.
			IDictionary htbl = new Hashtable(5);
			// Many-to-one: the parent is ListUIConfigurationDataType and this entity holds the
			// foreign key, with the same column name on both sides.
			htbl.Add("UIConfigurationDataType", new RelationInfo(Factory, typeof(ListUIConfigurationDataType), typeof(ListGroupUIConfiguration), "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid"));
			// The key names differ: UserPRM.PersonUid is the parent key and RestrictedToPersonUid
			// is the foreign key here.
			htbl.Add("RestrictedToPerson", new RelationInfo(Factory, typeof(UserPRM), typeof(ListGroupUIConfiguration), "PersonUid", "RestrictedToPersonUid"));
			// One-to-many from this entity to ListUserSetting through HomepageConfigurationUid.
			// Both rules are None, so changing or deleting a configuration does nothing to the
			// settings that point at it.
			htbl.Add("ListUserSettingHomepageConfiguration", new RelationInfo(Factory, typeof(ListGroupUIConfiguration), typeof(ListUserSetting), "GroupUIConfigurationUid", "HomepageConfigurationUid", Rule.None, Rule.None));
			htbl.Add("RelUIConfigurationGroupUIConfigurationGroupUIConfiguration", new RelationInfo(Factory, typeof(ListGroupUIConfiguration), typeof(RelUIConfigurationGroupUIConfiguration), "GroupUIConfigurationUid", "GroupUIConfigurationUid", Rule.None, Rule.None));
			htbl.Add("RelUserPRMGroupUIConfigurationGroupUIConfiguration", new RelationInfo(Factory, typeof(ListGroupUIConfiguration), typeof(RelUserPRMGroupUIConfiguration), "GroupUIConfigurationUid", "GroupUIConfigurationUid", Rule.None, Rule.None));
			return htbl;
		}
		//GENERATION END:RelationInfos

		//GENERATION START:PkInitializer
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key on the client, so no database round trip is needed
			// before a row can be referenced.
			return new NewGuidPkInitializer();
		}
		//GENERATION END:PkInitializer
		#endregion

		#region Schema API Methods

		//GENERATION START:SchemaAPIBasicSchema
		/// <summary>
		/// Writes out the basic schema
		/// </summary>
		/// <param name="table">The DataTable to use for this schema</param>
		/// <remarks>You must override this method with an empty override
		/// if you have no new basic schema, or are changing some aspect,
		/// such as a new relation on an existing property</remarks>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Unique plus the primary key set at the end of the method means two rows in one table
			// can never share a key.
			DataColumn col = table.Columns.Add("GroupUIConfigurationUid", typeof(System.Guid));
			col.Unique = true;
			// Nullable, matching the SetNull delete rule in WriteRelations. A not-null column here
			// would make deleting a parent data type fail.
			col = table.Columns.Add("UIConfigurationDataTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			// Nullable, so an empty value means no single person restriction. The SetNull rule in
			// WriteRelations depends on this.
			col = table.Columns.Add("RestrictedToPersonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			// Inactive, UserDefined and LastModifiedDate keep the default AllowDBNull, so the
			// DataTable itself lets them be null. The required check for them is in IsRequired
			// instead.
			col = table.Columns.Add("Inactive", typeof(bool));
			// Held as short while the database type is TINYINT, so values outside 0 to 255 pass
			// this table but fail when saved.
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// This must come after the key column is added, since it looks the column up by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["GroupUIConfigurationUid"]};
		}
		//GENERATION END:SchemaAPIBasicSchema

		//GENERATION START:SchemaAPIRelations
		/// <summary>
		/// Writes out the schema related to this class' relations
		/// </summary>
		/// <param name="table">The DataTable to use for this schema</param>
		/// <remarks>You must override this method with an empty override
		/// if you have no new relation schema, or you have a different
		/// schema setup for one of your relations.</remarks>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only if it is not already in the DataSet and the other table
			// is loaded. This lets maps run in any order and more than once without a
			// duplicate-name error.
			if (table.DataSet.Relations["ListUIConfigurationDataType*ListGroupUIConfiguration.UIConfigurationDataTypeUid"] == null && table.DataSet.Tables.Contains("ListUIConfigurationDataType"))
			{	
				rel = table.DataSet.Relations.Add("ListUIConfigurationDataType*ListGroupUIConfiguration.UIConfigurationDataTypeUid", table.DataSet.Tables["ListUIConfigurationDataType"].Columns["UIConfigurationDataTypeUid"], table.DataSet.Tables["ListGroupUIConfiguration"].Columns["UIConfigurationDataTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a data type row clears the reference here rather than deleting this
				// configuration.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["UserPRM*ListGroupUIConfiguration.RestrictedToPersonUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{	
				rel = table.DataSet.Relations.Add("UserPRM*ListGroupUIConfiguration.RestrictedToPersonUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ListGroupUIConfiguration"].Columns["RestrictedToPersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting the person row clears RestrictedToPersonUid, so the configuration is
				// kept with no restriction.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListGroupUIConfiguration*ListUserSetting.HomepageConfigurationUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
			{	
				rel = table.DataSet.Relations.Add("ListGroupUIConfiguration*ListUserSetting.HomepageConfigurationUid", table.DataSet.Tables["ListGroupUIConfiguration"].Columns["GroupUIConfigurationUid"], table.DataSet.Tables["ListUserSetting"].Columns["HomepageConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Rule.None on the child tables means deleting a configuration that is still
				// referenced leaves those child rows pointing at a missing key. Callers have to
				// clear the references first.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGroupUIConfiguration*RelUIConfigurationGroupUIConfiguration.GroupUIConfigurationUid"] == null && table.DataSet.Tables.Contains("RelUIConfigurationGroupUIConfiguration"))
			{	
				rel = table.DataSet.Relations.Add("ListGroupUIConfiguration*RelUIConfigurationGroupUIConfiguration.GroupUIConfigurationUid", table.DataSet.Tables["ListGroupUIConfiguration"].Columns["GroupUIConfigurationUid"], table.DataSet.Tables["RelUIConfigurationGroupUIConfiguration"].Columns["GroupUIConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGroupUIConfiguration*RelUserPRMGroupUIConfiguration.GroupUIConfigurationUid"] == null && table.DataSet.Tables.Contains("RelUserPRMGroupUIConfiguration"))
			{	
				rel = table.DataSet.Relations.Add("ListGroupUIConfiguration*RelUserPRMGroupUIConfiguration.GroupUIConfigurationUid", table.DataSet.Tables["ListGroupUIConfiguration"].Columns["GroupUIConfigurationUid"], table.DataSet.Tables["RelUserPRMGroupUIConfiguration"].Columns["GroupUIConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		//GENERATION END:SchemaAPIRelations

		//GENERATION START:HasAndIsMethods
		/// <summary>Returns a value indicating whether this EntityMap has the given column.</summary> 
		public override bool HasColumn(string propName)
		{
			// This is an exact, case-sensitive match against the columns array.
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}

		/// <summary>Returns a value indicating whether the property requires a value.</summary> 
		public override bool IsRequired(string propName)
		{
			// This list must stay in step with the schema and with the columns that have no
			// AllowDBNull setting in WriteBasicSchema.
			switch (propName)
			{
				case "GroupUIConfigurationUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>Returns a value indicating whether the property is a completely hidden property and should never be displayed.</summary> 
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>Returns a value indicating whether the property is a large property.</summary> 
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		
		//GENERATION END:HasAndIsMethods

		//GENERATION START:ColumnPropertyMetaData
		/// <summary>Gets the max size of the property. This would be the maxlength of a string, or the number of bytes for a byte[], etc</summary> 
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					// These sizes are the VARCHAR lengths from GetPropertyTypeName. -1 means no
					// limit is recorded, which also covers the TEXT column Notes.
					return 25;
				case "Name":
					return 50;
			}
			return -1;
		}

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

		/// <summary>Gets the precision of the property. This would be the scale of a decimal</summary> 
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					// Precision 3 gives TINYINT up to three digits, for example 255.
					return 3;
			}
			return -1;
		}

		/// <summary>For DateTime properties. Indicates whether it's Date only behavior or Date and Time behavior.</summary> 
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			// Every property not listed, including ones that are not dates, falls back to
			// DateOnly, so only LastModifiedDate keeps its time of day.
			return DateTimeBehavior.DateOnly;
		}
		//GENERATION END:ColumnPropertyMetaData

		//GENERATION START:GetPropertyTypeName
		/// <summary>Gets the Type name. This is database specific, and Neo will translate it to the correct Type for the specific property.</summary> 
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "GroupUIConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "UIConfigurationDataTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "RestrictedToPersonUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// An unknown name throws here, while GetPropertyType passes unknown names to the base
			// class, so the two behave differently for a misspelt property.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>Gets the underlying Type.</summary> 
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "GroupUIConfigurationUid":
					return typeof(System.Guid);
				case "UIConfigurationDataTypeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "RestrictedToPersonUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		//GENERATION END:GetPropertyTypeName

		//GENERATION START:PropertyMetaData
		/// <summary>Gets the property info for this object property, if it is a FK, it also gets many to one info as well.</summary> 
        public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "UIConfigurationDataTypeUid")
			{
				// Only the two foreign key columns give a relation. Every other property gives
				// null.
				return new RelationInfo(Factory, typeof(ListUIConfigurationDataType), typeof(ListGroupUIConfiguration), "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid");
			}
			if (propName == "RestrictedToPersonUid")
			{
				return new RelationInfo(Factory, typeof(UserPRM), typeof(ListGroupUIConfiguration), "PersonUid", "RestrictedToPersonUid");
			}
			return null;
		}

		/// <summary>
		/// Gets the root xml node name for the xml coming from this object.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every call throws, because this entity has no XML properties.
			throw new ApplicationException("Unable to find property " + propName);
		}
		//GENERATION END:PropertyMetaData
		
		#endregion

		#region Private Members

		//GENERATION START:PkColumns
		private static readonly string[] pkcolumns = new string[] {"GroupUIConfigurationUid"};
		//GENERATION END:PkColumns
		//GENERATION START:Columns
		private static readonly string[] columns = new string[] {"GroupUIConfigurationUid", "UIConfigurationDataTypeUid", "ExternalID", "Name", "RestrictedToPersonUid", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		//GENERATION END:Columns
		//GENERATION START:NonFkProperties
		private static readonly string[] attributes = new string[]{"GroupUIConfigurationUid", "UIConfigurationDataTypeUid", "ExternalID", "Name", "RestrictedToPersonUid", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		//GENERATION END:NonFkProperties
		//GENERATION START:Relations
		private static readonly string[] relations = new string[]{"UIConfigurationDataType", "RestrictedToPerson", "ListUserSettingHomepageConfiguration", "RelUIConfigurationGroupUIConfigurationGroupUIConfiguration", "RelUserPRMGroupUIConfigurationGroupUIConfiguration"};
		//GENERATION END:Relations
		//GENERATION START:UniqueIndexColumns
		private static readonly string[] uniqueindexes = new string[] {};
		//GENERATION END:UniqueIndexColumns
		//GENERATION START:LargeProperties
		private static readonly string[] largeProperties = new string[] {};
		//GENERATION END:LargeProperties
		//GENERATION START:extendedProperties
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		//GENERATION END:extendedProperties
		//GENERATION START:classMaps
		private static readonly IDictionary<object, Type> classMaps = null;
		//GENERATION END:classMaps

		#endregion

    }

	#endregion

}
