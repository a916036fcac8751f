/*
 * Describes the ObservationOrderResultStatusHistory table to the framework: its column, key and
 * relation names, the DataTable schema and DataSet relations it builds, and per-property metadata
 * looked up by name. The relation keys and column names here must stay in step with the entity
 * base class, which registers relations and reads row columns by the same strings. The single GUID
 * primary key is created by NewGuidPkInitializer. Most per-property lookups are empty switches
 * that return defaults.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ObservationOrderResultStatusHistoryMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] {"ObservationOrderResultStatusHistoryUid"};
		/// <summary>
		/// HasColumn scans this array, so a property is reported as a column only if its exact name
		/// appears here.
		/// </summary>
		private static readonly string[] columns = new string[] {"ObservationOrderResultStatusHistoryUid","ObservationOrderUid","ObservationOrderResultStatusUid","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"ObservationOrderResultStatusHistoryUid","ObservationOrderUid","ObservationOrderResultStatusUid","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] relations = new string[] {"ObservationOrderResultStatus","ObservationOrder"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// No class mapping is used, and ClassMapColumn is null to match.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;				

		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ObservationOrderResultStatusHistory> entityList = new EntityObjectList<ObservationOrderResultStatusHistory>();
			if( list != null) entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType { get {return typeof(ObservationOrderResultStatusHistory);} }
		public override Type ObjectTypeList { get {return typeof(EntityObjectList<ObservationOrderResultStatusHistory>);} }

		public override string TableName { get {return "ObservationOrderResultStatusHistory";} }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get {return false;} }
		public override bool IsUDFView { get {return false;} }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }		
	

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Each RelationInfo holds the related type, this entity type, and the joining column on
		/// each side. Both keys match the names the entity constructor passes to AddRelation.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relations = new Hashtable(2);
			relations.Add("ObservationOrderResultStatus", new RelationInfo(Factory, typeof(ListObservationOrderResultStatus), typeof(ObservationOrderResultStatusHistory), "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid"));
			relations.Add("ObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationOrderResultStatusHistory), "ObservationOrderUid", "ObservationOrderUid"));
			return relations;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The key column is marked Unique and then set as the primary key. Setting a DataTable
		/// primary key also disallows nulls in that column.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn tmpColumn;
			tmpColumn = table.Columns.Add("ObservationOrderResultStatusHistoryUid", typeof(Guid));
			tmpColumn.Unique = true;
			tmpColumn = table.Columns.Add("ObservationOrderUid", typeof(Guid));
			tmpColumn = table.Columns.Add("ObservationOrderResultStatusUid", typeof(Guid));
			tmpColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			tmpColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// tmpColumn refers to the last column added, so AllowDBNull is set only on
			// LastModifiedByUid.
			tmpColumn.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["ObservationOrderResultStatusHistoryUid"] };
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists and the parent table is
		/// already in the DataSet. This avoids a duplicate-name error on repeated calls and skips
		/// relations whose parent table is not loaded.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			if(table.DataSet.Relations["ListObservationOrderResultStatus*ObservationOrderResultStatusHistory.ObservationOrderResultStatusUid"] == null && table.DataSet.Tables.Contains("ListObservationOrderResultStatus")) {
				relation = table.DataSet.Relations.Add("ListObservationOrderResultStatus*ObservationOrderResultStatusHistory.ObservationOrderResultStatusUid", table.DataSet.Tables["ListObservationOrderResultStatus"].Columns["ObservationOrderResultStatusUid"], table.DataSet.Tables["ObservationOrderResultStatusHistory"].Columns["ObservationOrderResultStatusUid"]);
                // With Rule.None, changing or deleting a status row is not propagated to history
                // rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
			} 
			if(table.DataSet.Relations["ObservationOrder*ObservationOrderResultStatusHistory.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder")) {
				relation = table.DataSet.Relations.Add("ObservationOrder*ObservationOrderResultStatusHistory.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["ObservationOrderResultStatusHistory"].Columns["ObservationOrderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade here means deleting an ObservationOrder row in the DataSet also deletes
                // its history rows, unlike the status relation above.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			} 
		}

		/// <summary>
		/// Exact, case-sensitive comparison against the column list.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns)
				if (column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Four columns are required; LastModifiedByUid, and any unknown name, are not.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "ObservationOrderResultStatusHistoryUid": return true;
				case "ObservationOrderUid": return true;
				case "ObservationOrderResultStatusUid": return true;
				case "LastModifiedDate": return true;
			}
			return false;			
		}

		/// <summary>
		/// The empty switches here and below answer with defaults for every name: false for hidden
		/// or large, and -1 for size, scale and precision.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch(propName) {
			}
			return false;			
		}

		public override bool IsLargeProperty(string propName) {
			switch(propName) {
			}
			return false;			
		}

		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
			}
			return -1;			
		}		
		
		public override int GetPropertyScale(string propName) {
			switch(propName) {
			}
			return -1;			
		}		
		
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
			}
			return -1;			
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate": return DateTimeBehavior.None;

			}
			return DateTimeBehavior.None;			
		}

		/// <summary>
		/// Unknown names throw, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "ObservationOrderResultStatusHistoryUid": return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid": return "UNIQUEIDENTIFIER";
				case "ObservationOrderResultStatusUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "ObservationOrderResultStatusHistoryUid": return typeof(Guid);
				case "ObservationOrderUid": return typeof(Guid);
				case "ObservationOrderResultStatusUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Keyed by foreign key column name, not by relation name, and builds a new RelationInfo on
		/// each call; other names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "ObservationOrderResultStatusUid": return new RelationInfo(Factory, typeof(ListObservationOrderResultStatus), typeof(ObservationOrderResultStatusHistory), "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid");
				case "ObservationOrderUid": return new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationOrderResultStatusHistory), "ObservationOrderUid", "ObservationOrderUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, because no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
