using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// MapClass for RelObservationViewOptionObservationGroup.
	/// IMPORTANT NOTE: This file gets over written.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelObservationViewOptionObservationGroupMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Creates an IEntityObjectList object of RelObservationViewOptionObservationGroup objects from a list of IEntityObjects.
		/// </summary>
		/// <param name="list">The list to populate the RelObservationViewOptionObservationGroup list with.</param>
		/// <returns>An IEntityObjectList object of RelObservationViewOptionObservationGroup objects from a list of IEntityObjects.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input yields an empty list rather than null, so callers can always iterate
			// the result.
			var returnList = new Neo.Framework.EntityObjectList<RelObservationViewOptionObservationGroup>();
			if (list != null)
				returnList.AddRange(list);
			return returnList;
		}

		/// <summary>
		/// Gets the System.Type of the RelObservationViewOptionObservationGroup class.
		/// </summary>
		/// <value>The entity object type.</value>
		public override Type ObjectType
		{
			// The framework uses this type to build rows for this table, so it must match the
			// entity class this map describes.
			get { return typeof (RelObservationViewOptionObservationGroup); }
		}

		/// <summary>
		/// Gets the System.Type of the RelObservationViewOptionObservationGroup list class.
		/// </summary>
		/// <value>The type of the EntityObjectList that holds the RelObservationViewOptionObservationGroup objects.</value>
		public override Type ObjectTypeList
		{
			get { return typeof (Neo.Framework.EntityObjectList<RelObservationViewOptionObservationGroup> ); }
		}

		/// <summary>
		/// Gets the name of the database table associated with this class.
		/// </summary>
		/// <value>The name of the database table associated with this entity object.</value>
		public override string TableName
		{
			// Must match the database table name exactly; DataSet relation names and lookups in
			// WriteRelations also use this string.
			get { return "RelObservationViewOptionObservationGroup"; }
		}

		/// <summary>
		/// Stores the array of columns that compose the primary key in this table.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelObservationViewOptionObservationGroupUid"};

		/// <summary>
		/// Gets the name of the primary key columns in the database.
		/// </summary>
		/// <value>The array of columns that compose the primary key of this table.</value>
		public override string[] PrimaryKeyColumns
		{
			// Single-column key; NewGuidPkInitializer fills it for new rows, so it must stay a
			// Guid column.
			get { return pkcolumns;  }
		}

		/// <summary>
		/// Stores the array of column names.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelObservationViewOptionObservationGroupUid", "ObservationViewOptionUid", "ObservationGroupUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};

		/// <summary>
		/// Gets the list of column names that exist in this entity object.
		/// </summary>
		public override string[] Columns
		{
			// The order and spelling here must agree with WriteBasicSchema and with the switch
			// statements below; a column added in one place only is reported inconsistently by
			// HasColumn, IsRequired and the type lookups.
			get { return columns; }
		}

		/// <summary>
		/// Stores all property names.
		/// </summary>
		private static readonly string[] attributes = new string[] {"RelObservationViewOptionObservationGroupUid", "ObservationViewOptionUid", "ObservationGroupUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};

		/// <summary>
		/// Stores the array of relationship names that exist for this table.
		/// </summary>
		private static readonly string[] relations = new string[] {"ObservationGroup", "ObservationViewOption"};

		/// <summary>
		/// Stores the array of keys for any indexes on this class, that should be made unique.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// The array of column names that are to be treated as large.
		/// </summary>
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Stores any extended properties to make available in the map class
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Gets the list of property names that exist in this entity object.
        /// </summary>
        public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Gets the list of relationship names that exist for this entity object.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets the list of column names that are to be treated as large.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		///  Gets the list of remote relations that are not of object type IEntityObject, but of relation column and type of remote relation.
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{
			// Each key must equal a name in the relations array, since callers look relation info
			// up by that name.
			var relationInfo = new Hashtable(2);
			// Links ListObservationGroup.ObservationGroupUid (parent) to this table's
			// ObservationGroupUid (child).
			relationInfo.Add("ObservationGroup", new Neo.Core.Util.RelationInfo(Factory, typeof (ListObservationGroup), typeof (RelObservationViewOptionObservationGroup), "ObservationGroupUid", "ObservationGroupUid"));
			relationInfo.Add("ObservationViewOption", new Neo.Core.Util.RelationInfo(Factory, typeof (ListObservationViewOption), typeof (RelObservationViewOptionObservationGroup), "ObservationViewOptionUid", "ObservationViewOptionUid"));
			return relationInfo;
		}

		/// <summary>
		/// Retrieve the Primary Key Initializer used to initialize Primary Key values on a new table row
		/// </summary>
		/// <returns></returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key on the client, so no database round trip is needed
			// before inserting.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Stores any class to class mappings.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Stores any extended properties to make available in the map class
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Exposes any class to class mappings.  This is for customizations not code generation.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
		{
			// Always null here, so callers must handle a missing class map.
			get { return classMaps; }
		}

		/// <summary>
		/// Gets a boolean indicating if this entityobject is based on a custom select query and should not allow for updates.
		/// </summary>
		/// <returns></returns>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Gets a boolean indicating if this entityobject is based on a user defined function.
		/// </summary>
		/// <returns></returns>
		public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// Gets a boolean indicating if this entityobject requires a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Gets a boolean indicating if this entityobject requires a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Gets a boolean indicating if this entityobject requires a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Gets a string suffix to databases when working with multiple database.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Gets a column used to identify the class when working with multiple classes mapping to a single database table.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Gets a list of keys of indexes in this table that should be sqlserver database made unique.  By default the select command will append a 'distinct' in the select clause if indexes exists in this list.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// gets the list of indexed columns for the index name specified
        /// </summary>
        /// <param name="uniqueIndex"></param>
        /// <returns></returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // No unique indexes are declared, so this returns null for every name instead of an
            // empty array.
            return null;
        }

        /// <summary>
        /// Writes out the unique basic schema for this entity object to the database.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn tableColumn;
			// Create table schema and write it to the database
			tableColumn = table.Columns.Add("RelObservationViewOptionObservationGroupUid", typeof(System.Guid));
			// Mirrors the primary key; DataTable will reject a second row with the same Uid while
			// loading.
			tableColumn.Unique = true;
			tableColumn = table.Columns.Add("ObservationViewOptionUid", typeof(System.Guid));
			tableColumn = table.Columns.Add("ObservationGroupUid", typeof(System.Guid));
			tableColumn = table.Columns.Add("DisplayOrder", typeof(int));
			tableColumn = table.Columns.Add("Inactive", typeof(bool));
			tableColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Only LastModifiedByUid allows DBNull; every other column keeps the DataColumn
			// default, which also allows null, so requiredness is enforced through IsRequired
			// rather than the schema.
			tableColumn.AllowDBNull = true;
			tableColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting PrimaryKey after Unique keeps both constraints on the same column, which
			// DataTable accepts.
			table.PrimaryKey = new[] { table.Columns["RelObservationViewOptionObservationGroupUid"] };
		}

		/// <summary>
		/// Writes out the relations for this entity object as it relates to other entity objects.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet and only if the parent table is already
			// loaded; if the parent table is added later, the relation is created when this method
			// runs again.
			if (table.DataSet.Relations["ListObservationGroup*RelObservationViewOptionObservationGroup.ObservationGroupUid"] == null && table.DataSet.Tables.Contains("ListObservationGroup"))
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ListObservationGroup*RelObservationViewOptionObservationGroup.ObservationGroupUid", table.DataSet.Tables["ListObservationGroup"].Columns["ObservationGroupUid"], table.DataSet.Tables["RelObservationViewOptionObservationGroup"].Columns["ObservationGroupUid"]);
				// Parent key changes are not pushed to child rows, but deleting a parent group
				// deletes its link rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Same rule for view options: deleting a ListObservationViewOption row removes its
			// link rows too.
			if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionObservationGroup.ObservationViewOptionUid"] == null && table.DataSet.Tables.Contains("ListObservationViewOption"))
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionObservationGroup.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionObservationGroup"].Columns["ObservationViewOptionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Used to determine if the property exists.
		/// </summary>
		/// <param name="propName">name of the property being check for existing</param>
		/// <returns>Boolean indicating existance of the property being checked for.</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				// Case-sensitive ordinal match; "displayorder" returns false.
				if (columnName == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The list of required numeric or datetime properties.
		/// </summary>
		public override bool IsRequired(string propName)
        {
			// LastModifiedByUid is the only column reported as optional, matching the AllowDBNull
			// setting in the schema.
			switch (propName)
			{
				case "RelObservationViewOptionObservationGroupUid":
				    return true;
				case "ObservationViewOptionUid":
				    return true;
				case "ObservationGroupUid":
				    return true;
				case "DisplayOrder":
				    return true;
				case "Inactive":
				    return true;
				case "LastModifiedDate":
				    return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets a boolean indicating if the property is hidden.
		/// </summary>
		/// <param name="propName">Name of the property to be check for hidden status</param>
		/// <returns>A boolean indicating if the property is hidden or not.</returns>
		public override bool IsHidden(string propName)
        {
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		///  Gets a boolean indicating if the property is large.
		/// </summary>
		/// <param name="propName">Name of the property being checked for largeness.</param>
		/// <returns>A boolean indicating if the property is large or not.</returns>
		public override bool IsLargeProperty(string propName)
        {
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets an int for strings Size and Numeric Precision, respectively.  (Returns -1 if not there)
		/// </summary>
		/// <param name="propName">Name of the property being checked for Size</param>
		/// <returns>An int for strings Size (Returns -1 if not there)</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets an int for strings Scale (Returns -1 if not there)
		/// </summary>
		/// <param name="propName">Name of the property being checked for Precision</param>
		/// <returns>An int for numeric or datetime Precisions  (Returns -1 if not there).</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		///  Gets an int for strings Precision (Returns -1 if not there)
		/// </summary>
		/// <param name="propName">Name of the property being checked for Precision</param>
		/// <returns>An int for numeric or datetime s (Returns -1 if not there).</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
				    // Precision 10 covers the full range of a 32-bit int, whose largest value has
				    // 10 digits.
				    return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns a DateTimeBehavior objects for the propreties asked for.  This indicates how the drivers should handle the values from the database.
		/// </summary>
		/// <param name="propName">Name of the property being checked for.</param>
		/// <returns>A property of type DateTimeBehavior.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
				    // Stored values are treated as UTC; the entity property converts them to local
				    // time on read.
				    return Neo.Core.DateTimeBehavior.Utc;
				default:
					// 0 is the default DateTimeBehavior value for every non-date column.
					return 0;
			}
		}

		/// <summary>
		/// Gets the string value of the property's SQL datatype.  eg. VARCHAR, DATETIME, UNIQUEIDENTIFIER, INT, DECIMAL, etc.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelObservationViewOptionObservationGroupUid":
				    return "UNIQUEIDENTIFIER";
				case "ObservationViewOptionUid":
				    return "UNIQUEIDENTIFIER";
				case "ObservationGroupUid":
				    return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
				    return "INTEGER";
				case "Inactive":
				    return "BIT";
				case "LastModifiedByUid":
				    return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
				    return "DATETIME";
				default:
					// Unknown names throw here, while GetPropertyType falls back to the base class
					// instead.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the .Net type of the property given.
		/// </summary>
		/// <param name="propName">Name of the property that we'll return the type of</param>
		/// <returns>The type of the given property by name.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelObservationViewOptionObservationGroupUid":
				    return typeof(System.Guid);
				case "ObservationViewOptionUid":
				    return typeof(System.Guid);
				case "ObservationGroupUid":
				    return typeof(System.Guid);
				case "DisplayOrder":
				    return typeof(int);
				case "Inactive":
				    return typeof(bool);
				case "LastModifiedByUid":
				    return typeof(System.Guid);
				case "LastModifiedDate":
				    return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		///  Gets the relation object given a property name.
		/// </summary>
		/// <param name="propName">The property name to get the relation object for.</param>
		/// <returns>Returns a RelationInfo object for the given propery name</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ObservationGroupUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof (ListObservationGroup), typeof (RelObservationViewOptionObservationGroup), "ObservationGroupUid", "ObservationGroupUid");
				case "ObservationViewOptionUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof (ListObservationViewOption), typeof (RelObservationViewOptionObservationGroup), "ObservationViewOptionUid", "ObservationViewOptionUid");
				default:
					// Only the two foreign key columns have relation info; every other name
					// returns null.
					return null;
			}
		}

		/// <summary>
		///  Gets the XML root name of the property given.
		/// </summary>
		/// <param name="propName">Name of the property that we'll return the xml root name for.</param>
		/// <returns>The xml root name of the given property by name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property has an XML root name, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
