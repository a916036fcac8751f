/*
 * Tells the framework how RelWaitingListWaitingListDetail maps onto the
 * RelWaitingListWaitingListDetail table. That table has a Guid key, two nullable Guid link columns
 * to WaitingList and WaitingListDetail, and audit columns LastModifiedDate and LastModifiedByUid.
 * Static arrays back the column, attribute, key and relation lists, so every map instance returns
 * the same array objects. Relation facts appear in three places that must agree: GetRelationInfos,
 * WriteRelations and GetPropertyRelationInfo. Per-property questions switch on the property name,
 * and unknown names get a default, a base fallback or an ApplicationException depending on the
 * method.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelWaitingListWaitingListDetailMap: EntityMap {
		
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelWaitingListWaitingListDetail> objList = new EntityObjectList<RelWaitingListWaitingListDetail>();
			if(list != null){
				objList.AddRange(list);
			}
			return objList;
			
		}

		public override Type ObjectType {
			get {
				return typeof(RelWaitingListWaitingListDetail);
			}
		}
		
		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<RelWaitingListWaitingListDetail>);
			}
		}
		
		public override string TableName {
			get {
				return "RelWaitingListWaitingListDetail";
			}
		}

		/// <summary>
		/// The same array instance is returned on every call. The key name must match the column
		/// that WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelWaitingListWaitingListDetailUid"}; 		
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
		/// <summary>
		/// Columns and Attributes hold the same five names in the same order. Adding a column means
		/// changing both arrays plus WriteBasicSchema, GetPropertyTypeName and GetPropertyType.
		/// </summary>
		private static readonly string[] columns = new string[]{"RelWaitingListWaitingListDetailUid", "WaitingListUid", "WaitingListDetailUid", "LastModifiedDate", "LastModifiedByUid"}; 		
		public override string[] Columns {
			get {
				return columns;
			}
		}
		private static readonly string[] attributes = new string[]{"RelWaitingListWaitingListDetailUid", "WaitingListUid", "WaitingListDetailUid", "LastModifiedDate", "LastModifiedByUid"}; 		
		public override string[] Attributes {
			get {
				return attributes;
			}
		}
		/// <summary>
		/// These names are the keys used in GetRelationInfos, where each one gets its own
		/// RelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[]{"WaitingList", "WaitingListDetail", "ViewFindWaitingListDetailRelWaitingListWaitingListDetail"}; 		
		public override string[] Relations {
			get {
				return relations;
			}
		}

		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{}; 		
		private static readonly string[] largeProperties = new string[]{}; 
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

				
		private static readonly StringDictionary extendedProperties = new StringDictionary();


		
		
			
		/// <summary>
		/// The capacity of 3 matches the three entries, and Hashtable.Add throws if a name is added
		/// twice. The first two entries make WaitingList and WaitingListDetail the parent types of
		/// this type, joined on the link columns. The third makes this type the parent of
		/// ViewFindWaitingListDetail on the key column, with Rule.None for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary result = new System.Collections.Hashtable(3);
			result.Add("WaitingList", new RelationInfo(Factory, typeof(WaitingList), typeof(RelWaitingListWaitingListDetail), "WaitingListUid", "WaitingListUid"));
			result.Add("WaitingListDetail", new RelationInfo(Factory, typeof(WaitingListDetail), typeof(RelWaitingListWaitingListDetail), "WaitingListDetailUid", "WaitingListDetailUid"));
			result.Add("ViewFindWaitingListDetailRelWaitingListWaitingListDetail", new RelationInfo(Factory, typeof(RelWaitingListWaitingListDetail), typeof(ViewFindWaitingListDetail), "RelWaitingListWaitingListDetailUid", "RelWaitingListWaitingListDetailUid", Rule.None, Rule.None));			
			return result;
		}
					
		
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		private static readonly IDictionary<object, Type> classMaps = null;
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
		
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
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
		/// The key column is marked Unique and then set as the primary key. The three Guid columns
		/// other than the key allow DBNull explicitly. LastModifiedDate sets nothing, so its
		/// DataTable column keeps the DataColumn default, even though IsRequired reports it as
		/// required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn c;
			c = table.Columns.Add("RelWaitingListWaitingListDetailUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("WaitingListUid", typeof(System.Guid));
			c.AllowDBNull=true;
			c = table.Columns.Add("WaitingListDetailUid", typeof(System.Guid));
			c.AllowDBNull=true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull=true;
		
			table.PrimaryKey = new DataColumn[] { table.Columns["RelWaitingListWaitingListDetailUid"]};
		}
		
		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the other table
		/// is already in the DataSet. Calling this repeatedly, or before the other table is loaded,
		/// therefore adds no duplicates and does not fail. A relation skipped for a missing table
		/// is added only if this runs again later. Names follow "Parent*Child.Column". Rule.None on
		/// each child key constraint means changes to or deletion of a parent key are not passed on
		/// to child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relationWaitingList;
			if(table.DataSet.Relations["WaitingList*RelWaitingListWaitingListDetail.WaitingListUid"] == null && table.DataSet.Tables.Contains("WaitingList")){ 
				relationWaitingList = table.DataSet.Relations.Add("WaitingList*RelWaitingListWaitingListDetail.WaitingListUid", table.DataSet.Tables["WaitingList"].Columns["WaitingListUid"], table.DataSet.Tables["RelWaitingListWaitingListDetail"].Columns["WaitingListUid"]);
				relationWaitingList.ChildKeyConstraint.UpdateRule = Rule.None;
				relationWaitingList.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			DataRelation relationWaitingListDetail;
			if(table.DataSet.Relations["WaitingListDetail*RelWaitingListWaitingListDetail.WaitingListDetailUid"] == null && table.DataSet.Tables.Contains("WaitingListDetail")){ 
				relationWaitingListDetail = table.DataSet.Relations.Add("WaitingListDetail*RelWaitingListWaitingListDetail.WaitingListDetailUid", table.DataSet.Tables["WaitingListDetail"].Columns["WaitingListDetailUid"], table.DataSet.Tables["RelWaitingListWaitingListDetail"].Columns["WaitingListDetailUid"]);
				relationWaitingListDetail.ChildKeyConstraint.UpdateRule = Rule.None;
				relationWaitingListDetail.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			DataRelation relationViewFindWaitingListDetail;
			if(table.DataSet.Relations["RelWaitingListWaitingListDetail*ViewFindWaitingListDetail.RelWaitingListWaitingListDetailUid"] == null && table.DataSet.Tables.Contains("ViewFindWaitingListDetail")){ 
				relationViewFindWaitingListDetail = table.DataSet.Relations.Add("RelWaitingListWaitingListDetail*ViewFindWaitingListDetail.RelWaitingListWaitingListDetailUid", table.DataSet.Tables["RelWaitingListWaitingListDetail"].Columns["RelWaitingListWaitingListDetailUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["RelWaitingListWaitingListDetailUid"]);
				relationViewFindWaitingListDetail.ChildKeyConstraint.UpdateRule = Rule.None;
				relationViewFindWaitingListDetail.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}		

		
		/// <summary>
		/// A linear, case-sensitive scan of Columns, so "waitinglistuid" or null returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string s in Columns) {
				if(s == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Only the key and LastModifiedDate are required. Any other name, including an unknown
		/// one, returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "RelWaitingListWaitingListDetailUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch(propName) {
				default: return false;
			}
		}
		
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
			default: return false;
			}
		}

		/// <summary>
		/// There are no size, scale or precision limits: these three methods return -1 for every
		/// name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch(propName) {
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				default: return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate is treated like any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the database type name of each column. An unknown name throws, for example "Foo"
		/// gives "Unable to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "RelWaitingListWaitingListDetailUid": return "UNIQUEIDENTIFIER";
				case "WaitingListUid": return "UNIQUEIDENTIFIER";
				case "WaitingListDetailUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new System.ApplicationException ("Unable to find property " + propName);

			}
		}

		/// <summary>
		/// Unknown names fall back to base.GetPropertyType instead of throwing, unlike
		/// GetPropertyTypeName.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "RelWaitingListWaitingListDetailUid": return typeof(System.Guid);
				case "WaitingListUid": return typeof(System.Guid);
				case "WaitingListDetailUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);

			}
		}

		/// <summary>
		/// Only the two link columns give a relation. It is built anew on each call with the same
		/// arguments as its entry in GetRelationInfos. The key column returns null even though the
		/// view relation is keyed on it.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			if (propName == "WaitingListUid") {
				return new RelationInfo(Factory, typeof(WaitingList), typeof(RelWaitingListWaitingListDetail), "WaitingListUid", "WaitingListUid");
			}
			if (propName == "WaitingListDetailUid") {
				return new RelationInfo(Factory, typeof(WaitingListDetail), typeof(RelWaitingListWaitingListDetail), "WaitingListDetailUid", "WaitingListDetailUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, so no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException ("Unable to find property " + propName);
		}
	}
}
