/*
 * Maps the link table RelPatientCP_HealthConcern_PatientProblemDiagnosis, whose rows hold a Guid
 * key, Guid foreign keys to PatientCP_HealthConcernHistory and PatientProblemDiagnosisHistory,
 * LastModifiedByUid and LastModifiedDate. Static arrays list columns, attributes and relations,
 * and per-property methods answer type and constraint questions through switches. WriteBasicSchema
 * must run before WriteRelations, which adds DataSet relations only for parent tables already
 * present. Relation metadata is given both by relation name and by foreign-key column, and
 * RelPatientCP_HealthConcern_PatientProblemDiagnosisBase registers its relations by the same
 * names.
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
	public class RelPatientCP_HealthConcern_PatientProblemDiagnosisMap : EntityMap {
		/// <summary>
		/// One key column. It must match the DataTable key set in WriteBasicSchema and the Guid the
		/// entity constructor fills in.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid" };
		/// <summary>
		/// HasColumn searches only this array. It lists the same five names, in the same order, as
		/// the columns WriteBasicSchema adds.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid", "PatientCP_HealthConcernHistoryUid", "PatientProblemDiagnosisHistoryUid", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid", "PatientCP_HealthConcernHistoryUid", "PatientProblemDiagnosisHistoryUid", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Keys of the dictionary built in GetRelationInfos, and the names passed to AddRelation by
		/// the entity constructor.
		/// </summary>
		private static readonly string[] relations = new string[] { "PatientCP_HealthConcernHistory", "PatientProblemDiagnosisHistory" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, like ClassMapColumn, so every row maps to the single type
		/// RelPatientCP_HealthConcern_PatientProblemDiagnosis.
		/// </summary>
		private static readonly IDictionary<Object,System.Type> classMaps = null;
		/// <summary>
		/// A null sequence gives an empty typed list. Otherwise all items are added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> objectList = new EntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();
			if (list != null) {
				objectList.AddRange(list);
			}
			return objectList;
		}
		public override System.Type ObjectType {
			get {
				return typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis);
			}
		}
		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>);
			}
		}
		public override string TableName {
			get {
				return "RelPatientCP_HealthConcern_PatientProblemDiagnosis";
			}
		}
		public override string[] PrimaryKeyColumns {
			get {
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.pkcolumns;
			}
		}
		public override string[] Columns {
			get {
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.columns;
			}
		}
		public override string[] Attributes {
			get {
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.attributes;
			}
		}
		public override string[] Relations {
			get {
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.relations;
			}
		}
		public override string[] LargeProperties {
			get {
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.largeProperties;
			}
		}
		public override IDictionary<Object,System.Type> ClassMaps {
			get {
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.classMaps;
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
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.uniqueindexes;
			}
		}
		/// <summary>
		/// Always null, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override StringDictionary ExtendedProperties {
			get {
				return RelPatientCP_HealthConcern_PatientProblemDiagnosisMap.extendedProperties;
			}
		}
		/// <summary>
		/// Builds a fresh two-entry dictionary on each call. Each RelationInfo pairs a parent type
		/// with this link type and joins on a column of the same name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary dictionary = new Hashtable(2);
			dictionary.Add("PatientCP_HealthConcernHistory", new RelationInfo(this.Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid"));
			dictionary.Add("PatientProblemDiagnosisHistory", new RelationInfo(this.Factory, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid"));
			return dictionary;
		}
		/// <summary>
		/// A new Guid initializer for each call, fitting the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// Column types match GetPropertyType. Only LastModifiedByUid is explicitly nullable, and
		/// the other non-key columns keep DataColumn defaults, so required flags from IsRequired
		/// are not enforced here. Assigning PrimaryKey makes the key column unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			var uidColumn = table.Columns.Add("RelPatientCP_HealthConcern_PatientProblemDiagnosisUid", typeof(Guid));
			uidColumn.Unique = true;
			var healthConcernColumn = table.Columns.Add("PatientCP_HealthConcernHistoryUid", typeof(Guid));
			var problemDiagnosisColumn = table.Columns.Add("PatientProblemDiagnosisHistoryUid", typeof(Guid));
			var lastModifiedByColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			lastModifiedByColumn.AllowDBNull = true;
			var lastModifiedDateColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientCP_HealthConcern_PatientProblemDiagnosisUid"] };		
		}
		/// <summary>
		/// Each relation is skipped if its name is already registered or its parent table is not in
		/// the DataSet. This avoids an exception from a duplicate name and a failed column lookup
		/// on a missing table, and makes repeated calls harmless.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			// Define relation PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientCP_HealthConcernHistoryUid
			if (table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientCP_HealthConcernHistoryUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory")) {
				relation = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientCP_HealthConcernHistoryUid",
					table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"],
					table.DataSet.Tables["RelPatientCP_HealthConcern_PatientProblemDiagnosis"].Columns["PatientCP_HealthConcernHistoryUid"]);
				// Deleting a PatientCP_HealthConcernHistory row cascades to its link rows in the
				// DataSet, while a changed parent key is not passed down.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Define relation PatientProblemDiagnosisHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid
			if (table.DataSet.Relations["PatientProblemDiagnosisHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid"] == null && table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory")) {
				relation = table.DataSet.Relations.Add("PatientProblemDiagnosisHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid",
					table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientProblemDiagnosisHistoryUid"],
					table.DataSet.Tables["RelPatientCP_HealthConcern_PatientProblemDiagnosis"].Columns["PatientProblemDiagnosisHistoryUid"]);
				// Neither rule acts for PatientProblemDiagnosisHistory, so its link rows are left
				// as they are when the parent is deleted or rekeyed.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Case-sensitive search through columns. A null or unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col == propName) return true;
            }
			return false;
		}
		/// <summary>
		/// All columns but LastModifiedByUid are required, in line with the true flags the entity's
		/// setters pass to SetRowValue. Unknown names give false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return true;
			case "PatientCP_HealthConcernHistoryUid":
				return true;
			case "PatientProblemDiagnosisHistoryUid":
				return true;
			case "LastModifiedDate":
				return true;
			}
			return false;
		}
		/// <summary>
		/// No cases, so every property is visible.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
            }
			return false;
		}
		/// <summary>
		/// No cases, agreeing with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
            }
			return false;
		}
		/// <summary>
		/// Each property, including unknown names, reports -1, meaning no size limit is given.
		/// Scale and precision below follow the same pattern.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return -1;
			case "PatientCP_HealthConcernHistoryUid":
				return -1;
			case "PatientProblemDiagnosisHistoryUid":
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
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return -1;
			case "PatientCP_HealthConcernHistoryUid":
				return -1;
			case "PatientProblemDiagnosisHistoryUid":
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
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return -1;
			case "PatientCP_HealthConcernHistoryUid":
				return -1;
			case "PatientProblemDiagnosisHistoryUid":
				return -1;
			case "LastModifiedByUid":
				return -1;
			case "LastModifiedDate":
				return -1;
			}
			return -1;
		}
		/// <summary>
		/// LastModifiedDate is Local, matching the entity property that converts the stored UTC
		/// value to local time. Everything else gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return DateTimeBehavior.None;
			case "PatientCP_HealthConcernHistoryUid":
				return DateTimeBehavior.None;
			case "PatientProblemDiagnosisHistoryUid":
				return DateTimeBehavior.None;
			case "LastModifiedByUid":
				return DateTimeBehavior.None;
			case "LastModifiedDate":
				return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Database type names. Unknown names throw, unlike GetPropertyType, which defers to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return "UNIQUEIDENTIFIER";
			case "PatientCP_HealthConcernHistoryUid":
				return "UNIQUEIDENTIFIER";
			case "PatientProblemDiagnosisHistoryUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Unknown names fall back to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return typeof(Guid);
			case "PatientCP_HealthConcernHistoryUid":
				return typeof(Guid);
			case "PatientProblemDiagnosisHistoryUid":
				return typeof(Guid);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Looked up by foreign-key column and built fresh on each call with the same arguments as
		/// GetRelationInfos. The key and other properties give null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			case "PatientCP_HealthConcernHistoryUid":
				return new RelationInfo(this.Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
			case "PatientProblemDiagnosisHistoryUid":
				return new RelationInfo(this.Factory, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");
			}
			return null;
		}
		/// <summary>
		/// There are no cases, so any name throws with that name in the message.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public RelPatientCP_HealthConcern_PatientProblemDiagnosisMap() {}
	}
}
