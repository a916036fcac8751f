namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Linq;
	using System.Data.Common;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections;
	using System.Data;


	/// <summary>
	/// Object Map for ListFormTitle object. 		
	/// </summary>	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListFormTitleMap : EntityMap
	{
		/// <summary>
		/// Factory method to create an list based on the object name.
		/// </summary>
		/// <param name="list">A list of entity objects.</param>
		/// <returns>An Entity Object List for ListFormTitle.</returns>	
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// An empty list is returned when the input is null, so callers never receive null.
			EntityObjectList<ListFormTitle> eolist = new EntityObjectList<ListFormTitle>();
			if (list != null)
			{
				// Items are added as given; no type filtering happens here, so the list must hold
				// ListFormTitle instances.
				eolist.AddRange(list);
			}
			return eolist;
		}

		/// <summary>
		/// The type of the entity object.  
		/// </summary>
		/// <value>Returns a EntityObject type instance.</value>	
		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListFormTitle);
			}
		}

		/// <summary>
		/// The type of the entity object list representing the entity object.  
		/// </summary>
		/// <value>Returns a EntityObjectList type instance.</value>		
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListFormTitle>);
			}
		}

		/// <summary>
		/// The table name in the database.  
		/// </summary>
		/// <value>The database table name.</value>	
		public override string TableName
		{
			get
			{
				return "ListFormTitle";
			}
		}


		/// <summary>
		/// The primary key columns used. 
		/// </summary>		
		private static readonly string[] pkcolumns = new string[]{
					 "FormTitleUid"
				};		
		/// <summary>
		/// The primary key columns used. 
		/// </summary>
		/// <value>A String name array.</value>	
		public override string[] PrimaryKeyColumns
		{
			get
			{
				// The static array is shared by every map instance, so callers must not modify it.
				return pkcolumns;
			}
		}

		/// <summary>
		/// All the columns in the underlying view or table. 
		/// </summary>		
		private static readonly string[] columns = new string[]{
			 	    "FormTitleUid",
                    "ExternalID",
                    "Name",
                    "Columns",
                    "Notes",
                    "Inactive",
                    "LastModifiedByUid",
                    "LastModifiedDate",
                    "UserDefined"
		};		
		/// <summary>
		/// All the columns in the underlying view or table. 
		/// </summary>
		/// <value>A String name array.</value>	
		public override string[] Columns
		{
			get
			{
				// Order matches the attributes array and the schema columns added in
				// WriteBasicSchema; keep all three in step when adding a column.
				return columns;
			}
		}

		/// <summary>
		/// All the attributes on this object. 
		/// </summary>		
		private static readonly string[] attributes = new string[]{
		 	    "FormTitleUid",
                    "ExternalID",
                    "Name",
                    "Columns",
                    "Notes",
                    "Inactive",
                    "LastModifiedByUid",
                    "LastModifiedDate",
                    "UserDefined"
		};		
		/// <summary>
		/// All the attributes on this object. 
		/// </summary>
		/// <value>A String name array.</value>	
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// All the relations on this object. 
		/// </summary>		
		private static readonly string[] relations = new string[]{
					      "RelFormTitleUserSettingFormTitle"
											};		
		/// <summary>
		/// All the relations on this object. 
		/// </summary>
		/// <value>A String name array.</value>	
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}


		/// <summary>
		/// All the unique indexes on this object. 
		/// </summary>		
		private static readonly string[] uniqueindexes = new string[]{
				};		
		/// <summary>
		/// All the unique indexes on this object. 
		/// </summary>
		/// <value>A String name array.</value>	
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}		/// <summary>
		/// Get the columns for a specific unique index.
		/// </summary>
		/// <param name="uniqueIndex">The unique index name.</param>
		/// <value>A String name array, if uniqueIndex not found return null.</value>	
		/// <remarks>The uniqueIndex is case sensitive.</remarks>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			//no unique indexes, return null
			return null;
		}


		/// <summary>
		/// All properties that are large objects. 
		/// </summary>		
		private static readonly string[] largeProperties = new string[]{};		

		/// <summary>
		/// All properties that are large objects. 
		/// </summary>
		/// <value>A String name array.</value>	
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// All the extended properties on this object. 
		/// </summary>		
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// All the extended properties on this object. 
		/// </summary>
		/// <value>A StringDictionary of name, value pairs.</value>	
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// All the relations info on this object. 
		/// </summary>
		/// <value>A IDictionary of classes and relationship attributes</value>	
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new System.Collections.Hashtable( 1 );
			// Deleting a form title cascades to its RelFormTitleUserSetting rows through
			// FormTitleUid, while key updates are not propagated.
			relationInfos.Add("RelFormTitleUserSettingFormTitle", new RelationInfo(Factory, 
						typeof(cyviRix.Prm.BusinessObject.ListFormTitle),
						typeof(cyviRix.Prm.BusinessObject.RelFormTitleUserSetting),
						"FormTitleUid", 
						"FormTitleUid", 
						Rule.None, 
						Rule.Cascade ));

			return relationInfos;
		}		

		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// All the ClassMaps for this table.  
		/// </summary>	
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
 
		/// <summary>
		/// Is this a database view.  
		/// </summary>
		/// <value>True if it is a view, false if otherwise.</value>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}


		/// <summary>
		/// Is this a database User Defined view.  
		/// </summary>
		/// <value>True if it is a User Defined View, false if otherwise.</value>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Is this a custom Update command.  
		/// </summary>
		/// <value>True if it is a custom Update command, false if otherwise.</value>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Is this a custom insert command.  
		/// </summary>
		/// <value>True if it is a custom Insert command, false if otherwise.</value>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Is this a custom delete command.  
		/// </summary>
		/// <value>True if it is a custom delete command, false if otherwise.</value>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Each context has a database suffix, this is the database suffix.
		/// </summary>
		/// <value>The database suffix.</value>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// The class map column this map uses
		/// </summary>
		/// <value>Name of the column.</value>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		// Metadata information methods

 
		/// <summary>
		/// Does the table have the column
		/// </summary>
		/// <value>True if it does, false if it does not.</value>
		public override bool HasColumn(string propName)
		{
			// Comparison is ordinal and case sensitive, so "name" does not match "Name".
			foreach(string colname in columns)  
				if(colname == propName) return true; 
			
			return false;
		}		
 
 
		/// <summary>
		/// Is the column required
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>True if it is required, false if otherwise.</returns>
		public override bool IsRequired(string propName)
		{
			// Required columns here must agree with the columns left non-nullable in
			// WriteBasicSchema; ExternalID, Notes and LastModifiedByUid are the optional ones.
			switch(propName) 
			{
				
				case "FormTitleUid":
					return true;			
				case "Name":
					return true;			
				case "Columns":
					return true;			
				case "Inactive":
					return true;			
				case "LastModifiedDate":
					return true;			
				case "UserDefined":
					return true;			
			}
			
			return false;
		}
 
		/// <summary>
		/// Is the column hidden
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>True if it is hidden, false if otherwise.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Is the column a large object.
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>True if it is a large object., false if otherwise.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
 
		/// <summary>
		/// The max size for the column, -1 means not set
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>Max size of the column.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two VARCHAR columns carry a size; every other column reports -1, meaning
			// unset.
			switch(propName) 
			{
				
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
			}
			
			return -1 ;
		}


		/// <summary>
		/// The precision for the column type, -1 means not set.
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <remarks>This is used to control the decimal precision, it is only used in the design-time editor.</remarks>
		/// <returns>Column precision</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) 
			{
				
				// UserDefined is a TINYINT mapped to Int16, and its precision of 3 covers the
				// three-digit TINYINT range.
				case "UserDefined":
					return 3;
			}			
			return -1 ;
		}
		
		/// <summary>
		/// The scale for the column type, -1 means not set.
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <remarks>This is used to control the decimal scale, it is only used in the design-time editor.</remarks>
		/// <returns>Scale for the column</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1 ;
		}

		/// <summary>
		/// The DateTimeBehavior for the column, NotSet means not set
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>Behavior of the column.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				
				// Only LastModifiedDate is flagged UTC, so callers converting times should treat
				// it as stored in universal time.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}			
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Get the type of the column
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>Property type name</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				
				case "FormTitleUid":
					return "UNIQUEIDENTIFIER";			
				case "ExternalID":
					return "VARCHAR";			
				case "Name":
					return "VARCHAR";			
				case "Columns":
					return "XML";			
				case "Notes":
					return "TEXT";			
				case "Inactive":
					return "BIT";			
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";			
				case "LastModifiedDate":
					return "DATETIME";			
				case "UserDefined":
					return "TINYINT";			
			}

			// Unlike GetPropertyType, an unknown name throws here instead of falling back to the
			// base class.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Get the type of the column
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>Property type</returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				
				case "FormTitleUid":
					return typeof(System.Guid);		
				case "ExternalID":
					return typeof(System.String);		
				case "Name":
					return typeof(System.String);		
				case "Columns":
					return typeof(System.String);		
				case "Notes":
					return typeof(System.String);		
				case "Inactive":
					return typeof(System.Boolean);		
				case "LastModifiedByUid":
					return typeof(System.Guid);		
				case "LastModifiedDate":
					return typeof(System.DateTime);		
				case "UserDefined":
					return typeof(System.Int16);	
			}
			// Names not listed defer to the base map, which may resolve relation or inherited
			// properties.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Get the relationinfo based on the the property name.
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <value>Relation Info.</value>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Get the xml root name for the column, this should override the default gem naming 
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>Xml root name for the column.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No column has an XML root name override, so every name throws, including real
			// columns.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Retrieves a class to hold the logic/validation for this object.
		/// </summary>
		/// <returns>An object instance implementing IPkInitializer</returns>
		public override IPkInitializer GetPkInitializer()
		{ 
			// New rows get a fresh Guid key, matching the UNIQUEIDENTIFIER primary key
			// FormTitleUid.
			return new NewGuidPkInitializer();
		}

		
		/// <summary>
		/// Write the Basic Schema for FDX Schema
		// This creates the basic schema without relations.
		/// </summary>
		/// <param name="table">Table to write the DataTable schema on.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("FormTitleUid",typeof(System.Guid));
			// Unique is set before PrimaryKey is assigned at the end; the key assignment also
			// enforces uniqueness on this column.
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID",typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Name",typeof(System.String));
			
			column = table.Columns.Add("Columns",typeof(System.String));
			
			column = table.Columns.Add("Notes",typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive",typeof(System.Boolean));
			
			column = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			
			column = table.Columns.Add("UserDefined",typeof(System.Int16));

			// Must run after all columns are added, because the primary key references the
			// FormTitleUid column by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["FormTitleUid"]};
		}

		/// <summary>
		/// Write the Schema Relations for FDX Schema
		// This creates the schema relations after the schema was written.
		/// </summary>
		/// <param name="table">Table to write the foreign key DataTable relations.</param>
		protected override void WriteRelations(DataTable table)
		{
			// Skips creation when the relation already exists or the child table has not been
			// loaded into the DataSet, so this can run in any table order and more than once.
			if(	table.DataSet.Relations["ListFormTitle*RelFormTitleUserSetting.FormTitleUid"] == null && 
				table.DataSet.Tables.Contains("RelFormTitleUserSetting") ) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListFormTitle*RelFormTitleUserSetting.FormTitleUid"/*Name*/, 
													table.DataSet.Tables["ListFormTitle"].Columns["FormTitleUid"], /*Primary Key*/
													table.DataSet.Tables["RelFormTitleUserSetting"].Columns["FormTitleUid"]/*Foreign Key*/); 
				// Mirrors GetRelationInfos: no update propagation, cascading delete of
				// user-setting rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ListFormTitleMap()
		{
		}
	}
}
