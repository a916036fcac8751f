/*
 * Describes the RelObservationViewOptionResultStatus table to the Neo entity framework: its column
 * names, primary key, per-column SQL and .NET types, precision, required flags, and its single
 * link to ListObservationViewOption on ObservationViewOptionUid. The framework builds an in-memory
 * DataTable from WriteBasicSchema, then joins it to the parent table through WriteRelations once
 * both tables share a DataSet. The static arrays and dictionary are shared by every instance and
 * returned as-is, so a caller that writes into one changes the map for all users.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region RelObservationViewOptionResultStatusMap Class
	/// <summary>
	/// EntityMap class used for RelObservationViewOptionResultStatus.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationViewOptionResultStatusMap : EntityMap
	{
        /// <summary>
        /// Creates an entity list.
        /// </summary>
        /// <param name="list">The list content.</param>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			// A null input yields an empty typed list rather than null, so callers can enumerate
			// the result without a null check.
			EntityObjectList<RelObservationViewOptionResultStatus> returnlist = new EntityObjectList<RelObservationViewOptionResultStatus>();
			if( list != null ) 
			{
				returnlist.AddRange(list);
			}
			return returnlist;
        }

        /// <summary>
        /// Returns type of RelObservationViewOptionResultStatus.
        /// </summary>
		public override System.Type ObjectType
		{
			get 
			{ 
				return typeof(RelObservationViewOptionResultStatus);
			}
		}

        /// <summary>
        /// Returns type list of RelObservationViewOptionResultStatus.
        /// </summary>
		public override System.Type ObjectTypeList 
		{
			get
			{
				return typeof(EntityObjectList<RelObservationViewOptionResultStatus>);
			}
		}

        /// <summary>
        /// Returns sql table name of RelObservationViewOptionResultStatus.
        /// </summary>
		public override string TableName 
		{
			// The same literal is the DataSet table name that WriteRelations looks up when adding
			// the child side of the relation.
			get { return "RelObservationViewOptionResultStatus"; }
		}

        /// <summary>
        /// Returns primary key column name of RelObservationViewOptionResultStatus.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelObservationViewOptionResultStatusUid" };
		/// <summary>
		/// The single key column is filled by GetPkInitializer with a new Guid and is set as the
		/// DataTable primary key in WriteBasicSchema.
		/// </summary>
		public override string[] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns Column Names of the RelObservationViewOptionResultStatus Table
		/// </summary>
        private static readonly string[] columns = new string[] { "RelObservationViewOptionResultStatusUid", "ObservationViewOptionUid", "ResultStatusID", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Columns and Attributes hold the same seven names in the same order, so each property
		/// name equals its database column name; HasColumn searches this array.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

        /// <summary>
        /// Returns Database Column Names of the RelObservationViewOptionResultStatus Table
        /// </summary>
        private static readonly string[] attributes = new string[] { "RelObservationViewOptionResultStatusUid", "ObservationViewOptionUid", "ResultStatusID", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Attributes
        {
            get { return attributes; }
        }

		/// <summary>
		/// Returns Relations attributes of the RelObservationViewOptionResultStatus Table
		/// </summary>
        private static readonly string[] relations = new string[] { "ObservationViewOption" };
		/// <summary>
		/// The one name here must match the key that GetRelationInfos adds, or the relation cannot
		/// be looked up by name.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}	

		/// <summary>
		/// Returns Large Properties of the RelObservationViewOptionResultStatus Table
		/// </summary>
        private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every property.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

        /// <summary>
        /// Null rather than an empty dictionary, in step with ClassMapColumn returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object ,System.Type > ClassMaps 
		{
			get { return classMaps; }
		}

        /// <summary>
        /// Returns whether this entity map is table or view.
        /// </summary>
		public override bool IsView
		{
			get { return false; }
		}

        /// <summary>
        /// Returns whether this entity map is user defined view.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

		/// <summary>
		/// Returns CustomUpdateCommand Flags of the RelObservationViewOptionResultStatus Table
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns CustomInsertCommand Flags of the RelObservationViewOptionResultStatus Table
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns CustomDeleteCommand Flags of the RelObservationViewOptionResultStatus Table
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

        /// <summary>
        /// Returns DatabaseSuffix of the RelObservationViewOptionResultStatus Table
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Returns ClassMapColumn of the RelObservationViewOptionResultStatus Table
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

		/// <summary>
		/// Returns UniqueIndexes of the RelObservationViewOptionResultStatus Table
		/// </summary>
        private static readonly string[] uniqueindexes = new string[] { };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, in step with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;	
		}

        /// <summary>
        /// Returns ExtendedProperties of the RelObservationViewOptionResultStatus Table
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// One static StringDictionary serves all instances; it starts empty, and an entry added
        /// through this getter is seen by every instance of the map.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

		/// <summary>
		/// Returns GetRelationInfos of the RelObservationViewOptionResultStatus Table
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{ 
			// Capacity 1 because exactly one relation is registered. Its key,
			// "ObservationViewOption", is the same one listed in Relations. The parent type is
			// ListObservationViewOption, the child is this entity, and ObservationViewOptionUid is
			// the join column on both sides.
			System.Collections.IDictionary dictionary = new System.Collections.Hashtable(1);
			dictionary.Add("ObservationViewOption", new Neo.Core.Util.RelationInfo(Factory, typeof( ListObservationViewOption ), typeof( RelObservationViewOptionResultStatus ), "ObservationViewOptionUid", "ObservationViewOptionUid"));
			return dictionary;
		}			

		/// <summary>
		/// Returns GetPKInitializer of the RelObservationViewOptionResultStatus Table
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{ 
			// Each new row receives a freshly generated Guid as its key.
			return new NewGuidPkInitializer(); 
		}

		/// <summary>
		/// Initialize the schema of the RelObservationViewOptionResultStatus Table
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column = null;
			// Columns are added in the same order as the columns array; the key column is marked
			// unique here and becomes the primary key at the end.
			column = table.Columns.Add("RelObservationViewOptionResultStatusUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ObservationViewOptionUid", typeof(System.Guid));
			column = table.Columns.Add("ResultStatusID", typeof(System.Int16));
			// ResultStatusID and LastModifiedByUid are the two columns IsRequired reports as
			// optional, and they are the ones marked nullable here.
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting PrimaryKey also makes the column non-nullable and lets rows be found by
			// their Guid in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelObservationViewOptionResultStatusUid"] };
		}
	
		/// <summary>
		/// Returns relations of the RelObservationViewOptionResultStatus Table
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The relation is added at most once per DataSet, and only when the parent table is
			// already present; if this table is written before ListObservationViewOption exists,
			// this call adds no relation. The name follows the pattern parent*child.column.
			if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionResultStatus.ObservationViewOptionUid"] == null
                && table.DataSet.Tables.Contains("ListObservationViewOption"))
			{
				DataRelation dataRelation = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionResultStatus.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionResultStatus"].Columns["ObservationViewOptionUid"]);
				// With Rule.None, a change to a parent key is not copied into child rows. With
				// Rule.Cascade, deleting a ListObservationViewOption row in the DataSet also
				// deletes its child rows here.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{

			// The comparison is ordinal and case-sensitive, so "resultstatusid" returns false. It
			// is a linear scan over the seven names.
			foreach (string colName in columns)
			{
				if (colName == propName) return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Five columns are required; the two nullable columns and any unknown name fall
			// through to false.
			switch (propName)
			{
				case "RelObservationViewOptionResultStatusUid":
				return true;
				case "ObservationViewOptionUid":
				return true;
				case "DisplayOrder":
				return true;
				case "Inactive":
				return true;
				case "LastModifiedDate":
				return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{

			// No property is hidden, whatever name is passed.
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// The switch is empty, so -1 comes back for every name; no column here is a sized
			// string or binary type.
			switch (propName)
			{
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// The precisions match the maximum digit counts of the types: SMALLINT has 5 (max 32767)
		/// and INTEGER has 10 (max 2147483647). Guid, bit and date columns get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "ResultStatusID":
				return 5;
				case "DisplayOrder":
				return 10;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is flagged as stored in UTC; every other name gets None.
				case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// Unlike GetPropertyType, an unknown name here throws an ApplicationException
				// instead of deferring to the base class.
				case "RelObservationViewOptionResultStatusUid":
				return @"UNIQUEIDENTIFIER";
				case "ObservationViewOptionUid":
				return @"UNIQUEIDENTIFIER";
				case "ResultStatusID":
				return @"SMALLINT";
				case "DisplayOrder":
				return @"INTEGER";
				case "Inactive":
				return @"BIT";
				case "LastModifiedByUid":
				return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate":
				return @"DATETIME";
			}
			throw new ApplicationException(@"Unable to find property " + propName);
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelObservationViewOptionResultStatusUid":
				return typeof(System.Guid);
				case "ObservationViewOptionUid":
				return typeof(System.Guid);
				case "ResultStatusID":
				return typeof(System.Int16);
				case "DisplayOrder":
				return typeof(System.Int32);
				case "Inactive":
				return typeof(System.Boolean);
				case "LastModifiedByUid":
				return typeof(System.Guid);
				case "LastModifiedDate":
				return typeof(System.DateTime);
			}
			// Names not listed above, such as the relation name "ObservationViewOption", are
			// resolved by the base class.
			return base.GetPropertyType(propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ObservationViewOptionUid":
				// Each call builds a new RelationInfo with the same arguments as GetRelationInfos.
				// Only the foreign-key column has one; all other names get null.
				return new Neo.Core.Util.RelationInfo(Factory, typeof( ListObservationViewOption ), typeof( RelObservationViewOptionResultStatus ), "ObservationViewOptionUid", "ObservationViewOptionUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property is serialised under an XML root name, so every name throws.
			throw new ApplicationException(@"Unable to find property " + propName);
		}
	}
	#endregion
}
