/*
 * Describes the AR_Transaction table to the Neo mapping layer: its nine columns with their CLR and
 * SQL types, which are required, size limits, the TransactionUid key, and six relations to other
 * tables. WriteBasicSchema builds the DataTable columns and key. WriteRelations then links that
 * table to any related tables already present in the same DataSet, finding columns by name. The
 * per-property lookup methods answer from switch statements keyed on column name. The static
 * arrays at the bottom are shared by every instance and handed out by reference through the
 * overriding properties.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_TransactionMap : EntityMap
	{
		/// <summary>
		/// A null source yields an empty list; otherwise the items are added in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_Transaction> newList = new EntityObjectList<AR_Transaction>();
			if (list != null) newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType { get { return typeof(AR_Transaction); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<AR_Transaction>); } }
		/// <summary>
		/// WriteRelations hard-codes the same "AR_Transaction" table name when it looks up this
		/// table's columns, so both must change together.
		/// </summary>
		public override String TableName { get { return "AR_Transaction"; } }
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override String[] Columns { get { return columns; } }
		public override String[] Attributes { get { return attributes; } }
		public override String[] Relations { get { return relations; } }
		public override String[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Keys must match the names in the relations array. The constructor arguments read parent
		/// type, child type, parent column, child column. Deposit and Superbill are parents of this
		/// entity through its nullable foreign keys. In the other four relations this entity is the
		/// parent, keyed on TransactionUid. The rules passed for ERAClaimPaymentInfo mirror the
		/// SetNull delete rule in WriteRelations. The Hashtable capacity of 6 equals the number of
		/// entries added.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(6);
			relations.Add("Deposit", new RelationInfo(this.Factory, typeof(Deposit), typeof(AR_Transaction), "DepositUid", "DepositUid"));
			relations.Add("Superbill", new RelationInfo(this.Factory, typeof(Superbill), typeof(AR_Transaction), "SuperbillUid", "SuperbillUid"));
			relations.Add("AR_LedgerTransaction", new RelationInfo(this.Factory, typeof(AR_Transaction), typeof(AR_Ledger), "TransactionUid", "TransactionUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("COBLineAdjustmentsTransaction", new RelationInfo(this.Factory, typeof(AR_Transaction), typeof(COBLineAdjustments), "TransactionUid", "TransactionUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("ERAClaimPaymentInfoTransaction", new RelationInfo(this.Factory, typeof(AR_Transaction), typeof(ERAClaimPaymentInfo), "TransactionUid", "TransactionUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("AR_ViewTransactionDetailTransaction", new RelationInfo(this.Factory, typeof(AR_Transaction), typeof(AR_ViewTransactionDetail), "TransactionUid", "TransactionUid", System.Data.Rule.None, System.Data.Rule.None));
			return relations;
		}
	
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}	
		/// <summary>
		/// Only the columns with AllowDBNull set here are meant to hold nulls. ReferenceNumber,
		/// CreatedDateTime and LastModifiedDate are left at the DataColumn default, which is also
		/// true, so the table itself accepts nulls there and their required status is reported only
		/// by IsRequired. Assigning PrimaryKey makes TransactionUid non-null as well as unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			//Columns
			DataColumn col;
			col = table.Columns.Add("TransactionUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ReferenceNumber", typeof(System.String));
			col = table.Columns.Add("DepositUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MigrationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			//PrimaryKey
			table.PrimaryKey = new DataColumn [] { table.Columns["TransactionUid"]};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the other table
		/// is already in the DataSet. Repeated calls therefore add each relation at most once, and
		/// a relation whose other table is not loaded yet is skipped on this call. Names follow
		/// "Parent*Child.Column". ADO.NET foreign-key constraints cascade by default, so setting
		/// Rule.None stops changes to a parent key or parent deletes from spreading to child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Deposit is the parent and this table the child. DepositUid allows nulls, so a
			// transaction without a deposit does not break the constraint.
			if(table.DataSet.Relations["Deposit*AR_Transaction.DepositUid"] == null && table.DataSet.Tables.Contains("Deposit"))
			{
				relation = table.DataSet.Relations.Add("Deposit*AR_Transaction.DepositUid", table.DataSet.Tables["Deposit"].Columns["DepositUid"],  table.DataSet.Tables["AR_Transaction"].Columns["DepositUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}	
			if(table.DataSet.Relations["Superbill*AR_Transaction.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_Transaction.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"],  table.DataSet.Tables["AR_Transaction"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}	
			if(table.DataSet.Relations["AR_Transaction*AR_Ledger.TransactionUid"] == null && table.DataSet.Tables.Contains("AR_Ledger"))
			{
				relation = table.DataSet.Relations.Add("AR_Transaction*AR_Ledger.TransactionUid", table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"],  table.DataSet.Tables["AR_Ledger"].Columns["TransactionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}	
			if(table.DataSet.Relations["AR_Transaction*COBLineAdjustments.TransactionUid"] == null && table.DataSet.Tables.Contains("COBLineAdjustments"))
			{
				relation = table.DataSet.Relations.Add("AR_Transaction*COBLineAdjustments.TransactionUid", table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"],  table.DataSet.Tables["COBLineAdjustments"].Columns["TransactionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}	
			// Unlike the other relations, deleting a transaction row here sets TransactionUid to
			// DBNull in its related ERAClaimPaymentInfo rows instead of leaving them unchanged.
			if(table.DataSet.Relations["AR_Transaction*ERAClaimPaymentInfo.TransactionUid"] == null && table.DataSet.Tables.Contains("ERAClaimPaymentInfo"))
			{
				relation = table.DataSet.Relations.Add("AR_Transaction*ERAClaimPaymentInfo.TransactionUid", table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"],  table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["TransactionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}	
			if(table.DataSet.Relations["AR_Transaction*AR_ViewTransactionDetail.TransactionUid"] == null && table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
			{
				relation = table.DataSet.Relations.Add("AR_Transaction*AR_ViewTransactionDetail.TransactionUid", table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"],  table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["TransactionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}	
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array; a null or differently cased name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns) { if(col == propName) { return true; } }
			return false;
		}

		/// <summary>
		/// These four are the non-key columns whose AllowDBNull is not set in WriteBasicSchema; the
		/// Guid foreign keys and Notes are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "TransactionUid": return true;
				case "ReferenceNumber": return true;
				case "CreatedDateTime": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only ReferenceNumber has a limit (250); Notes, unknown names and every other column get
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ReferenceNumber": return 250;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, including unknown ones.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Every name maps to DateTimeBehavior.None; the two date cases return the same value as
		/// the default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "CreatedDateTime": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw, for example "Foo" gives ApplicationException "Unable to find
		/// property Foo", whereas GetPropertyType defers such names to the base class.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "TransactionUid": return "UNIQUEIDENTIFIER";
				case "ReferenceNumber": return "VARCHAR";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "MigrationUid": return "UNIQUEIDENTIFIER";
				case "CreatedDateTime": return "DATETIME";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "TransactionUid": return typeof(System.Guid);
				case "ReferenceNumber": return typeof(System.String);
				case "DepositUid": return typeof(System.Guid);
				case "SuperbillUid": return typeof(System.Guid);
				case "MigrationUid": return typeof(System.Guid);
				case "CreatedDateTime": return typeof(System.DateTime);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "Notes": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign-key columns return a RelationInfo, built fresh on each call with
		/// the same arguments as the Deposit and Superbill entries in GetRelationInfos.
		/// TransactionUid returns null even though it is the parent column of four relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "DepositUid": return new RelationInfo(this.Factory, typeof(Deposit), typeof(AR_Transaction), "DepositUid", "DepositUid");
				case "SuperbillUid": return new RelationInfo(this.Factory, typeof(Superbill), typeof(AR_Transaction), "SuperbillUid", "SuperbillUid");
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name; none of the type names from GetPropertyTypeName is an XML type.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static string[] pkcolumns = new string[] {"TransactionUid"};
		/// <summary>
		/// HasColumn scans this array; it must list the same names as the switch cases and
		/// WriteBasicSchema.
		/// </summary>
		private static string[] columns = new string[] {"TransactionUid",  "ReferenceNumber",  "DepositUid",  "SuperbillUid",  "MigrationUid",  "CreatedDateTime",  "LastModifiedDate",  "LastModifiedByUid",  "Notes"};
		/// <summary>
		/// Same names in the same order as columns.
		/// </summary>
		private static string[] attributes = new string[] {"TransactionUid",  "ReferenceNumber",  "DepositUid",  "SuperbillUid",  "MigrationUid",  "CreatedDateTime",  "LastModifiedDate",  "LastModifiedByUid",  "Notes"};
		/// <summary>
		/// Each name must be a key added in GetRelationInfos.
		/// </summary>
		private static string[] relations = new string[] {"Deposit",  "Superbill",  "AR_LedgerTransaction",  "COBLineAdjustmentsTransaction",  "ERAClaimPaymentInfoTransaction",  "AR_ViewTransactionDetailTransaction"};
		private static string[] uniqueindexes = new string[] {};
		private static string[] largeProperties = new string [] {};
		private static StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here goes with ClassMapColumn returning null.
		/// </summary>
		private static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
