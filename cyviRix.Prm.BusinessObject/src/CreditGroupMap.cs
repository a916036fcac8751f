/*
 * Maps CreditGroup entities onto the CreditGroup table for the Neo framework: the column and
 * attribute names, the Guid primary key, one relation to CreditGroupPostQueue, per-property
 * metadata, and how rows become CreditGroup objects. WriteBasicSchema builds the in-memory
 * DataTable columns and key. WriteRelations then links that table to CreditGroupPostQueue inside
 * the same DataSet when that table is present. The static name arrays are shared by every map
 * instance and the properties return them directly, so the switch-based metadata methods must be
 * kept in step with them when a column is added or renamed.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using Newtonsoft.Json.Linq;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	#region CreditGroupMap Class

	public class CreditGroupMap : EntityMap {

		#region CreateEntityList Method

		/// <summary>
		/// Wraps the given entities in a strongly typed CreditGroup list; a null argument yields an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<CreditGroup> l = new EntityObjectList<CreditGroup>();
			if (list != null) {
				l.AddRange(list);
			}
			return l;
		}

		#endregion

		#region Type Properties

		public override Type ObjectType {
			get {
				return typeof(CreditGroup);
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<CreditGroup>);
			}
		}

		#endregion

		#region Datasource Properties

		public override string TableName {
			get {
				return "CreditGroup";
			}
		}

		private static readonly string[] pkcolumns = new string[]{"CreditGroupUid"};
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		private static readonly string[] columns = new string[]{"CreditGroupUid", "DepositUid", "ChargeUid", "GLDate", "Note", "AllowedAmount", "ARLockUid", "LastModifiedDate", "LastModifiedByUid", "CreateDateTime", "ARBatchUid"};
		public override string[] Columns {
			get {
				return columns;
			}
		}

		/// <summary>
		/// Columns and attributes hold the same eleven names in the same order, so each property
		/// name equals its column name; HasColumn searches the columns array.
		/// </summary>
		private static readonly string[] attributes = new string[]{"CreditGroupUid", "DepositUid", "ChargeUid", "GLDate", "Note", "AllowedAmount", "ARLockUid", "LastModifiedDate", "LastModifiedByUid", "CreateDateTime", "ARBatchUid"};
		public override string[] Attributes {
			get {
				return attributes;
			}
		}

		/// <summary>
		/// The one relation name listed here must match the key registered in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"CreditGroupPostQueueCreditGroup"};
		public override string[] Relations {
			get {
				return relations;
			}
		}

		public override bool IsView {
			get {
				return false;
			}
		}

		public override bool IsUDFView{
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

		private static readonly string[] uniqueindexes = new string[]{};
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }


		#endregion

		#region Info Properties

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		#endregion

		#region InitRelationInfos Method
		protected override IDictionary GetRelationInfos() {
			IDictionary rels = new Hashtable(1);
			// CreditGroup is the parent and CreditGroupPostQueue the child, joined on
			// CreditGroupUid on both sides, with no update or delete rule in either direction.
			rels.Add("CreditGroupPostQueueCreditGroup", new RelationInfo(Factory, typeof(CreditGroup), typeof(CreditGroupPostQueue), "CreditGroupUid", "CreditGroupUid", Rule.None, Rule.None));
			return rels;
		}
		#endregion

		#region Pk Initializer
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		#endregion
		#region Create Instance
		/// <summary>
		/// The row is wrapped directly only when the configured concrete type is CreditGroup
		/// itself; when another concrete type is configured, the base class builds the instance, so
		/// that type is not replaced by a plain CreditGroup.
		/// </summary>
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context) {
			if (this.ConcreteObjectType != this.ObjectType)
			{
				return base.CreateInstance(row, context);
			}
			return new CreditGroup(row, context);
		}
		#endregion

		#region Schema Creation

		#region Basic Schema Creation Method

		protected override void WriteBasicSchema(DataTable table) {		
			DataColumn column;
			
			// Create Columns and set properties
			
			column = table.Columns.Add("CreditGroupUid", typeof(System.Guid));
			// Unique is set explicitly here, and the primary key assigned after all columns are
			// added also makes this column unique and non-null.
			column.Unique = true;
			column = table.Columns.Add("DepositUid", typeof(System.Guid));
			column = table.Columns.Add("ChargeUid", typeof(System.Guid));
			// The DataTable column holds a DateTime, while GetPropertyType reports NeoDate for the
			// same property.
			column = table.Columns.Add("GLDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Note", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AllowedAmount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ARLockUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CreateDateTime", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ARBatchUid", typeof(System.Guid));

			//PrimaryKey
			table.PrimaryKey = new DataColumn[]{table.Columns["CreditGroupUid"]};
		}

		#endregion

		#region Relation Schema Creation Method

		/// <summary>
		/// A relation is added at most once per DataSet, and only when the CreditGroupPostQueue
		/// table is already in it; otherwise this call adds nothing. The name, in the form
		/// Parent*Child.Column, also serves as the existence check.
		/// </summary>
		protected override void WriteRelations(DataTable table) {			
			// write relation 'CreditGroupPostQueueCreditGroup'
			if (table.DataSet.Relations["CreditGroup*CreditGroupPostQueue.CreditGroupUid"] == null && table.DataSet.Tables.Contains("CreditGroupPostQueue")) {
				DataRelation dr = table.DataSet.Relations.Add("CreditGroup*CreditGroupPostQueue.CreditGroupUid", 
					table.DataSet.Tables["CreditGroup"].Columns["CreditGroupUid"],
					table.DataSet.Tables["CreditGroupPostQueue"].Columns["CreditGroupUid"]);
				// Relations.Add creates a foreign key constraint on the child table by default;
				// setting both rules to None stops the DataSet from cascading parent key changes
				// or deletes to CreditGroupPostQueue rows, matching the rules in GetRelationInfos.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion

		#endregion
		#region Gets and Sets

		#region Has Getters

		/// <summary>
		/// Exact, case-sensitive match against the column list; a null or unknown name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string s in columns) {
				if (s == propName) {
					return true;
				}
			}
			return false;
		}

		#endregion

		#region IsRequired/IsHidden

		/// <summary>
		/// Five properties are required; any other name, including an unknown one, counts as
		/// optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "CreditGroupUid": { return true; }
				case "DepositUid": { return true; }
				case "ChargeUid": { return true; }
				case "LastModifiedDate": { return true; }
				case "ARBatchUid": { return true; }
			}
			return false;
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		#endregion

		#region GetPropertyMaxSize Methods

		/// <summary>
		/// No property reports a maximum size; -1 stands for no value here and in GetPropertyScale.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			return -1;
		}
		#endregion

		#region GetPropertyScale Methods

		public override int GetPropertyScale(string propName) {
			return -1;
		}
		#endregion

		#region GetPropertyPrecision Methods

		/// <summary>
		/// Only AllowedAmount reports a precision, 19, matching the MONEY type it maps to; its
		/// scale is still reported as -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "AllowedAmount" : { return 19; }
			}
			return -1;
		}
		#endregion

		#region GetPropertyDateTimeBehavior

		/// <summary>
		/// The two audit timestamps are marked as UTC; GLDate and every other name get no date-time
		/// behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate": { return DateTimeBehavior.Utc; }
				case "CreateDateTime": { return DateTimeBehavior.Utc; }
			}
			return DateTimeBehavior.None;
		}

		#endregion

		#region Get Property Type Methods

		/// <summary>
		/// Gives the database type name of each mapped column; unlike GetPropertyType, an unknown
		/// name throws instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "CreditGroupUid":
					return "UNIQUEIDENTIFIER";
				case "DepositUid":
					return "UNIQUEIDENTIFIER";
				case "ChargeUid":
					return "UNIQUEIDENTIFIER";
				case "GLDate":
					return "DATE";
				case "Note":
					return "TEXT";
				case "AllowedAmount":
					return "MONEY";
				case "ARLockUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "CreateDateTime":
					return "DATETIME";
				case "ARBatchUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Unknown names are passed to the base implementation rather than rejected.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "CreditGroupUid":
					return typeof(System.Guid);
				case "DepositUid":
					return typeof(System.Guid);
				case "ChargeUid":
					return typeof(System.Guid);
				case "GLDate":
					return typeof(Neo.Core.NeoDate);
				case "Note":
					return typeof(System.String);
				case "AllowedAmount":
					return typeof(System.Decimal);
				case "ARLockUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "CreateDateTime":
					return typeof(System.DateTime);
				case "ARBatchUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		#endregion

		#region GetPropertyRelationInfo

		/// <summary>
		/// No property is backed by a relation lookup, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}

		#endregion
		#region GetXmlPropertyRootName

		/// <summary>
		/// Every call throws, whether or not the name is a known property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			System.ApplicationException applicationException = new System.ApplicationException("Unable to find property " + propName);
			throw applicationException;
		}
		#endregion
		#endregion
	}

	#endregion
}
