using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides the EntityMap method and property implementations and schema definition for the ViewFindUserAndUserGroupAndFacilityPortalGroup business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindUserAndUserGroupAndFacilityPortalGroupMap : EntityMap
	{
        /// <summary>
        /// The key is the single UId column. FindObject and ReplaceObject in the factory pass a
        /// one-element key array that lines up with this array.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"UId"};
        /// <summary>
        /// Persisted column names. HasColumn searches this list, so a column left out here is
        /// reported as absent even though WriteBasicSchema adds it.
        /// </summary>
        private static readonly string[] columns = new string[]{"UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider"};
        /// <summary>
        /// This is identical to columns because the view has no computed attributes. If a generated
        /// attribute is added, it belongs only in this list.
        /// </summary>
        private static readonly string[] attributes = new string[]{"UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider"};
        /// <summary>
        /// The view defines no relations. This matches the empty Hashtable from GetRelationInfos
        /// and the null from GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Stays null because no table inheritance is used. ClassMapColumn and DatabaseSuffix give
        /// the matching null and empty values.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
		/// Creates an IEntityObjectList of the specific type from the supplied IEntityObject collection
		/// </summary>
		/// <param name="list">IEntityObject collection</param>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> eol = new EntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup>();

			// A null source yields an empty typed list rather than an exception.
			if( null != list )
				eol.AddRange(list);

			return eol;
		}
		
		/// <summary>
		/// The reflection type of the IEntityObject 
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewFindUserAndUserGroupAndFacilityPortalGroup); }
		}

		/// <summary>
		/// The reflection type of the IEntityObjectList 
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup>); }
		}

		/// <summary>
		/// The name of the entity's table or view
		/// </summary>
		public override string TableName
		{
			get { return "ViewFindUserAndUserGroupAndFacilityPortalGroup"; }
		}

		/// <summary>
		/// The primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The persisted columns that are defined in the table
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

       /// <summary>
		/// All the entity's attributes that are defined in the table or generated in the view
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The relations defined for the entity
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// The entity's large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// In table inheritance, the class map pairs
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Determines if the entity is implemented by a database table
		/// </summary>
		public override bool IsView
		{
			// Marks the entity as a view, so it is read through the view name given in TableName.
			get { return true; }
		}
        
        /// <summary>
		/// Indicated user defined functions need also to be included in the view
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

        /// <summary>
		/// True if this object has the custom update command defined
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if this object has the custom insert commmand defined
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if this object has the custom delete command defined
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// In table inheritance, the postfix string to append on the end of each table in the hierarchy
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// In table inheritance, the class map column
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// The unique indexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the columns for the supplied unique index name
		/// </summary>
		/// <param name="uniqueIndex">the unique index name</param>
		/// <returns>string array of columns</returns>
		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// Returns null, not an empty array, because UniqueIndexes is empty and no index name
			// can be valid.
			return null;
		}

		/// <summary>
		/// A list of optional name/value settings
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Initializes the relation definitions
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(0);

			return relInfos;
		}
        
        /// <summary>
		/// Gets the pk Initializer
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{				
			// Supplies a new Guid for UId whenever the framework asks for a key. This matches the
			// UNIQUEIDENTIFIER type of the key column.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes off schema information and builds the table schema
		/// </summary>
		/// <param name="table"></param>			
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// ADO.NET's DataColumn.AllowDBNull defaults to true, so the explicit true settings
			// below change nothing. Columns added without one still accept DBNull in the
			// DataTable, and the required rule for them lives in IsRequired.
			column = table.Columns.Add("UId", typeof(System.Guid));
			// Assigning table.PrimaryKey below also makes UId unique and non-nullable. This line
			// repeats the uniqueness part.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LoginID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(string));
			column = table.Columns.Add("FirstName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MiddleName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaFirstName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaLastName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ForeignKeyIndex", typeof(int));
			column = table.Columns.Add("UserGroupType", typeof(string));
			column = table.Columns.Add("IsCareTeamGroupOrProvider", typeof(int));

			// Setting the key makes UId the only column the DataTable itself refuses as DBNull.
			// Row lookups by key depend on it.
			table.PrimaryKey = new DataColumn[] { table.Columns["UId"] };		
		}


		/// <summary>
		/// Indicates the entity has the specified column
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// The match is exact and case-sensitive because string == compares ordinally. For
			// example, "uid" is not found.
			foreach( string col in Columns )
			{
				if( col == propName ) 
					return true;
			}

			return false;
		}

		/// <summary>
		/// Indicates a value for the specified property is required
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// The six names here are the columns added in WriteBasicSchema without an AllowDBNull
			// line. Keep both lists in step when a column changes.
			switch (propName)
			{
				case "UId":
                    return true;
				case "Inactive":
                    return true;
				case "LastName":
                    return true;
				case "ForeignKeyIndex":
                    return true;
				case "UserGroupType":
                    return true;
				case "IsCareTeamGroupOrProvider":
                    return true;                    
				default:
					return false;
			}		
		}

		/// <summary>
		/// Indicates if the persisted property in data store / class property is hidden 
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			// No column is hidden. Any name, including an unknown one, returns false.
			switch (propName)
			{				
				default:
					return false;
			}		
		}

		/// <summary>
		/// Indicates if the persisted property in data store / class property is a large property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}


		/// <summary>
		/// Gets the max size allowed for the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are in characters for the VARCHAR columns. -1 means no size is recorded, which
			// covers the Guid, bool, int and TEXT columns and any unknown name.
			switch (propName)
			{
				case "ExternalID":
                    return 25;
				case "LoginID":
                    return 50;
				case "Name":
                    return 250;
				case "LastName":
                    return 50;
				case "FirstName":
                    return 50;
				case "MiddleName":
                    return 50;
				case "AkaFirstName":
                    return 50;
				case "AkaLastName":
                    return 50;
				case "UserGroupType":
                    return 15;
				default:
					return -1;
			}				
		}

		/// <summary>
		/// Gets the scale of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{				
				default:
					return -1;
			}	
		}

		/// <summary>
		/// Gets the precision of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			// 10 is the digit count of a 32-bit int, whose maximum is 2147483647. Only the two
			// INTEGER columns carry a precision.
			switch (propName)
			{
				case "ForeignKeyIndex":
                    return 10;
				case "IsCareTeamGroupOrProvider":
                    return 10;
				default:
					return -1;
			}	 
		}

		/// <summary>
		/// Gets the datetime behavior of the persisted property in data store /class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            switch (propName)
			{				
				default:
					// There are no date columns, so every name gets Real.
					return DateTimeBehavior.None;
			}	
		}

		/// <summary>
		/// Gets the database type name of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, while GetPropertyType below falls back to the base class.
			// Callers that probe names should not rely on both methods behaving the same.
			switch (propName)
			{
				case "UId":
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
				case "MiddleName":
                    return "VARCHAR";
				case "AkaFirstName":
                    return "VARCHAR";
				case "AkaLastName":
                    return "VARCHAR";
				case "Notes":
                    return "TEXT";
				case "ForeignKeyIndex":
                    return "INTEGER";
				case "UserGroupType":
                    return "VARCHAR";
				case "IsCareTeamGroupOrProvider":
                    return "INTEGER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}	
 
		}

		/// <summary>
		/// Gets the type of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			// These CLR types must match those used in WriteBasicSchema. A mismatch would make the
			// declared type differ from the stored column type.
			switch (propName)
			{
				case "UId":
                    return typeof(System.Guid);
				case "ExternalID":
                    return typeof(string);
				case "LoginID":
                    return typeof(string);
				case "Inactive":
                    return typeof(bool);
				case "Name":
                    return typeof(string);
				case "LastName":
                    return typeof(string);
				case "FirstName":
                    return typeof(string);
				case "MiddleName":
                    return typeof(string);
				case "AkaFirstName":
                    return typeof(string);
				case "AkaLastName":
                    return typeof(string);
				case "Notes":
                    return typeof(string);
				case "ForeignKeyIndex":
                    return typeof(int);
				case "UserGroupType":
                    return typeof(string);
				case "IsCareTeamGroupOrProvider":
                    return typeof(int);
				default:
					return base.GetPropertyType(propName);
			}

		}

		/// <summary>
		/// Gets the related entity information
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns> 
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{				
				default:
					return null;
			}
		}

		/// <summary>
		/// Gets the xml property root name of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including real columns, because no property has an XML root
			// name.
			throw new ApplicationException("Unable to find property " + propName);
		}
    }
}
