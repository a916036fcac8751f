/*
 * Describes the ERAServiceAdjustment table to the Neo mapping layer. It gives the table name, the
 * Guid primary key, column names and SQL types, required and size metadata, and how this table
 * links to ledger detail, payment info, ERA code and error tables. The static arrays back the
 * Columns, Attributes, Relations and similar properties and are shared by every instance.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then adds DataSet
 * relations to related tables that are already loaded. The relation names in the relations array
 * match the keys built in GetRelationInfos.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ERAServiceAdjustmentMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ERAServiceAdjustment> eoList = new EntityObjectList<ERAServiceAdjustment>();
			if (list != null) {
				eoList.AddRange(list);
			}
			return eoList;
		}
		
		
		public override Type ObjectType { get { return typeof(ERAServiceAdjustment); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ERAServiceAdjustment>); } }
		
		public override string TableName
		{
			get
			{
				return "ERAServiceAdjustment";
			}
		}
		
		
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		
		
		
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		/// <summary>
		/// Always null because classMaps is null; ClassMapColumn is null as well.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{ 
				return classMaps;
			}
		}
		
		
		
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		
		
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		
		
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		
		
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		
				
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
	
		
					
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
			
		/// <summary>
		/// Returns null for any name; uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
				return null;
		}
			
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Keys are relation names, matching the relations array. Each RelationInfo lists the
		/// referenced type and column first and the referencing side second, in the same order as
		/// the DataRelations built in WriteRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{


			IDictionary rels = new Hashtable(5);
										
			rels.Add("LedgerDetail", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ERAServiceAdjustment), "LedgerDetailUid", "LedgerDetailUid"));
			rels.Add("ERAServicePaymentInfo", new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceAdjustment), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid"));
			// GroupCode and ReasonCode both point to ListERACode's ERACodeUid and differ only in
			// the local column.
			rels.Add("GroupCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAdjustment), "ERACodeUid", "GroupCodeERACodeUid"));
			rels.Add("ReasonCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAdjustment), "ERACodeUid", "ReasonCodeERACodeUid"));
			// In this relation ERAServiceAdjustment is the parent. Its update rule is None and its
			// delete rule is Cascade, the same rules WriteRelations gives the error-table
			// constraint.
			rels.Add("ERAServiceAdjustmentErrorERAServiceAdjustment", new RelationInfo(Factory, typeof(ERAServiceAdjustment), typeof(ERAServiceAdjustmentError), "ERAServiceAdjustmentUid", "ERAServiceAdjustmentUid", Rule.None, Rule.Cascade));
			
	
			return rels;

		}
		public override IPkInitializer GetPkInitializer() {
			// New rows get a newly generated Guid as their key.
			return new NewGuidPkInitializer();
		}
		
		private static readonly string[] pkcolumns = new string[]{"ERAServiceAdjustmentUid"};
		/// <summary>
		/// Columns and attributes hold the same eleven names in the same order. HasColumn searches
		/// the columns array.
		/// </summary>
		private static readonly string[] columns = new string[]{"ERAServiceAdjustmentUid", "ERAServicePaymentInfoUid", "GroupCode", "GroupCodeERACodeUid", "ReasonCode", "ReasonCodeERACodeUid", "Amount", "Quantity", "CreditUid", "LastModifiedDate", "LedgerDetailUid"};
		private static readonly string[] attributes = new string[]{"ERAServiceAdjustmentUid", "ERAServicePaymentInfoUid", "GroupCode", "GroupCodeERACodeUid", "ReasonCode", "ReasonCodeERACodeUid", "Amount", "Quantity", "CreditUid", "LastModifiedDate", "LedgerDetailUid"};
		private static readonly string[] relations = new string[]{"LedgerDetail", "ERAServicePaymentInfo", "GroupCodeERACode", "ReasonCodeERACode", "ERAServiceAdjustmentErrorERAServiceAdjustment"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// Columns not marked AllowDBNull keep the DataColumn default, which also allows null.
		/// Required fields are reported separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			DataColumn col;
			col = table.Columns.Add("ERAServiceAdjustmentUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ERAServicePaymentInfoUid", typeof(System.Guid));
			col = table.Columns.Add("GroupCode", typeof(string));
			col = table.Columns.Add("GroupCodeERACodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReasonCode", typeof(string));
			col = table.Columns.Add("ReasonCodeERACodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Amount", typeof(decimal));
			col = table.Columns.Add("Quantity", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("CreditUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LedgerDetailUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Setting the primary key also makes this column non-nullable in the DataTable, in
			// addition to the Unique flag set above.
			table.PrimaryKey = new DataColumn[] {table.Columns["ERAServiceAdjustmentUid"]};
			

		}
		
		/// <summary>
		/// Each relation is named "Parent*Child.Column". It is added only if no relation of that
		/// name exists yet and the other table is already in the DataSet, so running this again
		/// never adds duplicates. If the other table is not loaded, the relation is skipped.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table) {
			DataRelation rel;
			if (table.DataSet.Relations["AR_LedgerDetail*ERAServiceAdjustment.LedgerDetailUid"] == null) {
				if (table.DataSet.Tables.Contains("AR_LedgerDetail")) {
					rel = new DataRelation("AR_LedgerDetail*ERAServiceAdjustment.LedgerDetailUid", table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"], table.DataSet.Tables["ERAServiceAdjustment"].Columns["LedgerDetailUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// Deleting a ledger detail row in the DataSet sets LedgerDetailUid to null on
					// its adjustments. The column allows null, so this works.
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
					table.DataSet.Relations.Add(rel);
				}
			}
			if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceAdjustment.ERAServicePaymentInfoUid"] == null) {
				if (table.DataSet.Tables.Contains("ERAServicePaymentInfo")) {
					rel = new DataRelation("ERAServicePaymentInfo*ERAServiceAdjustment.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServiceAdjustment"].Columns["ERAServicePaymentInfoUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// Deleting a payment info row in the DataSet also deletes its adjustment rows.
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
					table.DataSet.Relations.Add(rel);
				}
			}
			if (table.DataSet.Relations["ListERACode*ERAServiceAdjustment.GroupCodeERACodeUid"] == null) {
				if (table.DataSet.Tables.Contains("ListERACode")) {
					rel = new DataRelation("ListERACode*ERAServiceAdjustment.GroupCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAServiceAdjustment"].Columns["GroupCodeERACodeUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// Deleting an ERA code row takes no action on adjustment rows that reference
					// it.
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
					table.DataSet.Relations.Add(rel);
				}
			}
			if (table.DataSet.Relations["ListERACode*ERAServiceAdjustment.ReasonCodeERACodeUid"] == null) {
				if (table.DataSet.Tables.Contains("ListERACode")) {
					rel = new DataRelation("ListERACode*ERAServiceAdjustment.ReasonCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAServiceAdjustment"].Columns["ReasonCodeERACodeUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
					table.DataSet.Relations.Add(rel);
				}
			}
			if (table.DataSet.Relations["ERAServiceAdjustment*ERAServiceAdjustmentError.ERAServiceAdjustmentUid"] == null) {
				if (table.DataSet.Tables.Contains("ERAServiceAdjustmentError")) {
					// Here this table is the parent. Deleting an adjustment in the DataSet
					// cascades to its error rows.
					rel = new DataRelation("ERAServiceAdjustment*ERAServiceAdjustmentError.ERAServiceAdjustmentUid", table.DataSet.Tables["ERAServiceAdjustment"].Columns["ERAServiceAdjustmentUid"], table.DataSet.Tables["ERAServiceAdjustmentError"].Columns["ERAServiceAdjustmentUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
					table.DataSet.Relations.Add(rel);
				}
			}


		}
		
		
		/// <summary>
		/// Linear, case-sensitive scan of the columns array.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string col in columns) {
				if (col == propName) {
					return true;
				}
			}
			return false;
		}
		
		
		/// <summary>
		/// Six columns are required. The five optional ones are the columns given AllowDBNull in
		/// WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName) {
		
			switch(propName) 
			{
				case "ERAServiceAdjustmentUid":
				{ return true; }
				case "ERAServicePaymentInfoUid":
				{ return true; }
				case "GroupCode":
				{ return true; }
				case "ReasonCode":
				{ return true; }
				case "Amount":
				{ return true; }
				case "LastModifiedDate":
				{ return true; }
				default:
				{ return false; }
			}
		}
		
		
		public override bool IsHidden(string propName) {
			switch(propName) 
			{
				default:
				{ return false; }
			}
		}
		
		
		public override bool IsLargeProperty(string propName) {
			
			switch(propName) 
			{
				default:
				{ return false; }
			}
		}
		
		
		/// <summary>
		/// GroupCode holds at most 2 characters and ReasonCode at most 5. -1 means no size is given
		/// for the property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {

			switch(propName) 
			{
				case "GroupCode":
				{ return 2; }
				case "ReasonCode":
				{ return 5; }
				default:
				{ return -1; }
			}
		}


		/// <summary>
		/// With scale 0 and the precision 18 below, Quantity holds whole numbers of up to 18
		/// digits.
		/// </summary>
		public override int GetPropertyScale(string propName) {

			switch(propName) 
			{
				case "Quantity":
				{ return 0; }
				default:
				{ return -1; }
			}
		}


		/// <summary>
		/// Amount's precision of 19 matches the SQL Server MONEY type named in GetPropertyTypeName.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {

			switch(propName) 
			{
				case "Amount":
				{ return 19; }
				case "Quantity":
				{ return 18; }
				default:
				{ return -1; }
			}
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
				{ return DateTimeBehavior.Utc; }
				default:
				{ return DateTimeBehavior.None; }
			}
		}


		/// <summary>
		/// Throws for unknown names, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {

			switch(propName) 
			{
				case "ERAServiceAdjustmentUid":
				{ return @"UNIQUEIDENTIFIER"; }
				case "ERAServicePaymentInfoUid":
				{ return @"UNIQUEIDENTIFIER"; }
				case "GroupCode":
				{ return @"VARCHAR"; }
				case "GroupCodeERACodeUid":
				{ return @"UNIQUEIDENTIFIER"; }
				case "ReasonCode":
				{ return @"VARCHAR"; }
				case "ReasonCodeERACodeUid":
				{ return @"UNIQUEIDENTIFIER"; }
				case "Amount":
				{ return @"MONEY"; }
				case "Quantity":
				{ return @"DECIMAL"; }
				case "CreditUid":
				{ return @"UNIQUEIDENTIFIER"; }
				case "LastModifiedDate":
				{ return @"DATETIME"; }
				case "LedgerDetailUid":
				{ return @"UNIQUEIDENTIFIER"; }
				default:
				{ throw new System.ApplicationException("Unable to find property "+propName); }
			}
		}


		public override System.Type GetPropertyType(string propName) {

			switch(propName) 
			{
				case "ERAServiceAdjustmentUid":
				{ return typeof(System.Guid); }
				case "ERAServicePaymentInfoUid":
				{ return typeof(System.Guid); }
				case "GroupCode":
				{ return typeof(string); }
				case "GroupCodeERACodeUid":
				{ return typeof(System.Guid); }
				case "ReasonCode":
				{ return typeof(string); }
				case "ReasonCodeERACodeUid":
				{ return typeof(System.Guid); }
				case "Amount":
				{ return typeof(decimal); }
				case "Quantity":
				{ return typeof(decimal); }
				case "CreditUid":
				{ return typeof(System.Guid); }
				case "LastModifiedDate":
				{ return typeof(System.DateTime); }
				case "LedgerDetailUid":
				{ return typeof(System.Guid); }
				default:
				{ return base.GetPropertyType(propName); }
			}
		}


		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching entry in
		/// GetRelationInfos. CreditUid, the key and the non-key columns return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {

			if (propName == "LedgerDetailUid") {
			return new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ERAServiceAdjustment), "LedgerDetailUid", "LedgerDetailUid");
			}
			if (propName == "ERAServicePaymentInfoUid") {
			return new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceAdjustment), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			}
			if (propName == "GroupCodeERACodeUid") {
			return new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAdjustment), "ERACodeUid", "GroupCodeERACodeUid");
			}
			if (propName == "ReasonCodeERACodeUid") {
			return new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAdjustment), "ERACodeUid", "ReasonCodeERACodeUid");
			}

			return null;
		}


		public override string GetXmlPropertyRootName(string propName) {

			// Throws for every property name.
			throw new System.ApplicationException("Unable to find property "+propName); 
		}
	}
}
