/*
 * Describes the ERATransactionSetDeposit table to the entity framework: its column names, key,
 * column types, which properties are required, and its links to the Deposit, ERATransactionSet and
 * InsuranceCarrier tables. WriteBasicSchema builds the DataTable columns and the primary key.
 * WriteRelations then joins the table to whichever parent tables already exist in the same
 * DataSet. GetRelationInfos and GetPropertyRelationInfo describe the same three links, keyed once
 * by relation name and once by foreign key column. The static arrays at the end are shared by all
 * instances and back the list properties above.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERATransactionSetDepositMap : EntityMap {
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ERATransactionSetDeposit> entityList = new EntityObjectList<ERATransactionSetDeposit>();
			if (list != null) {
				// A null input yields an empty list instead of an error.
				entityList.AddRange(list);
			}
			return entityList;
		}


		public override Type ObjectType { get { return typeof(ERATransactionSetDeposit); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ERATransactionSetDeposit>); } }
		public override string TableName { get { return "ERATransactionSetDeposit"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "";  } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Each RelationInfo names the parent type, the child type, the parent key column and
			// then the child column. Payer is the only link whose parent column, CorporationUid,
			// differs from the child column, PayerUid.
			IDictionary infos = new System.Collections.Hashtable(3);
			infos.Add("Deposit", new RelationInfo(Factory, typeof(Deposit), typeof(ERATransactionSetDeposit), "DepositUid", "DepositUid"));
			infos.Add("ERATransactionSet", new RelationInfo(Factory, typeof(ERATransactionSet), typeof(ERATransactionSetDeposit), "ERATransactionSetUid", "ERATransactionSetUid"));
			infos.Add("Payer", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(ERATransactionSetDeposit), "CorporationUid", "PayerUid"));
			return infos;
		}

		/// <summary>
		/// New rows get their primary key from a new Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer();	}
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn workColumn = null;
			workColumn = table.Columns.Add("ERATransactionSetDepositUid", typeof(System.Guid));
			// The key column is made unique here and then set as the table's primary key at the
			// end of the method.
			workColumn.Unique = true;
			workColumn = table.Columns.Add("ERATransactionSetUid", typeof(System.Guid));
			workColumn = table.Columns.Add("DepositUid", typeof(System.Guid));
			workColumn.AllowDBNull = true;
			workColumn = table.Columns.Add("PayerUid", typeof(System.Guid));
			workColumn.AllowDBNull = true;
			workColumn = table.Columns.Add("MonetaryAmount", typeof(decimal));
			workColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["ERATransactionSetDepositUid"] };
		}
		
		protected override void WriteRelations(DataTable table) {
			DataRelation workRelation = null;
			// Each relation is added only if it is not already in the DataSet and its parent table
			// has been loaded. This makes repeated calls harmless and lets a later call add links
			// whose parent tables appeared since the last one.
			if (table.DataSet.Relations["Deposit*ERATransactionSetDeposit.DepositUid"] == null && table.DataSet.Tables.Contains("Deposit")) {
				workRelation = table.DataSet.Relations.Add("Deposit*ERATransactionSetDeposit.DepositUid", table.DataSet.Tables["Deposit"].Columns["DepositUid"], table.DataSet.Tables["ERATransactionSetDeposit"].Columns["DepositUid"]);
				workRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// When a deposit row is deleted, DepositUid in child rows is set to null instead
				// of the child rows being deleted.
				workRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			if (table.DataSet.Relations["ERATransactionSet*ERATransactionSetDeposit.ERATransactionSetUid"] == null && table.DataSet.Tables.Contains("ERATransactionSet")) {
				workRelation = table.DataSet.Relations.Add("ERATransactionSet*ERATransactionSetDeposit.ERATransactionSetUid", table.DataSet.Tables["ERATransactionSet"].Columns["ERATransactionSetUid"], table.DataSet.Tables["ERATransactionSetDeposit"].Columns["ERATransactionSetUid"]);
				workRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a transaction set row also deletes its deposit rows in the DataSet.
				workRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["InsuranceCarrier*ERATransactionSetDeposit.PayerUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier")) {
				workRelation = table.DataSet.Relations.Add("InsuranceCarrier*ERATransactionSetDeposit.PayerUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["ERATransactionSetDeposit"].Columns["PayerUid"]);
				workRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// No rule is given for carriers, so deleting or updating a carrier takes no action
				// on these child rows.
				workRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		public override bool HasColumn(string propName) {
			// A linear search over the six names in columns, compared with ordinal string
			// equality.
			foreach (string s in columns) if (s == propName) return true; return false;
		}
		public override bool IsRequired(string propName) {
			if (propName == "ERATransactionSetDepositUid") return true;
			if (propName == "ERATransactionSetUid") return true;
			if (propName == "MonetaryAmount") return true;
			// LastModifiedDate is listed as required even though the constructor of the entity
			// fills it in when it is missing.
			if (propName == "LastModifiedDate") return true;
			return false;
		}
		public override bool IsHidden(string propName) {
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		public override int GetPropertyMaxSize(string propName) {
			return -1;
		}
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		public override int GetPropertyPrecision(string propName) {
			// MONEY columns hold 19 digits of precision. Every other property returns -1.
			if (propName == "MonetaryAmount") return 19;
			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Both branches return None, so every property gets the same date behaviour.
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		public override string GetPropertyTypeName(string propName) {
			if (propName == "ERATransactionSetDepositUid") return "UNIQUEIDENTIFIER";
			if (propName == "ERATransactionSetUid") return "UNIQUEIDENTIFIER";
			if (propName == "DepositUid") return "UNIQUEIDENTIFIER";
			if (propName == "PayerUid") return "UNIQUEIDENTIFIER";
			if (propName == "MonetaryAmount") return "MONEY";
			if (propName == "LastModifiedDate") return "DATETIME";
			// Unlike GetPropertyType, which passes unknown names on to the base class, an unknown
			// name here throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName) {
			if (propName == "ERATransactionSetDepositUid") return typeof(System.Guid);
			if (propName == "ERATransactionSetUid") return typeof(System.Guid);
			if (propName == "DepositUid") return typeof(System.Guid);
			if (propName == "PayerUid") return typeof(System.Guid);
			if (propName == "MonetaryAmount") return typeof(decimal);
			if (propName == "LastModifiedDate") return typeof(System.DateTime);
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// These are keyed by foreign key column name, not relation name, and a new
			// RelationInfo is built on each call. Any name that is not a foreign key returns null.
			if (propName == "DepositUid") return new RelationInfo(Factory, typeof(Deposit), typeof(ERATransactionSetDeposit), "DepositUid", "DepositUid");
			if (propName == "ERATransactionSetUid") return new RelationInfo(Factory, typeof(ERATransactionSet), typeof(ERATransactionSetDeposit), "ERATransactionSetUid", "ERATransactionSetUid");
			if (propName == "PayerUid") return new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(ERATransactionSetDeposit), "CorporationUid", "PayerUid");
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName) {
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		private static readonly string[] pkcolumns = new string [] {"ERATransactionSetDepositUid"};
		private static readonly string[] columns = new string [] {"ERATransactionSetDepositUid", "ERATransactionSetUid", "DepositUid", "PayerUid", "MonetaryAmount", "LastModifiedDate"};
		private static readonly string[] attributes = new string [] {"ERATransactionSetDepositUid", "ERATransactionSetUid", "DepositUid", "PayerUid", "MonetaryAmount", "LastModifiedDate"};
		private static readonly string[] relations = new string [] {"Deposit", "ERATransactionSet", "Payer"};
		private static readonly string[] uniqueindexes = new string [] {};
		private static readonly string[] largeProperties = new string [] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// classMaps is null and ClassMapColumn is null, so this table does not map rows to
		/// different subclasses.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
	}
}
#pragma warning restore 1591
