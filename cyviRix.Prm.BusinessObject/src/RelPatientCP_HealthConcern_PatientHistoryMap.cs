/*
 * Maps the link table RelPatientCP_HealthConcern_PatientHistory for the Neo layer. Each row has
 * its own Guid key, two Guid foreign keys (PatientCP_HealthConcernHistoryUid and
 * PatientHistoryDetailUid), LastModifiedByUid and LastModifiedDate. Static name arrays answer the
 * list-style questions, and the per-property methods switch on the property name. WriteBasicSchema
 * builds the DataTable columns and key. WriteRelations then links that table to parent tables
 * already in the same DataSet. Relation metadata appears twice, keyed by relation name in
 * GetRelationInfos and by foreign-key column in GetPropertyRelationInfo, and the two must stay in
 * step.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_PatientHistoryMap : EntityMap {
		/// <summary>
		/// Single-column key. It must name the same column that WriteBasicSchema sets as the
		/// DataTable primary key and that GetPkInitializer fills with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelPatientCP_HealthConcern_PatientHistoryUid" };
		/// <summary>
		/// HasColumn scans this array, so a column left out here is reported as absent even if
		/// WriteBasicSchema creates it. The order matches the order WriteBasicSchema adds the
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelPatientCP_HealthConcern_PatientHistoryUid", "PatientCP_HealthConcernHistoryUid", "PatientHistoryDetailUid", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "RelPatientCP_HealthConcern_PatientHistoryUid", "PatientCP_HealthConcernHistoryUid", "PatientHistoryDetailUid", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// These names are the keys GetRelationInfos puts in its dictionary. A relation added there
		/// needs its name here as well.
		/// </summary>
		private static readonly string[] relations = new string[] { "PatientCP_HealthConcernHistory", "PatientHistoryDetail" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null together with the null ClassMapColumn, so no column selects a subclass: every row
		/// maps to RelPatientCP_HealthConcern_PatientHistory.
		/// </summary>
		private static readonly IDictionary<Object,System.Type> classMaps = null;
		/// <summary>
		/// Wraps any sequence of entity objects in a typed list. A null input gives an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelPatientCP_HealthConcern_PatientHistory> objectList = new EntityObjectList<RelPatientCP_HealthConcern_PatientHistory>();
			if (list != null) {
				objectList.AddRange(list);
			}
			return objectList;
		}
		public override System.Type ObjectType {
			get {
				return typeof(RelPatientCP_HealthConcern_PatientHistory);
			}
		}
		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<RelPatientCP_HealthConcern_PatientHistory>);
			}
		}
		public override string TableName {
			get {
				return "RelPatientCP_HealthConcern_PatientHistory";
			}
		}
		public override string[] PrimaryKeyColumns {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.pkcolumns;
			}
		}
		public override string[] Columns {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.columns;
			}
		}
		public override string[] Attributes {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.attributes;
			}
		}
		public override string[] Relations {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.relations;
			}
		}
		public override string[] LargeProperties {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.largeProperties;
			}
		}
		public override IDictionary<Object,System.Type> ClassMaps {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.classMaps;
			}
		}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.uniqueindexes;
			}
		}
		/// <summary>
		/// Returns null for any index name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override StringDictionary ExtendedProperties {
			get {
				return RelPatientCP_HealthConcern_PatientHistoryMap.extendedProperties;
			}
		}
		/// <summary>
		/// Builds a new dictionary on each call with two entries, one per name in relations. Each
		/// RelationInfo names the parent type, this link type and the column joined on, which has
		/// the same name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary dictionary = new Hashtable(2);
			dictionary.Add("PatientCP_HealthConcernHistory", new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_HealthConcern_PatientHistory), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid"));
			dictionary.Add("PatientHistoryDetail", new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientHistoryDetail), typeof(RelPatientCP_HealthConcern_PatientHistory), "PatientHistoryDetailUid", "PatientHistoryDetailUid"));
			return dictionary;
		}
		/// <summary>
		/// Hands out a new Guid initializer on each call, so new rows get a fresh key of the type
		/// WriteBasicSchema gives the key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// Adds the five columns with the CLR types that GetPropertyType reports. Only
		/// LastModifiedByUid is marked nullable here. The other non-key columns keep the DataColumn
		/// defaults, so the IsRequired flags are not enforced by this schema. Setting PrimaryKey
		/// last makes the Guid key both unique and non-null in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			var uidColumn = table.Columns.Add("RelPatientCP_HealthConcern_PatientHistoryUid", typeof(Guid));
			uidColumn.Unique = true;
			var healthConcernColumn = table.Columns.Add("PatientCP_HealthConcernHistoryUid", typeof(Guid));
			var historyDetailColumn = table.Columns.Add("PatientHistoryDetailUid", typeof(Guid));
			var lastModifiedByColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			lastModifiedByColumn.AllowDBNull = true;
			var lastModifiedDateColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientCP_HealthConcern_PatientHistoryUid"] };		
		}
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. Adding a duplicate name would throw, and a missing parent
		/// table would make the column lookup fail, so running this again or before the parents
		/// load is harmless.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			// Define relation PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientHistory.PatientCP_HealthConcernHistoryUid
			if (table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientHistory.PatientCP_HealthConcernHistoryUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory")) {
				relation = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientHistory.PatientCP_HealthConcernHistoryUid",
					table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"],
					table.DataSet.Tables["RelPatientCP_HealthConcern_PatientHistory"].Columns["PatientCP_HealthConcernHistoryUid"]);
				// Deleting a PatientCP_HealthConcernHistory row removes its link rows in the
				// DataSet, while changes to the parent key are not passed down.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Define relation PatientHistoryDetail*RelPatientCP_HealthConcern_PatientHistory.PatientHistoryDetailUid
			if (table.DataSet.Relations["PatientHistoryDetail*RelPatientCP_HealthConcern_PatientHistory.PatientHistoryDetailUid"] == null && table.DataSet.Tables.Contains("PatientHistoryDetail")) {
				relation = table.DataSet.Relations.Add("PatientHistoryDetail*RelPatientCP_HealthConcern_PatientHistory.PatientHistoryDetailUid",
					table.DataSet.Tables["PatientHistoryDetail"].Columns["PatientHistoryDetailUid"],
					table.DataSet.Tables["RelPatientCP_HealthConcern_PatientHistory"].Columns["PatientHistoryDetailUid"]);
				// For PatientHistoryDetail neither rule acts, so deleting or rekeying a detail row
				// leaves its link rows as they are.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Exact, case-sensitive match against columns. A null or unknown name gives false.
		/// </summary>
		public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col == propName) return true;
            }
			return false;
		}
		/// <summary>
		/// Every column except LastModifiedByUid is required. Unknown names are reported as not
		/// required.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientHistoryUid":
				return true;
			case "PatientCP_HealthConcernHistoryUid":
				return true;
			case "PatientHistoryDetailUid":
				return true;
			case "LastModifiedDate":
				return true;
			}
			return false;
		}
		/// <summary>
		/// The switch has no cases, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
            }
			return false;
		}
		/// <summary>
		/// No cases, matching the empty largeProperties array: nothing is treated as large.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
            }
			return false;
		}
		/// <summary>
		/// Every property, known or not, gets -1, so no size limit is reported. The same holds for
		/// scale and precision below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientHistoryUid":
				return -1;
			case "PatientCP_HealthConcernHistoryUid":
				return -1;
			case "PatientHistoryDetailUid":
				return -1;
			case "LastModifiedByUid":
				return -1;
			case "LastModifiedDate":
				return -1;
			}
			return -1;
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientHistoryUid":
				return -1;
			case "PatientCP_HealthConcernHistoryUid":
				return -1;
			case "PatientHistoryDetailUid":
				return -1;
			case "LastModifiedByUid":
				return -1;
			case "LastModifiedDate":
				return -1;
			}
			return -1;
		}
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientHistoryUid":
				return -1;
			case "PatientCP_HealthConcernHistoryUid":
				return -1;
			case "PatientHistoryDetailUid":
				return -1;
			case "LastModifiedByUid":
				return -1;
			case "LastModifiedDate":
				return -1;
			}
			return -1;
		}
		/// <summary>
		/// Only LastModifiedDate is flagged Local. Every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientHistoryUid":
				return DateTimeBehavior.None;
			case "PatientCP_HealthConcernHistoryUid":
				return DateTimeBehavior.None;
			case "PatientHistoryDetailUid":
				return DateTimeBehavior.None;
			case "LastModifiedByUid":
				return DateTimeBehavior.None;
			case "LastModifiedDate":
				return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Gives the database type name. Unlike GetPropertyType, an unknown name throws here
		/// instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientHistoryUid":
				return "UNIQUEIDENTIFIER";
			case "PatientCP_HealthConcernHistoryUid":
				return "UNIQUEIDENTIFIER";
			case "PatientHistoryDetailUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Unknown names fall through to the base map instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientHistoryUid":
				return typeof(Guid);
			case "PatientCP_HealthConcernHistoryUid":
				return typeof(Guid);
			case "PatientHistoryDetailUid":
				return typeof(Guid);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Keyed by foreign-key column rather than relation name, and builds a new RelationInfo on
		/// each call with the same arguments as GetRelationInfos. Any other property, including the
		/// key, gives null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			case "PatientCP_HealthConcernHistoryUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_HealthConcern_PatientHistory), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
			case "PatientHistoryDetailUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientHistoryDetail), typeof(RelPatientCP_HealthConcern_PatientHistory), "PatientHistoryDetailUid", "PatientHistoryDetailUid");
			}
			return null;
		}
		/// <summary>
		/// No property has an XML root name, so every call throws with the requested name in the
		/// message.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public RelPatientCP_HealthConcern_PatientHistoryMap() {}
	}
}
