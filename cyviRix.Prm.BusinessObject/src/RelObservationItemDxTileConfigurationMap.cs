/*
 * Describes how one link table, pairing an observation item with a tile configuration, maps onto a
 * DataTable and its database columns, by answering the EntityMap overrides from shared static
 * arrays and per-name switches. WriteBasicSchema builds the six typed columns and the Guid key.
 * WriteRelations later ties this table to its two parent tables, but only those already present in
 * the same DataSet. The per-property lookups agree with the columns array and the schema: the two
 * nullable foreign keys are the columns not reported as required.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelObservationItemDxTileConfigurationMap : EntityMap
	{	
		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can always
		/// enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelObservationItemDxTileConfiguration> entityList = new EntityObjectList<RelObservationItemDxTileConfiguration>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}
	
		public override Type ObjectType { 
			get { 
				return typeof(RelObservationItemDxTileConfiguration);
			}
		}
	
		public override Type ObjectTypeList { 
			get { 
				return typeof(EntityObjectList<RelObservationItemDxTileConfiguration>);
			}
		}
		
		public override string TableName { 
			get {
				return "RelObservationItemDxTileConfiguration";
			}
		}

		/// <summary>
		/// The static array itself is returned, not a copy, so any caller that writes into it
		/// changes the key columns seen by every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				return RelObservationItemDxTileConfigurationMap.pkcolumns;
			}
		}

		public override string[] Columns {
			get {
				return RelObservationItemDxTileConfigurationMap.columns;
			}
		}
		
		public override string[] Attributes {
			get {
				return attributes;
			}
		}
	
		public override string[] Relations {
			get {
				return relations;
			}
		}
		
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		public override bool IsView { 
			get { 
				return false;
			}
		}

		public override bool IsUDFView {
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		public override string DatabaseSuffix {
			get {
				return "";
			}
		}

		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns below answers null for any
		/// index name.
		/// </summary>
		public override string[] UniqueIndexes {
			get {
				return RelObservationItemDxTileConfigurationMap.uniqueindexes;
			}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		
		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// The keys match the names in the relations array, and each RelationInfo is the same one
		/// GetPropertyRelationInfo builds for the matching foreign key column, so both lookups stay
		/// in step.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary rels = new System.Collections.Hashtable(2);
			rels.Add("DxTileConfiguration", new RelationInfo(this.Factory, typeof(ListDxTileConfiguration), typeof(RelObservationItemDxTileConfiguration), "DxTileConfigurationUid", "DxTileConfigurationUid"));
			rels.Add("ObservationItem", new RelationInfo(this.Factory, typeof(ListObservationItem), typeof(RelObservationItemDxTileConfiguration), "ObservationItemUid", "ObservationItemUid"));
			return rels;
		}

		/// <summary>
		/// The key column is a Guid, so key values come from NewGuidPkInitializer rather than from
		/// the database.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Assigning DataTable.PrimaryKey at the end also makes the key column unique and non-null.
		/// ObservationItemUid and LastModifiedByUid are the columns explicitly opened to nulls,
		/// matching IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("RelObservationItemDxTileConfigurationUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("DxTileConfigurationUid", typeof(System.Guid));
			column = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["RelObservationItemDxTileConfigurationUid"]};
		}

		/// <summary>
		/// Either relation is added only when no relation of that name exists yet and the parent
		/// table is already in the DataSet. A repeated call therefore does not hit the
		/// duplicate-name exception from DataRelationCollection.Add, and a later call can still add
		/// a relation skipped earlier.
		/// </summary>
		protected override void WriteRelations (DataTable table) {
			DataRelation rel;
			if (table.DataSet.Relations["ListDxTileConfiguration*RelObservationItemDxTileConfiguration.DxTileConfigurationUid"] == null && table.DataSet.Tables.Contains("ListDxTileConfiguration")) {
				rel = table.DataSet.Relations.Add("ListDxTileConfiguration*RelObservationItemDxTileConfiguration.DxTileConfigurationUid", table.DataSet.Tables["ListDxTileConfiguration"].Columns["DxTileConfigurationUid"], table.DataSet.Tables["RelObservationItemDxTileConfiguration"].Columns["DxTileConfigurationUid"]);
				// Deleting a ListDxTileConfiguration row cascades to its link rows here. Parent
				// key changes are not propagated to these rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListObservationItem*RelObservationItemDxTileConfiguration.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ListObservationItem")) {
				rel = table.DataSet.Relations.Add("ListObservationItem*RelObservationItemDxTileConfiguration.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"], table.DataSet.Tables["RelObservationItemDxTileConfiguration"].Columns["ObservationItemUid"]);
				// With Rule.None and constraints enforced, deleting a ListObservationItem row that
				// still has link rows raises a constraint exception instead of removing them.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// A linear, case-sensitive scan of the columns array, so "observationitemuid" or a null
		/// name returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string name in columns)
				if (name == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Only the key, DxTileConfigurationUid, UserDefined and LastModifiedDate are required.
		/// Unknown names fall to false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName){ 
			switch (propName) {
				case "RelObservationItemDxTileConfigurationUid": 
					return true;
				case "DxTileConfigurationUid": 
					return true;
				case "UserDefined": 
					return true;
				case "LastModifiedDate": 
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName){ 
			switch (propName) {
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName) { 
			switch (propName) {
				default:
					return false;
			}
		}
		
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}

		/// <summary>
		/// UserDefined is a TINYINT (0 to 255), so its precision is three digits. For example, 255
		/// has three digits. Every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined": 
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate gets no special handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate": 
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of being passed to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelObservationItemDxTileConfigurationUid":
					return "UNIQUEIDENTIFIER"; 
				case "DxTileConfigurationUid":
					return "UNIQUEIDENTIFIER"; 
				case "ObservationItemUid":
					return "UNIQUEIDENTIFIER"; 
				case "UserDefined":
					return "TINYINT"; 
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER"; 
				case "LastModifiedDate":
					return "DATETIME"; 
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Names outside the six columns are resolved by base.GetPropertyType. UserDefined maps to
		/// Int16 even though its SQL type is TINYINT.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "RelObservationItemDxTileConfigurationUid":
					return typeof(System.Guid); 
				case "DxTileConfigurationUid":
					return typeof(System.Guid); 
				case "ObservationItemUid":
					return typeof(System.Guid); 
				case "UserDefined":
					return typeof(System.Int16); 
				case "LastModifiedByUid":
					return typeof(System.Guid); 
				case "LastModifiedDate":
					return typeof(System.DateTime); 
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// A new RelationInfo is built on every call. Columns that are not foreign keys, including
		/// unknown names, return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "DxTileConfigurationUid":
					return new RelationInfo(this.Factory, typeof(ListDxTileConfiguration), typeof(RelObservationItemDxTileConfiguration), "DxTileConfigurationUid", "DxTileConfigurationUid");
				case "ObservationItemUid":
					return new RelationInfo(this.Factory, typeof(ListObservationItem), typeof(RelObservationItemDxTileConfiguration), "ObservationItemUid", "ObservationItemUid");
			}
			return null;
		}

		/// <summary>
		/// Every name throws, including the six known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		private static readonly string[] pkcolumns = {
									 "RelObservationItemDxTileConfigurationUid"
								 };
		
		private static readonly string[] columns = {
									 "RelObservationItemDxTileConfigurationUid",
									 "DxTileConfigurationUid",
									 "ObservationItemUid",
									 "UserDefined",
									 "LastModifiedByUid",
									 "LastModifiedDate"
								 };
		
		/// <summary>
		/// Lists the same six names in the same order as columns, so Attributes and Columns are
		/// interchangeable for this map.
		/// </summary>
		private static readonly string[] attributes = {
									 "RelObservationItemDxTileConfigurationUid",
									 "DxTileConfigurationUid",
									 "ObservationItemUid",
									 "UserDefined",
									 "LastModifiedByUid",
									 "LastModifiedDate"
								 };
		
		private static readonly string[] relations = {
									 "DxTileConfiguration",
									 "ObservationItem"
								 };

		private static readonly string[] uniqueindexes = {
								 };
		
		private static readonly string[] largeProperties = {
							 };
							 
		/// <summary>
		/// Shared by every instance and never filled here, so ExtendedProperties is always empty
		/// unless a caller adds to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, like ClassMapColumn, so ClassMaps yields null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

	}
}
