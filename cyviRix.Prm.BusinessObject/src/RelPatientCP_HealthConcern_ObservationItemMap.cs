/*
 * Describes the RelPatientCP_HealthConcern_ObservationItem table to the Neo mapping layer. It
 * covers the table's six columns, its Guid primary key, three foreign-key relations, and
 * per-column type, nullability and date handling. The static arrays are shared by every instance,
 * and the matching properties hand out those same array objects. WriteBasicSchema builds the
 * DataTable columns and key, and WriteRelations then links that table to parent tables already in
 * the same DataSet. Relation data is kept in three places that must stay in step: the relations
 * array, GetRelationInfos keyed by relation name, and GetPropertyRelationInfo keyed by foreign-key
 * column.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_ObservationItemMap : EntityMap {
		private static readonly string[] pkcolumns = new string[] {  
				"RelPatientCP_HealthConcern_ObservationItemUid"};
		/// <summary>
		/// Column order here matches attributes and the order in which WriteBasicSchema adds
		/// columns; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {  
				"RelPatientCP_HealthConcern_ObservationItemUid",
				"PatientCP_HealthConcernHistoryUid",
				"ObservationItemUid",
				"ObservationOrderUid",
				"LastModifiedByUid",
				"LastModifiedDate"};
		private static readonly string[] attributes = new string[] {  
				"RelPatientCP_HealthConcern_ObservationItemUid",
				"PatientCP_HealthConcernHistoryUid",
				"ObservationItemUid",
				"ObservationOrderUid",
				"LastModifiedByUid",
				"LastModifiedDate"};
		/// <summary>
		/// Each name here is also a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {  
				"ObservationItem",
				"ObservationOrder",
				"PatientCP_HealthConcernHistory"};
		/// <summary>
		/// Empty: no unique indexes are declared, and GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { 

				};
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,System.Type> classMaps = null;
		/// <summary>
		/// Copies the given objects into a typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelPatientCP_HealthConcern_ObservationItem> tTemp = new EntityObjectList<RelPatientCP_HealthConcern_ObservationItem>();
			if(list != null)
				tTemp.AddRange(list);
			return tTemp;
		}
		public override System.Type ObjectType { get { return typeof(RelPatientCP_HealthConcern_ObservationItem); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<RelPatientCP_HealthConcern_ObservationItem>); } }
		public override string TableName { get { return "RelPatientCP_HealthConcern_ObservationItem"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object,System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override IDictionary GetRelationInfos() {
			// Capacity 3 matches the three relations; each RelationInfo names the parent type,
			// this type, and the key column, which has the same name on both sides.
			IDictionary ht = new Hashtable(3);
			ht.Add("ObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelPatientCP_HealthConcern_ObservationItem), "ObservationItemUid", "ObservationItemUid"));
			ht.Add("ObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(RelPatientCP_HealthConcern_ObservationItem), "ObservationOrderUid", "ObservationOrderUid"));
			ht.Add("PatientCP_HealthConcernHistory", new RelationInfo(Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_HealthConcern_ObservationItem), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid"));
			return ht;
		}
		/// <summary>
		/// Primary keys of new objects come from freshly generated Guids.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col = table.Columns.Add("RelPatientCP_HealthConcern_ObservationItemUid", typeof(System.Guid));
			// Together with the primary key set below, this keeps the key column unique within the
			// DataTable.
			col.Unique = true;
			col = table.Columns.Add("PatientCP_HealthConcernHistoryUid", typeof(System.Guid));
			col = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
			col = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
			// ObservationOrderUid is optional, in line with IsRequired, which does not list it.
			col.AllowDBNull = true;// This column can be NULL
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;// This column can be NULL
			// LastModifiedDate is required according to IsRequired and treated as UTC according to
			// GetPropertyDateTimeBehavior.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// The first index is always the primary key in the entity record.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientCP_HealthConcern_ObservationItemUid"] };

		}
		protected override void WriteRelations(DataTable table) {
			DataRelation rel;
			// Each relation is added only when no relation of that name exists and the parent
			// table is in the DataSet. Repeated calls therefore add no duplicates, and an absent
			// parent table is skipped without error. Names follow the form Parent*Child.Column,
			// and the child column is looked up by table name in the DataSet.
			if(table.DataSet.Relations["ListObservationItem*RelPatientCP_HealthConcern_ObservationItem.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ListObservationItem")) {
				rel = table.DataSet.Relations.Add("ListObservationItem*RelPatientCP_HealthConcern_ObservationItem.ObservationItemUid",
				table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"],
				table.DataSet.Tables["RelPatientCP_HealthConcern_ObservationItem"].Columns["ObservationItemUid"]);
				// Rule.None on both rules takes no action on link rows when a list item's key
				// changes or its row is deleted.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ObservationOrder*RelPatientCP_HealthConcern_ObservationItem.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder")) {
				rel = table.DataSet.Relations.Add("ObservationOrder*RelPatientCP_HealthConcern_ObservationItem.ObservationOrderUid",
				table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"],
				table.DataSet.Tables["RelPatientCP_HealthConcern_ObservationItem"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_ObservationItem.PatientCP_HealthConcernHistoryUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory")) {
				rel = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_ObservationItem.PatientCP_HealthConcernHistoryUid",
				table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"],
				table.DataSet.Tables["RelPatientCP_HealthConcern_ObservationItem"].Columns["PatientCP_HealthConcernHistoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Unlike the other two relations, deleting a health concern history row in the
				// DataSet also deletes its link rows.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		public override bool HasColumn(string propName) {
			// Exact, case-sensitive match against the column names; an unknown or null name
			// returns false.
			foreach (string s in columns) {
				if(s == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Four columns are required; ObservationOrderUid, LastModifiedByUid and any unknown name
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "RelPatientCP_HealthConcern_ObservationItemUid": return true;
				case "PatientCP_HealthConcernHistoryUid": return true;
				case "ObservationItemUid": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		public override bool IsHidden(string propName) {
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		/// <summary>
		/// Returns -1 for every name, and scale and precision below do the same: no size limits are
		/// recorded for these Guid and DateTime columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			return -1;
		}
		public override int GetPropertyScale(string propName) {
			return -1; ;
		}
		public override int GetPropertyPrecision(string propName) {
			return -1; ;
		}
		/// <summary>
		/// Only LastModifiedDate is marked UTC; every other name, known or not, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate": return DateTimeBehavior.Utc; ;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Returns the database type name; an unknown name throws, unlike GetPropertyType, which
		/// falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "RelPatientCP_HealthConcern_ObservationItemUid": return "UNIQUEIDENTIFIER";
				case "PatientCP_HealthConcernHistoryUid": return "UNIQUEIDENTIFIER";
				case "ObservationItemUid": return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "RelPatientCP_HealthConcern_ObservationItemUid": return typeof(System.Guid);
				case "PatientCP_HealthConcernHistoryUid": return typeof(System.Guid);
				case "ObservationItemUid": return typeof(System.Guid);
				case "ObservationOrderUid": return typeof(System.Guid);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Keyed by foreign-key column rather than relation name, and builds a new RelationInfo on
		/// each call with the same arguments as GetRelationInfos. Other names, including the key
		/// and audit columns, return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "ObservationItemUid": return new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelPatientCP_HealthConcern_ObservationItem), "ObservationItemUid", "ObservationItemUid");
				case "ObservationOrderUid": return new RelationInfo(Factory, typeof(ObservationOrder), typeof(RelPatientCP_HealthConcern_ObservationItem), "ObservationOrderUid", "ObservationOrderUid");
				case "PatientCP_HealthConcernHistoryUid": return new RelationInfo(Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_HealthConcern_ObservationItem), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
			}
			return null ;
		}
		/// <summary>
		/// Throws for every name, known or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
