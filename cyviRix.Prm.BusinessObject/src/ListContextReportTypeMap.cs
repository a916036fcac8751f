using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region ListContextReportTypeMap
    /// <summary>
    /// Stores meta data about the cyviRix.Prm.BusinessObject.ListContextReportType class, and can be used
    /// to create an empty object, list or ObjectDataSource for that type.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ListContextReportTypeMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed list for this entity; a null input gives an empty
		/// list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListContextReportType> eol = new EntityObjectList<ListContextReportType>();

			if (list != null)
					eol.AddRange(list);

			return eol;
		}

        /// <summary>
        /// Returns the System.Type of the objects this map represents.
        /// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListContextReportType); }
		}
		
        /// <summary>
        /// Returns the System.Type of the list this map represents.
        /// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListContextReportType>); }
		}

        /// <summary>
        /// Returns the database table name that this map represents
        /// </summary>
		public override string TableName
		{
			get { return "ListContextReportType"; }
		}

		/// <summary>
		/// The key is the single Guid column; it has to match the primary key set in
		/// WriteBasicSchema and the Guid made by GetPkInitializer.
		/// </summary>
		static readonly string[] pkcolumns = {"ContextReportTypeUid"};

        /// <summary>
        /// Returns the primary key columns defined for this table (from database settings).
        /// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Order and spelling must match the columns added in WriteBasicSchema, because HasColumn
		/// searches this array by exact, case-sensitive name.
		/// </summary>
		static readonly string[] columns = {"ContextReportTypeUid", "ExternalID", "Name", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};

        /// <summary>
        /// Returns the columns defined for this table (from database settings).
        /// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Same as the column list because this table has no calculated attributes.
		/// </summary>
		static readonly string[] attributes = {"ContextReportTypeUid", "ExternalID", "Name", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};

        /// <summary>
        /// Returns the attributes defined for this table (including calculated attributes for LinkViews)
        /// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The name must match the key used in GetRelationInfos, or the relation cannot be
		/// resolved.
		/// </summary>
		static readonly string[] relations = {"RelReportContextReportTypeContextReportType"};

        /// <summary>
        /// Returns a list of relations defined for this table based on foreign keys
        /// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}


        /// <summary>
        /// Returns an info dictionary about the list of defined relations for this table
        /// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 because exactly one relation is registered.
			IDictionary relInfos = new Hashtable(1);
			
			// Parent key and child key both use ContextReportTypeUid. Deleting a report type
			// cascades to its RelReportContextReportType rows, while a key update is not passed
			// on.
			relInfos.Add("RelReportContextReportTypeContextReportType", new RelationInfo(Factory, typeof(ListContextReportType), typeof(RelReportContextReportType), "ContextReportTypeUid", "ContextReportTypeUid", Rule.None, Rule.Cascade));
			
			
			return relInfos;
		}


		/// <summary>
		/// Empty, which matches IsLargeProperty returning false for every column.
		/// </summary>
		static readonly string[] largeProperties = {};

        /// <summary>
		/// Returns a list of properties that are considered to be large
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

        /// <summary>
		/// Returns the IPkInitializer for this object
		/// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get their key from a freshly generated Guid rather than from the database.
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Returns the extended properties of the table, if any
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Null rather than an empty map: this table has no class mapping, which matches
		/// ClassMapColumn returning null.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		
        /// <summary>
		/// Returns the list of a ClassMaps defined for this the table, if any
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

        /// <summary>
		/// Returns whether or not this table is a view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

        /// <summary>
		/// Returns whether or not this table is a user defined function view
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

        /// <summary>
		/// Returns whether or not a custom update command is used
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

        /// <summary>
		/// Returns whether or not a custom insert command is used
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

        /// <summary>
		/// Returns whether or not a custom delete command is used
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

        /// <summary>
		/// Returns the database suffix of the table
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

        /// <summary>
		/// Returns the column used for class mapping, if any
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		static readonly string[] uniqueindexes = {};

        /// <summary>
		/// Returns the unique indexes defined for this table
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

        /// <summary>
		/// Returns the columns of the specified unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes, so every name gives null rather than an empty array.
			return null;
		}

        /// <summary>
		/// Writes the schema of the table into the specified datatable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			string colname;

			colname = "ContextReportTypeUid";
			// Unique must stay set, because this column is also made the primary key at the end of
			// the method.
			dc = table.Columns.Add(colname, typeof(System.Guid));
			dc.Unique = true;

			colname = "ExternalID";
			dc = table.Columns.Add(colname, typeof(System.String));
			// Only ExternalID, Notes and LastModifiedByUid allow nulls, which lines up with the
			// columns IsRequired does not list.
			dc.AllowDBNull = true;

			colname = "Name";
			dc = table.Columns.Add(colname, typeof(System.String));

			colname = "Inactive";
			dc = table.Columns.Add(colname, typeof(System.Boolean));

			colname = "Notes";
			dc = table.Columns.Add(colname, typeof(System.String));
			dc.AllowDBNull = true;

			colname = "LastModifiedByUid";
			dc = table.Columns.Add(colname, typeof(System.Guid));
			dc.AllowDBNull = true;

			colname = "LastModifiedDate";
			dc = table.Columns.Add(colname, typeof(System.DateTime));

			colname = "UserDefined";
			// This is a TINYINT in the database, held here as Int16 so that all 0–255 values fit.
			dc = table.Columns.Add(colname, typeof(System.Int16));


			// The primary key is set after every column exists, so that the column lookup by name
			// succeeds.
			table.PrimaryKey = new DataColumn[]{table.Columns["ContextReportTypeUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
            // The relation is added only once per DataSet, and only when the child table is
            // already loaded. If the child table is missing, the relation is skipped silently
            // rather than throwing.
            if (table.DataSet.Relations["ListContextReportType*RelReportContextReportType.ContextReportTypeUid"] == null && table.DataSet.Tables.Contains("RelReportContextReportType"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListContextReportType*RelReportContextReportType.ContextReportTypeUid", table.DataSet.Tables["ListContextReportType"].Columns["ContextReportTypeUid"], table.DataSet.Tables["RelReportContextReportType"].Columns["ContextReportTypeUid"]);
					// These rules mirror the ones in GetRelationInfos: no update propagation, and
					// a cascading delete.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
		}

		/// <summary>
		/// Returns whether or not this table has the column
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(String propName)
		{
			// This is an exact, case-sensitive match against the physical columns only.
			foreach (String clmn in columns)
			{
				if(clmn == propName)
					return true;
			}
			return false;
		}
		
        /// <summary>
		/// Returns whether or not the column cannot be empty
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(String propName)
		{
			// Must agree with the AllowDBNull settings in WriteBasicSchema. For example, Name is
			// required, while Notes may be null.
			switch(propName)
			{
				case "ContextReportTypeUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}

        /// <summary>
		/// Returns whether or not the column should be hidden
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
		/// Returns whether or not the column should be considered as a large property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
		/// Returns the maximum size of the column. Returns -1 if no size is applicable
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(String propName)
		{
			switch(propName)
			{
				// These sizes are the VARCHAR lengths: an ExternalID over 25 characters or a Name
				// over 50 does not fit the column.
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}

        /// <summary>
		/// Returns the scale of the column. Returns -1 if no scale is applicable
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
        public override int GetPropertyScale(string propName)
        {
                return -1;
        }
        
        /// <summary>
		/// Returns the precision of the column. Returns -1 if no precision is applicable
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
        public override int GetPropertyPrecision(string propName)
        {
			// Precision 3 covers TINYINT values up to 255.
			if (propName == "UserDefined")
				return 3;
                return -1;
        }

		/// <summary>
		/// Returns the DateTimeBehavior of the column. Returns DateTimeBehavior.Local if the column is not a DateTime or no special behavior is defined (default in Neo)
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			// LastModifiedDate is stored as UTC, and the entity property converts it to local time
			// and back.
			if (propName == "LastModifiedDate") 
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.Local;
		}
		
		/// <summary>
		/// Returns a string representation of the type name as defined in the database
		/// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
			{
				case "ContextReportTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				// Unknown names throw here, while GetPropertyType falls back to the base class
				// instead.
				default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the System.Type of the specified property for binding or other purposes
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>the System.Type of the specified property</returns>
        public override System.Type GetPropertyType(string propName)
        {
        switch(propName)
			{
				case "ContextReportTypeUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Returns the RelationInfo for the specified relation name.
        /// </summary>
        /// <param name="propName">the name of the relation</param>
        /// <returns>RelationInfo for the specified relation</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
			{
	// This table exposes no relation as a property, so every name gives null.
	default: return null;
    	}
        }

        /// <summary>
        /// Returns the XML Path for the specified property for Neo XML Serialization
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>XML root name</returns>
        public override string GetXmlPropertyRootName( string propName )
		{
			switch ( propName )
			{
				// No property is XML-mapped, so every name throws.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion
}
