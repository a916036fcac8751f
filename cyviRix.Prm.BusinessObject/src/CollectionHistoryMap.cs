/*
 * Describes the CollectionHistory table to the mapping layer: its name, its single Guid key, its
 * eleven columns and per-column metadata (required flag, maximum size, SQL type name, CLR type,
 * UTC handling), and its five foreign-key links to AccountResponsibleParty, CollectionStatusLevel
 * (twice) and ListCollectionStatus (twice). The same five links are spelled out three times: by
 * relation name in GetRelationInfos, by foreign-key column in GetPropertyRelationInfo, and as
 * DataRelations in WriteRelations, so a renamed or added column has to be changed in all three.
 * WriteBasicSchema builds the DataTable's columns and key, and WriteRelations then needs that
 * table already placed in a DataSet.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class CollectionHistoryMap : EntityMap {
		/// <summary>
		/// A null source gives an empty typed list, not null, so callers can iterate the result
		/// without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<CollectionHistory> newlist = new EntityObjectList<CollectionHistory>();
			if (list != null) {
				newlist.AddRange(list);
			}
			return newlist;
		}

		public override Type ObjectType { get { return typeof(CollectionHistory); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<CollectionHistory>); } }
		public override string TableName { get { return "CollectionHistory"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// All five flags return false, so this table is not marked as a view and flags no custom
		/// insert, update or delete command.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// Returns null, and ClassMaps returns the null classMaps field, so no discriminator column
        /// or subclass table is given for this entity.
        /// </summary>
        public override string ClassMapColumn { get { return null as string; } }

		/// <summary>
		/// One key column, which matches the DataTable key set at the end of WriteBasicSchema and
		/// the one Guid NewGuidPkInitializer supplies.
		/// </summary>
		private static readonly string[] pkcolumns = { "CollectionHistoryUid" };
		/// <summary>
		/// Same eleven names, in the same order, as attributes and as the columns added in
		/// WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = { "CollectionHistoryUid", "AccountResponsiblePartyUid", "InitialCollectionStatusUid", "InitialCollectionStatusLevelUid", "NewCollectionStatusUid", "NewCollectionStatusLevelUid", "CreatedDateTime", "Reason", "Notes", "DisableAlert", "LastModifiedDate" };
		private static readonly string[] attributes = { "CollectionHistoryUid", "AccountResponsiblePartyUid", "InitialCollectionStatusUid", "InitialCollectionStatusLevelUid", "NewCollectionStatusUid", "NewCollectionStatusLevelUid", "CreatedDateTime", "Reason", "Notes", "DisableAlert", "LastModifiedDate" };
		/// <summary>
		/// Each name here is also a key in the Hashtable built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "AccountResponsibleParty", "InitialCollectionStatusLevel", "NewCollectionStatusLevel", "InitialCollectionStatus", "NewCollectionStatus" };
		private static readonly string[] uniqueindexes = { };
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// The unique-index list is empty, so null is returned for whatever name is passed.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		private static readonly string[] largeProperties = { };
		/// <summary>
		/// Static and empty, so every instance of this map hands out the same dictionary object.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<Object, Type> classMaps = null;
		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		/// <summary>
		/// Each RelationInfo takes the factory, the parent type, the child type (always
		/// CollectionHistory), then the parent's key column and the child's foreign-key column; the
		/// Hashtable is sized for the five entries.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(5);
			relationInfos.Add("AccountResponsibleParty", new RelationInfo(
					Factory,
					typeof(AccountResponsibleParty),
					typeof(CollectionHistory),
					"AccountResponsiblePartyUid",
					"AccountResponsiblePartyUid"));
			// This entry and the next share a parent type and parent column and differ only in
			// which CollectionHistory column they read, Initial versus New.
			relationInfos.Add("InitialCollectionStatusLevel", new RelationInfo(
					Factory,
					typeof(CollectionStatusLevel),
					typeof(CollectionHistory),
					"CollectionStatusLevelUid",
					"InitialCollectionStatusLevelUid"));
			relationInfos.Add("NewCollectionStatusLevel", new RelationInfo(
					Factory,
					typeof(CollectionStatusLevel),
					typeof(CollectionHistory),
					"CollectionStatusLevelUid",
					"NewCollectionStatusLevelUid"));
			// The ListCollectionStatus key column is named CollectionStatusUid, so the
			// parent-column argument differs from the parent type's name.
			relationInfos.Add("InitialCollectionStatus", new RelationInfo(
					Factory,
					typeof(ListCollectionStatus),
					typeof(CollectionHistory),
					"CollectionStatusUid",
					"InitialCollectionStatusUid"));
			relationInfos.Add("NewCollectionStatus", new RelationInfo(
					Factory,
					typeof(ListCollectionStatus),
					typeof(CollectionHistory),
					"CollectionStatusUid",
					"NewCollectionStatusUid"));
			return relationInfos;
		}

		/// <summary>
		/// Get Primary Key initializer
		/// </summary>
		/// <returns>IPkInitializer</returns>
		public override IPkInitializer GetPkInitializer() {
			// Return NewGuidPkInitializer which will initialize pk to guid
			return new NewGuidPkInitializer();
		}

		// write the database schema for this table
		protected override void WriteBasicSchema(DataTable table) {
			// Unique is set here and the column becomes the primary key at the end of this method,
			// which also stops it from holding nulls.
			DataColumn column = table.Columns.Add("CollectionHistoryUid", typeof(System.Guid));
			column.Unique = true;
			// AllowDBNull keeps its DataColumn default here; this column's required status is
			// reported by IsRequired rather than by the DataTable.
			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			column = table.Columns.Add("InitialCollectionStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("InitialCollectionStatusLevelUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("NewCollectionStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("NewCollectionStatusLevelUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			column = table.Columns.Add("Reason", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisableAlert", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The key column is found by name, so it must be added above before this assignment
			// runs.
			table.PrimaryKey = new DataColumn[] { table.Columns["CollectionHistoryUid"] };
		}

		/// <summary>
		/// Each block adds a relation only when its name is not yet in the DataSet and the parent
		/// table is loaded, so repeated calls do not throw on duplicates and a link is skipped
		/// until its parent table exists. The table must belong to a DataSet. Names follow
		/// Parent*Child.ChildColumn, so the two CollectionStatusLevel links become
		/// CollectionStatusLevel*CollectionHistory.InitialCollectionStatusLevelUid and
		/// ...NewCollectionStatusLevelUid and do not collide.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation = null;
			if (table.DataSet.Relations["AccountResponsibleParty*CollectionHistory.AccountResponsiblePartyUid"] == null
					&& table.DataSet.Tables.Contains("AccountResponsibleParty")) {
				relation = table.DataSet.Relations.Add(
						"AccountResponsibleParty*CollectionHistory.AccountResponsiblePartyUid",
						table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
						table.DataSet.Tables["CollectionHistory"].Columns["AccountResponsiblePartyUid"]);
				// Rule.None means a change to or deletion of the parent key is not cascaded to the
				// history rows that reference it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["CollectionStatusLevel*CollectionHistory.InitialCollectionStatusLevelUid"] == null
					&& table.DataSet.Tables.Contains("CollectionStatusLevel")) {
				relation = table.DataSet.Relations.Add(
						"CollectionStatusLevel*CollectionHistory.InitialCollectionStatusLevelUid",
						table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusLevelUid"],
						table.DataSet.Tables["CollectionHistory"].Columns["InitialCollectionStatusLevelUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["CollectionStatusLevel*CollectionHistory.NewCollectionStatusLevelUid"] == null
					&& table.DataSet.Tables.Contains("CollectionStatusLevel")) {
				relation = table.DataSet.Relations.Add(
						"CollectionStatusLevel*CollectionHistory.NewCollectionStatusLevelUid",
						table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusLevelUid"],
						table.DataSet.Tables["CollectionHistory"].Columns["NewCollectionStatusLevelUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCollectionStatus*CollectionHistory.InitialCollectionStatusUid"] == null
					&& table.DataSet.Tables.Contains("ListCollectionStatus")) {
				relation = table.DataSet.Relations.Add(
						"ListCollectionStatus*CollectionHistory.InitialCollectionStatusUid",
						table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"],
						table.DataSet.Tables["CollectionHistory"].Columns["InitialCollectionStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCollectionStatus*CollectionHistory.NewCollectionStatusUid"] == null
					&& table.DataSet.Tables.Contains("ListCollectionStatus")) {
				relation = table.DataSet.Relations.Add(
						"ListCollectionStatus*CollectionHistory.NewCollectionStatusUid",
						table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"],
						table.DataSet.Tables["CollectionHistory"].Columns["NewCollectionStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName) {
			// Uses ordinal, case-sensitive string equality: "Reason" gives true and "reason" gives
			// false.
			foreach (string s in columns) if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// The six required names are exactly those with no AllowDBNull line in WriteBasicSchema;
		/// the four Status/Level keys and Notes are optional, and any unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "CollectionHistoryUid": return true;
				case "AccountResponsiblePartyUid": return true;
				case "CreatedDateTime": return true;
				case "Reason": return true;
				case "DisableAlert": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		/// <summary>
		/// No cases, so every name is reported as not hidden; IsLargeProperty below likewise
		/// returns false for all names, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default: return false;
			}
		}
		/// <summary>
		/// Only Reason has a size (500, matching its VARCHAR type name); every other name, Notes
		/// included, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Reason": return 500;
				default: return -1;
			}
		}
		/// <summary>
		/// Scale and precision return -1 for every name, as no decimal columns are mapped.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				default: return -1;
			}
		}
		/// <summary>
		/// Only the two timestamp columns are flagged Utc; the rest get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "CreatedDateTime": return DateTimeBehavior.Utc;
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// An unknown name throws here, while GetPropertyType passes it on to the base and
		/// IsRequired returns false, so a misspelled name fails only in this method.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "CollectionHistoryUid": return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "InitialCollectionStatusUid": return "UNIQUEIDENTIFIER";
				case "InitialCollectionStatusLevelUid": return "UNIQUEIDENTIFIER";
				case "NewCollectionStatusUid": return "UNIQUEIDENTIFIER";
				case "NewCollectionStatusLevelUid": return "UNIQUEIDENTIFIER";
				case "CreatedDateTime": return "DATETIME";
				case "Reason": return "VARCHAR";
				case "Notes": return "TEXT";
				case "DisableAlert": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "CollectionHistoryUid": return typeof(System.Guid);
				case "AccountResponsiblePartyUid": return typeof(System.Guid);
				case "InitialCollectionStatusUid": return typeof(System.Guid);
				case "InitialCollectionStatusLevelUid": return typeof(System.Guid);
				case "NewCollectionStatusUid": return typeof(System.Guid);
				case "NewCollectionStatusLevelUid": return typeof(System.Guid);
				case "CreatedDateTime": return typeof(System.DateTime);
				case "Reason": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "DisableAlert": return typeof(System.Boolean);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching
		/// GetRelationInfos entry; names that are not foreign-key columns get null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "AccountResponsiblePartyUid": return new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(CollectionHistory), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
				case "InitialCollectionStatusLevelUid": return new RelationInfo(Factory, typeof(CollectionStatusLevel), typeof(CollectionHistory), "CollectionStatusLevelUid", "InitialCollectionStatusLevelUid");
				case "NewCollectionStatusLevelUid": return new RelationInfo(Factory, typeof(CollectionStatusLevel), typeof(CollectionHistory), "CollectionStatusLevelUid", "NewCollectionStatusLevelUid");
				case "InitialCollectionStatusUid": return new RelationInfo(Factory, typeof(ListCollectionStatus), typeof(CollectionHistory), "CollectionStatusUid", "InitialCollectionStatusUid");
				case "NewCollectionStatusUid": return new RelationInfo(Factory, typeof(ListCollectionStatus), typeof(CollectionHistory), "CollectionStatusUid", "NewCollectionStatusUid");
			}
			return null;
		}

		/// <summary>
		/// With no cases, every name throws, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 1591
