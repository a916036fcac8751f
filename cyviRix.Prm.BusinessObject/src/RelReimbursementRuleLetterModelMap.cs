/*
 * Describes to the Neo framework how RelReimbursementRuleLetterModel rows map to the
 * RelReimbursementRuleLetterModel table. Each row links one ReimbursementRuleTrigger to one
 * ListLetterModel through two Guid foreign keys, plus audit and flag columns. The static arrays
 * and the per-property switches give the columns, keys, SQL types, CLR types and required flags.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then wires the
 * table to its two parent tables when they are already in the DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe the same two links.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Linq;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleLetterModelMap : EntityMap
    {
		/// <summary>
		/// Always returns a typed list, even for a null source, so callers get an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var eo = new EntityObjectList<RelReimbursementRuleLetterModel>();
			if (list != null) eo.AddRange(list);
			return eo;
		}
		
		public override Type ObjectType { get { return typeof(RelReimbursementRuleLetterModel);} } 
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelReimbursementRuleLetterModel>);} } 
		public override string TableName { get { return "RelReimbursementRuleLetterModel";} } 
		private static readonly string[] pkcolumns = new string[] {"RelReimbursementRuleLetterModelUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } } 
		/// <summary>
		/// Columns and Attributes hold the same seven names; HasColumn and the schema methods below
		/// assume this order-independent set.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelReimbursementRuleLetterModelUid","ReimbursementRuleTriggerUid","LetterModelUid","LastModifiedByUid","LastModifiedDate","UserDefined","Inactive"};
		public override string[] Columns { get { return columns; } } 
		private static readonly string[] attributes = new string[] {"RelReimbursementRuleLetterModelUid","ReimbursementRuleTriggerUid","LetterModelUid","LastModifiedByUid","LastModifiedDate","UserDefined","Inactive"};
		public override string[] Attributes { get { return attributes; } } 
		private static readonly string[] relations = new string[] {"LetterModel","ReimbursementRuleTrigger"};
		public override string[] Relations { get { return relations; } } 
		/// <summary>
		/// The single unique index covers the trigger and letter model pair, so a given trigger
		/// links to a given letter model at most once.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {"IX_RelReimbursementRuleLetterModel"};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary() {};
		public override string[] LargeProperties { get { return largeProperties; } } 
		/// <summary>
		/// Null here and a null ClassMapColumn mean no subclass is chosen per row; every row maps
		/// to RelReimbursementRuleLetterModel.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		public override IDictionary<Object, Type> ClassMaps {get {return classMaps;}}
		public override bool IsView { get { return false; } } 
		public override bool IsUDFView { get { return false; } } 
		public override bool CustomUpdateCommand { get { return false; } } 
		public override bool CustomInsertCommand { get { return false; } } 
		public override bool CustomDeleteCommand { get { return false; } } 
		public override string DatabaseSuffix { get { return ""; } } 
		public override string ClassMapColumn { get { return null; } } 
		public override string[] UniqueIndexes { get { return uniqueindexes; }} 
		/// <summary>
		/// Any index name other than the one declared returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { if( uniqueIndex == "IX_RelReimbursementRuleLetterModel") return new string[] {"ReimbursementRuleTriggerUid","LetterModelUid"};  return null; } 
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } } 



		/// <summary>
		/// Keys match the names in the relations array, and each entry joins on a column of the
		/// same name in both tables.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos(){
			System.Collections.IDictionary tempRelationInfos = new System.Collections.Hashtable(2);
			tempRelationInfos.Add("LetterModel", new RelationInfo(Factory, typeof(ListLetterModel), typeof(RelReimbursementRuleLetterModel), "LetterModelUid", "LetterModelUid"));
			tempRelationInfos.Add("ReimbursementRuleTrigger", new RelationInfo(Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleLetterModel), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid"));
			return tempRelationInfos;
		}
		/// <summary>
		/// New rows get a fresh Guid as their primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		protected override void WriteBasicSchema(System.Data.DataTable table){
			DataColumn col = table.Columns.Add("RelReimbursementRuleLetterModelUid",typeof(System.Guid));
			// The key column is made unique here, before PrimaryKey is set at the end of the
			// method.
			col.Unique = true;
			col = table.Columns.Add("ReimbursementRuleTriggerUid",typeof(System.Guid));
			col = table.Columns.Add("LetterModelUid",typeof(System.Guid));
			col = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			// LastModifiedByUid is the only column set nullable, which matches IsRequired
			// returning false for it.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			col = table.Columns.Add("UserDefined",typeof(System.Int16));
			col = table.Columns.Add("Inactive",typeof(System.Boolean));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelReimbursementRuleLetterModelUid"] };

		}

		/// <summary>
		/// Each relation is added only if the parent table is already in the DataSet and the
		/// relation name is not yet taken. A missing parent table just skips that link. The name
		/// check keeps repeated calls from adding a duplicate, which DataRelationCollection.Add
		/// rejects.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table){
			System.Data.DataRelation rel;
			if (table.DataSet.Relations["ListLetterModel*RelReimbursementRuleLetterModel.LetterModelUid"] == null && table.DataSet.Tables.Contains("ListLetterModel")) 
			{
				rel = table.DataSet.Relations.Add("ListLetterModel*RelReimbursementRuleLetterModel.LetterModelUid", table.DataSet.Tables["ListLetterModel"].Columns["LetterModelUid"], table.DataSet.Tables["RelReimbursementRuleLetterModel"].Columns["LetterModelUid"]);
				// With Rule.None, changing or deleting a ListLetterModel row leaves the link rows
				// untouched.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleLetterModel.ReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("ReimbursementRuleTrigger")) 
			{
				rel = table.DataSet.Relations.Add("ReimbursementRuleTrigger*RelReimbursementRuleLetterModel.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["RelReimbursementRuleLetterModel"].Columns["ReimbursementRuleTriggerUid"]);
				// Deleting a trigger row deletes its link rows, and changing its key rewrites
				// theirs.
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// The comparison is exact and case-sensitive, so "inactive" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string col in this.Columns) {
				if (col == propName) 
				{
						return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Unknown names and LastModifiedByUid fall through to false.
		/// </summary>
		public override bool IsRequired(string propName){
			switch(propName) {
				case "RelReimbursementRuleLetterModelUid": 
					return true;
				case "ReimbursementRuleTriggerUid": 
					return true;
				case "LetterModelUid": 
					return true;
				case "LastModifiedDate": 
					return true;
				case "UserDefined": 
					return true;
				case "Inactive": 
					return true;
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
		/// No column here has a size limit, so every name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) { 
			return -1;
		}
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		/// <summary>
		/// UserDefined is a TINYINT held in an Int16, so its precision is three digits (up to 255).
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "UserDefined": 
					return 3;
				default: return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is flagged Local; all other names, known or not, get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { 
			switch(propName) {
				case "LastModifiedDate": 
					return DateTimeBehavior.Local;
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw here, while GetPropertyType below defers to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName) { 
			switch(propName) {
				case "RelReimbursementRuleLetterModelUid": 
					return "UNIQUEIDENTIFIER";
				case "ReimbursementRuleTriggerUid": 
					return "UNIQUEIDENTIFIER";
				case "LetterModelUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": 
					return "DATETIME";
				case "UserDefined": 
					return "TINYINT";
				case "Inactive": 
					return "BIT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) { 
			switch(propName) {
				case "RelReimbursementRuleLetterModelUid": 
					return typeof(System.Guid);
				case "ReimbursementRuleTriggerUid": 
					return typeof(System.Guid);
				case "LetterModelUid": 
					return typeof(System.Guid);
				case "LastModifiedByUid": 
					return typeof(System.Guid);
				case "LastModifiedDate": 
					return typeof(System.DateTime);
				case "UserDefined": 
					return typeof(System.Int16);
				case "Inactive": 
					return typeof(System.Boolean);
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// The returned RelationInfo matches the one GetRelationInfos registers for the same
		/// column; any other column returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName){
			switch(propName) {
				case "LetterModelUid": 
					return new RelationInfo(Factory, typeof(ListLetterModel), typeof(RelReimbursementRuleLetterModel), "LetterModelUid", "LetterModelUid");
				case "ReimbursementRuleTriggerUid": 
					return new RelationInfo(Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleLetterModel), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid");
				default: return null;
			}
		}
		/// <summary>
		/// The switch has only a default, so every name throws.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName) {
			switch(propName) {
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
