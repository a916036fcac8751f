namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections.Specialized;
	using System.Collections.Generic;

	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
	/// This entity map is a class representation of a table in a database. 
	/// One instance of this class is shared between all entity objects created 
	/// to access this type of database table. To access an instance of this
	/// class you will need to use the EntityMapFactory.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindReportRdlMap : EntityMap
	{
		/// <summary>
		/// Creates a strongly typed entity list using a enumerable list of Neo.Core.IEntityObject objects
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindReportRdl> myList = new EntityObjectList<ViewFindReportRdl>();
			// A null input gives an empty list instead of an exception.
			if(list != null)myList.AddRange(list);
			return myList;
		}

		/// <summary>
		/// Gets the type for the entity object
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindReportRdl);
			}
		}

		/// <summary>
		/// Gets the type for the entity object list
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindReportRdl>);
			}
		}

		/// <summary>
		/// Gets the name of the table in the database this entity map is mapping.
		/// </summary>
		public override string TableName
		{
			get{return "ViewFindReportRdl";}
		}

		/// <summary>
		/// Gets all of the object property names that compose the primary key
		/// delimited by a comma.
		/// </summary>
		private static readonly string[]	pkcolumns = new string[]{"ReportRdlUid"
};

		/// <summary>
		/// Gets all of the object property names that compose the primary key
		/// delimited by a comma.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get{return pkcolumns;}
		}

		/// <summary>
		/// Gets all of the columns for this map object instance
		/// </summary>
		private static readonly string[]	columns =  new string[]{"ReportRdlUid"
,"ExternalID"
,"Name"
,"ReportUid"
,"Notes"
,"DefinitionSelected"
,"Inactive"
,"UserDefined"
};

		/// <summary>
		/// Gets all of the columns for this map object instance
		/// </summary>
		public override string[] Columns
		{
			get{return columns;}
		}

		/// <summary>
		/// Gets all of the attribute names for this map object instance.
		/// In most cases, attribute names match the column names
		/// </summary>
		private static readonly string[] attributes = new string[]{"ReportRdlUid"
,"ExternalID"
,"Name"
,"ReportUid"
,"Notes"
,"DefinitionSelected"
,"Inactive"
,"UserDefined"
};

		/// <summary>
		/// Gets all of the attribute names for this map object instance.
		/// In most cases, attribute names match the column names
		/// </summary>
		public override string[] Attributes
		{
			get{return attributes;}
		}

		/// <summary>
		/// Gets all of the relation names for this map object instance.
		/// This will allow the children objects to be retrieved from a given object.
		/// </summary>
		private static readonly string[] relations = new string[]{
};

		/// <summary>
		/// Gets all of the relation names for this map object instance.
		/// This will allow the children objects to be retrieved from a given object.
		/// </summary>
		public override string[] Relations
		{
			get{return relations;}
		}


        /// <summary>
        /// An empty array means the view declares no unique indexes, so GetUniqueIndexColumns has
        /// nothing to look up and returns null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
        };

        /// <summary>
        /// Gets the list of unique indexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Gets the column names for the given unique index
        /// </summary>
        /// <param name="uniqueIndex"></param>
        /// <returns></returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

		private static readonly string[] largeProperties = new string[] {
};

        /// <summary>
        /// Gets the properties that return large columns that should not be returned
        /// in a normal select statement
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
		#region Extended Properties

		/// <summary>
		/// The dictionary is static and shared by every instance of this map, so any entry added to
		/// it is seen everywhere.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Gets a StringDictionary containing Extended Properties for this table in the database.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion

		/// <summary>
		/// Null means the view does not use class maps; ClassMapColumn returns null to match.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// This dictionary defines the class maps for this entity map if it's not a pure ObjectClassMap
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}


		/// <summary>
		/// Gets a hash table that will describe all of the relations that this object has.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary aTable = new System.Collections.Hashtable(0);
			return aTable;
		}

		/// <summary>
		/// Returns the GUID primary key initializer.
		/// </summary>
		/// <returns></returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, in line with ReportRdlUid being a uniqueidentifier.
			return new NewGuidPkInitializer( );
		}

		/// <summary>
		/// Override this method to generate the schema for the table
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Unique together with the primary key set below; the other columns keep the
			// DataColumn defaults apart from the explicit AllowDBNull.
			col = table.Columns.Add("ReportRdlUid", typeof(System.Guid) );
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String) );
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(System.String) );
			col = table.Columns.Add("ReportUid", typeof(System.Guid) );
			col = table.Columns.Add("Notes", typeof(System.String) );
			col.AllowDBNull = true;
			col = table.Columns.Add("DefinitionSelected", typeof(System.Boolean) );
			col = table.Columns.Add("Inactive", typeof(System.Boolean) );
			col = table.Columns.Add("UserDefined", typeof(System.Int16) );
			// The primary key has to match pkcolumns, because FindObject and ReplaceObject pass a
			// single Guid in this order.
			table.PrimaryKey = new DataColumn[]{table.Columns["ReportRdlUid"]};
		}

		/// <summary>
		/// Returns true if the map has the property specified by the name
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Matching is case-sensitive ordinal comparison against the column list.
			foreach(string str in columns)
				if(str == propName) return true;
			return false;
		}

		/// <summary>
		/// Returns true if the specified property cannot be null
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ReportRdlUid":
					return true;
				case "Name":
					return true;
				case "ReportUid":
					return true;
				case "DefinitionSelected":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				default:
					break;
			}
			return false;

		}

		/// <summary>
		/// Returns true if the specified property is hidden (not shown in normal UI displays)
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			return false;

		}

        /// <summary>
        /// Returns the Whether or not the property is a large property
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    break;
            }
            return false;
        }


		/// <summary>
		/// Returns the max length of the column (for string columns).
		/// Returns -1 if it is not a string.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					// These are the VARCHAR lengths. The TEXT column Notes has no limit here and
					// returns -1.
					return 25;
				case "Name":
					return 255;
				default:
					break;
			}
			return -1;

		}

		/// <summary>
		/// Returns the scale of the column (for numeric columns).
		/// Returns -1 if it is not a number.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Returns the precision of the column (for numeric columns).
		/// Returns -1 if it is not a number.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					// UserDefined is a database TINYINT mapped to Int16, so the value ranges from
					// 0 to 255.
					return 3;
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Returns the date time behavior for a column (for DateTime columns).
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the type name as defined in the database.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ReportRdlUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "ReportUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "DefinitionSelected":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				default:
					break;
			}
            // Unknown names throw here, while GetPropertyType defers to the base for them.
            throw new System.ApplicationException("Unable to find property " + propName); 

		}

		/// <summary>
		/// Returns the .Net type class for the property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ReportRdlUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "ReportUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(System.String);
				case "DefinitionSelected":
					return typeof(System.Boolean);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					break;
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Not implemented.  Always returns null.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Gets the xml property root name
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
            // This always throws, because no property here has an XML root name.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Determines if the view queries a user defined function or not
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

		public override bool IsView
		{
			// Marks the map as a view; together with the ObjectFactoryView base, rows are found
			// and reloaded rather than created.
			get { return true; }
		}

        /// <summary>
        /// Indicates if the entity map has a custom update command
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false ;}
        }
      
        /// <summary>
        /// Indicates if the entity map has a custom insert command
        /// </summary>
        public override bool CustomInsertCommand
        {
            get  { return false ;}
        }
      
        /// <summary>
        /// Indicates if the entity map has a custom delete command
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false;}
        }

	  
		/// <summary>
		/// The DatabaseSuffix should be customized when you are accessing the same database table
		/// but need to have multiple instance of the name (i.e. have the Trauma patient data stored
		/// in a separate database than the ER data).
		/// </summary>
		public override string DatabaseSuffix
		{
			get{return "";}
		}

		/// <summary>
		/// Returns the class map column or null if no class map used
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
	}
}
