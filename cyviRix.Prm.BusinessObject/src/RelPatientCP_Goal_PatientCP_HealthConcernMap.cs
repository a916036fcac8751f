/*
 * Describes how the link table joining goal history rows to health concern history rows maps onto
 * data storage: its table name, its five columns, its single Guid primary key, and its two parent
 * relations. The static column, attribute and relation arrays are shared by all instances, and
 * HasColumn scans the column array. WriteBasicSchema builds the columns and primary key of a
 * DataTable. WriteRelations then links that table to parent tables that are already in the same
 * DataSet. The per-property methods answer by column name; most of them fall back to a fixed
 * default for any name they do not list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Metadata-only map: it has no per-instance state, so every answer comes from the static
	/// arrays or from the switch statements below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_Goal_PatientCP_HealthConcernMap : EntityMap
	{
        /// <summary>
        /// Wraps the given entities in a typed list. A null argument gives an empty list rather
        /// than null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> collection = new EntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern>();
            if (list != null)
            {
                collection.AddRange(list);
            }
            return collection;
        }

		public override Type ObjectType
		{
			get { return typeof (RelPatientCP_Goal_PatientCP_HealthConcern); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern>); }
		}

		public override string TableName
		{
			get { return "RelPatientCP_Goal_PatientCP_HealthConcern"; }
		}

        /// <summary>
        /// One Guid key column. It matches the column made primary in WriteBasicSchema and the Guid
        /// keys made by GetPkInitializer.
        /// </summary>
        private readonly static string[] pkcolumns = new string[] { "RelPatientCP_Goal_PatientCP_HealthConcernUid" };

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// Adding a column means updating this array, attributes, WriteBasicSchema, IsRequired,
        /// GetPropertyTypeName and GetPropertyType together, because each one lists the names
        /// separately.
        /// </summary>
        private readonly static string[] columns = new string[] { "RelPatientCP_Goal_PatientCP_HealthConcernUid", "PatientCP_GoalHistoryUid", "PatientCP_HealthConcernHistoryUid", "LastModifiedByUid", "LastModifiedDate" };

        public override string[] Columns { get { return columns; } }

        private readonly static string[] attributes = new string[] { "RelPatientCP_Goal_PatientCP_HealthConcernUid", "PatientCP_GoalHistoryUid", "PatientCP_HealthConcernHistoryUid", "LastModifiedByUid", "LastModifiedDate" };

        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// These names are the keys that GetRelationInfos adds to its table.
        /// </summary>
        private readonly static string[] relations = new string[] {"PatientCP_GoalHistory",
"PatientCP_HealthConcernHistory" };

        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// No unique indexes are declared, which is consistent with GetUniqueIndexColumns returning
        /// null for any name.
        /// </summary>
        private readonly static string[] uniqueindexes = new string[0];

        private readonly static string[] largeProperties = new string[0];

        public override string[] LargeProperties { get { return largeProperties; } }

        private readonly static StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null, like ClassMapColumn: this table has no class-map column choosing among subtypes.
        /// </summary>
        private readonly static IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns null for every index name, including unknown ones, because the map declares no
        /// unique indexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Both entries map the parent's Uid column to the column of the same name here. The
        /// capacity of 2 matches the two names in relations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary hash = new Hashtable(2);
            hash.Add("PatientCP_GoalHistory", new RelationInfo(Factory, typeof(PatientCP_GoalHistory), typeof(RelPatientCP_Goal_PatientCP_HealthConcern), "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"));
			hash.Add("PatientCP_HealthConcernHistory", new RelationInfo(Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_Goal_PatientCP_HealthConcern), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid"));
            return hash;
        }

		// Get the PkInitializer object for this EntityObject's primary keys
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid as their key.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("RelPatientCP_Goal_PatientCP_HealthConcernUid", typeof(Guid) );
			column.Unique = true;
			column = table.Columns.Add("PatientCP_GoalHistoryUid", typeof(Guid) );
			column = table.Columns.Add("PatientCP_HealthConcernHistoryUid", typeof(Guid) );
			// Only LastModifiedByUid is marked nullable here, which matches IsRequired treating it
			// as the one optional column.
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime) );

			// This runs after all columns are added, because the key must refer to a column that
			// already exists in the table.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelPatientCP_Goal_PatientCP_HealthConcernUid"]};
		}

		/// <summary>
		/// Each relation is named "Parent*Child.Column" and is added only when no relation of that
		/// name exists. Adding a duplicate name to DataRelationCollection would throw. A relation
		/// is also added only when its parent table is loaded in the same DataSet. The child table
		/// is looked up by its name, not through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)

		{

			DataRelation relation;
			if (table.DataSet.Relations["PatientCP_GoalHistory*RelPatientCP_Goal_PatientCP_HealthConcern.PatientCP_GoalHistoryUid"] == null)
			{
				if (table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
				{
					relation = table.DataSet.Relations.Add("PatientCP_GoalHistory*RelPatientCP_Goal_PatientCP_HealthConcern.PatientCP_GoalHistoryUid", table.DataSet.Tables["PatientCP_GoalHistory"].Columns["PatientCP_GoalHistoryUid"], table.DataSet.Tables["RelPatientCP_Goal_PatientCP_HealthConcern"].Columns["PatientCP_GoalHistoryUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					// Deleting a goal history row in the DataSet also deletes the link rows that
					// refer to it.
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}

			if (table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_Goal_PatientCP_HealthConcern.PatientCP_HealthConcernHistoryUid"] == null)
			{
				if (table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory"))
				{
					relation = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_Goal_PatientCP_HealthConcern.PatientCP_HealthConcernHistoryUid", table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"], table.DataSet.Tables["RelPatientCP_Goal_PatientCP_HealthConcern"].Columns["PatientCP_HealthConcernHistoryUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					// Unlike the goal relation, deleting a health concern history row takes no
					// action on the link rows that refer to it.
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}

		}

		/// <summary>
		/// Uses an exact, case-sensitive comparison against the five stored column names; any other
		/// name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)

				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// LastModifiedByUid is the only listed column that is not required. Names that are not
		/// listed, including unknown ones, also give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{

				case "RelPatientCP_Goal_PatientCP_HealthConcernUid" :
					
					return true;
				
				case "PatientCP_GoalHistoryUid" :
					
					return true;
				
				case "PatientCP_HealthConcernHistoryUid" :
					
					return true;
				
				case "LastModifiedDate" :
					
					return true;
				

				default :
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name; no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, which is consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

		/// <summary>
		/// Returns -1 for every name, including unknown ones. The scale and precision methods below
		/// behave the same way.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default :
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default :
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default :
					return -1;
			}
		}

		/// <summary>
		/// The LastModifiedDate case returns the same value as the default branch.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{

				case "LastModifiedDate" :

					return DateTimeBehavior.None;
				default :
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the storage type name of each column. Unlike GetPropertyType, it throws
		/// ApplicationException for an unknown name instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelPatientCP_Goal_PatientCP_HealthConcernUid" :
					return "UNIQUEIDENTIFIER";
				case "PatientCP_GoalHistoryUid" :
					return "UNIQUEIDENTIFIER";
				case "PatientCP_HealthConcernHistoryUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unlisted names, such as relation names, are passed to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelPatientCP_Goal_PatientCP_HealthConcernUid" :
					return typeof(Guid);
				case "PatientCP_GoalHistoryUid" :
					return typeof(Guid);
				case "PatientCP_HealthConcernHistoryUid" :
					return typeof(Guid);
				case "LastModifiedByUid" :
					return typeof(Guid);
				case "LastModifiedDate" :
					return typeof(DateTime);
				default :
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign key columns have relation info. A new RelationInfo is built on each
		/// call, with the same arguments as in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

				case "PatientCP_GoalHistoryUid" :

					return new RelationInfo(Factory, typeof(PatientCP_GoalHistory), typeof(RelPatientCP_Goal_PatientCP_HealthConcern), "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid");
				case "PatientCP_HealthConcernHistoryUid" :

					return new RelationInfo(Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_Goal_PatientCP_HealthConcern), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
				default :
					return null;
			}
		}

		/// <summary>
		/// Throws for any property name, so no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}

	}
}
