/*
 * Maps two database views onto Neo entity objects: one with ledger-posting columns keyed by
 * LedgerUid, and one with eligibility error codes keyed by EligibilityAAAErrorCodeUid. Each map
 * describes its view to the framework: the column list, primary key, CLR and SQL type of each
 * property, sizes and required flags. Each map also adds the matching DataTable columns in
 * WriteBasicSchema. For the error-code view, the base entity class reads typed values from its
 * DataRow and reports DBNull as null through GetProperty. Its relation class copies related
 * objects into new lists, either read-only or sorted. Its factory finds or reloads objects by the
 * Guid key, by qualifier or through a stored procedure. The per-property switch statements in each
 * map must name the same columns as the columns array and WriteBasicSchema, because a name missing
 * from a switch falls to that switch's default case.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Data;
using System.Collections;


namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Read-only mapping of the ViewFENBENIAPostingInformation view, one row per ledger posting keyed
	/// by LedgerUid. The Credit* columns mirror the debit-side ones for the credit side of the same
	/// posting.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFENBENIAPostingInformationMap : Neo.Framework.EntityMap
    {

		/// <summary>
		/// Wraps any sequence of entity objects in a typed EntityObjectList of
		/// ViewFENBENIAPostingInformation. A null sequence yields an empty list rather than null,
		/// so callers can enumerate the result without a null check.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ViewFENBENIAPostingInformation> eo_list = new Neo.Framework.EntityObjectList<ViewFENBENIAPostingInformation>();
			if (list != null)
				eo_list.AddRange(list);
			return eo_list;
		}


		public override Type ObjectType { get { return typeof(ViewFENBENIAPostingInformation); } }


		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewFENBENIAPostingInformation>); } }


		public override string TableName { get { return "ViewFENBENIAPostingInformation"; } }


		/// <summary>
		/// PrimaryKeyColumns, Columns and Attributes return the static arrays themselves, not
		/// copies, so writing into an element changes it for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }


		public override string[] Columns { get { return columns; } }


		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }


		public override string[] LargeProperties { get { return largeProperties; } }


		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }


		public override bool IsView { get { return true; } }


		public override bool IsUDFView  { get { return false; } }


		public override bool CustomUpdateCommand  { get { return false; } }


		public override bool CustomInsertCommand  { get { return false; } }


		public override bool CustomDeleteCommand  { get { return false; } }


		public override string DatabaseSuffix { get { return ""; } }


		public override string ClassMapColumn { get { return null; } }


		public override string[] UniqueIndexes { get { return uniqueindexes; } }



		/// <summary>
		/// Returns null for any index name. UniqueIndexes is an empty array, so there is no name
		/// for which a column list exists.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
						return null;
						
			}


		/// <summary>
		/// The StringDictionary is a single static instance created empty, so entries added through
		/// this property are seen by every instance of this map.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }


		/// <summary>
		/// Builds a new empty Hashtable on each call, so the view has no relation infos. This
		/// agrees with the empty relations array and with GetPropertyRelationInfo returning null
		/// for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relinfos = new Hashtable(0);
			return relinfos;
		}


		/// <summary>
		/// Returns a fresh NewGuidPkInitializer on each call. LedgerUid, the one key column, is
		/// typed Guid in both the schema and GetPropertyType.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds one DataColumn per entry of the columns array, in the same order. The CLR types
		/// match GetPropertyType except for PostingDate, which is stored as DateTime here but
		/// reported there as Neo.Core.NeoDate. Every column except LedgerUid is explicitly marked
		/// nullable.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("PostingDate", typeof(System.DateTime)); col.AllowDBNull = true;
			col = table.Columns.Add("CreatedDateTime", typeof(System.DateTime)); col.AllowDBNull = true;
			col = table.Columns.Add("Ledger", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Void", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("EntryType", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("FenbeniaPostingType", typeof(short)); col.AllowDBNull = true;
			col = table.Columns.Add("DebitAction", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("DebitLiability", typeof(int)); col.AllowDBNull = true;
			col = table.Columns.Add("DebitAmt", typeof(decimal)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditAmt", typeof(decimal)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditAction", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditLiability", typeof(int)); col.AllowDBNull = true;
			// LedgerUid is only marked Unique here. Setting it as the PrimaryKey below also makes
			// the DataTable reject DBNull in this column, which agrees with IsRequired returning
			// true only for LedgerUid.
			col = table.Columns.Add("LedgerUid", typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("LedgerDetailUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditLedgerDetailUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ArBatchUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("TransactionUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("DepositUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("IsCopay", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("PaymentType", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditDepositUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("PayerCreditUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditPayerCreditUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditSuperbillProcedureUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePlanUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditInsurancePlanUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePayerUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditInsurancePayerUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("VoidLedgerUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePlan", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditInsurancePlan", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePayer", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("CreditInsurancePayer", typeof(string)); col.AllowDBNull = true;


			// Assigning PrimaryKey after all columns exist keys the table on LedgerUid. Adding a
			// second row with the same LedgerUid then throws a ConstraintException.
			table.PrimaryKey = new DataColumn[]{
			table.Columns["LedgerUid"]};
		}


		/// <summary>
		/// Does a linear, ordinal, case-sensitive scan of the columns array. For example,
		/// "LedgerUid" returns true, while "ledgerUid" or an unknown name returns false. A null
		/// propName also returns false, since no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colname in columns)
				if (colname == propName)
					return true;

			return false;
		}


		/// <summary>
		/// Only LedgerUid is required. Every other column, including the amounts and PostingDate,
		/// may be DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
case "LedgerUid": return true;
  				default: return false;
			}

		}


		/// <summary>
		/// No property is hidden, because the switch has only its default case.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}

		}


		public override bool IsLargeProperty(string propName) { return false; }


		/// <summary>
		/// Sizes are returned only for string columns with a declared length; for example,
		/// "DebitAction" gives 100 and "Ledger" gives 50. EntryType is a VARCHAR with no entry
		/// here, so it gets -1, as do every non-string column and any unknown name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
case "Ledger": return 50;
case "Void": return 50;
case "DebitAction": return 100;
case "CreditAction": return 100;
case "IsCopay": return 50;
case "PaymentType": return 50;
case "InsurancePlan": return 100;
case "CreditInsurancePlan": return 100;
case "InsurancePayer": return 100;
case "CreditInsurancePayer": return 100;

				default: return -1;
			}
		}


		/// <summary>
		/// Scale is -1 for every property, including the MONEY columns DebitAmt and CreditAmt.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}

		}


		/// <summary>
		/// Precision is likewise -1 for every property, known or unknown.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}

		}


		/// <summary>
		/// CreatedDateTime has its own case but returns the same DateTimeBehavior.None as the
		/// default, so every property gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
case "CreatedDateTime": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}

		}


		/// <summary>
		/// Maps each column to its SQL type name. An unknown name throws ApplicationException with
		/// that name at the end of the message, unlike GetPropertyType, which falls back to the
		/// base class. Callers must therefore pass a name from the columns array.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
// PostingDate is a DATE while CreatedDateTime is a DATETIME, yet both are held in the DataTable as
// DateTime.
case "PostingDate": return  "DATE";
case "CreatedDateTime": return  "DATETIME";
case "Ledger": return  "VARCHAR";
case "Void": return  "VARCHAR";
case "EntryType": return  "VARCHAR";
case "FenbeniaPostingType": return  "SMALLINT";
case "DebitAction": return  "VARCHAR";
case "DebitLiability": return  "INTEGER";
// Both amount columns are MONEY and map to decimal in GetPropertyType and in the schema.
case "DebitAmt": return  "MONEY";
case "CreditAmt": return  "MONEY";
case "CreditAction": return  "VARCHAR";
case "CreditLiability": return  "INTEGER";
case "LedgerUid": return  "UNIQUEIDENTIFIER";
case "LedgerDetailUid": return  "UNIQUEIDENTIFIER";
case "CreditLedgerDetailUid": return  "UNIQUEIDENTIFIER";
case "ArBatchUid": return  "UNIQUEIDENTIFIER";
case "TransactionUid": return  "UNIQUEIDENTIFIER";
case "DepositUid": return  "UNIQUEIDENTIFIER";
case "IsCopay": return  "VARCHAR";
case "PaymentType": return  "VARCHAR";
case "CreditDepositUid": return  "UNIQUEIDENTIFIER";
case "PayerCreditUid": return  "UNIQUEIDENTIFIER";
case "CreditPayerCreditUid": return  "UNIQUEIDENTIFIER";
case "SuperbillProcedureUid": return  "UNIQUEIDENTIFIER";
case "CreditSuperbillProcedureUid": return  "UNIQUEIDENTIFIER";
case "ClaimingProviderUid": return  "UNIQUEIDENTIFIER";
case "InsurancePlanUid": return  "UNIQUEIDENTIFIER";
case "CreditInsurancePlanUid": return  "UNIQUEIDENTIFIER";
case "InsurancePayerUid": return  "UNIQUEIDENTIFIER";
case "CreditInsurancePayerUid": return  "UNIQUEIDENTIFIER";
case "VoidLedgerUid": return  "UNIQUEIDENTIFIER";
case "InsurancePlan": return  "VARCHAR";
case "CreditInsurancePlan": return  "VARCHAR";
case "InsurancePayer": return  "VARCHAR";
case "CreditInsurancePayer": return  "VARCHAR";


				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
			
			
		}


		/// <summary>
		/// Returns the CLR type for each column. Names outside the switch go to
		/// base.GetPropertyType rather than throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
// NeoDate is reported here for PostingDate, although WriteBasicSchema gives its DataColumn the
// type DateTime.
case "PostingDate": return typeof(Neo.Core.NeoDate);
case "CreatedDateTime": return typeof(System.DateTime);
case "Ledger": return typeof(string);
case "Void": return typeof(string);
case "EntryType": return typeof(string);
case "FenbeniaPostingType": return typeof(short);
case "DebitAction": return typeof(string);
case "DebitLiability": return typeof(int);
case "DebitAmt": return typeof(decimal);
case "CreditAmt": return typeof(decimal);
case "CreditAction": return typeof(string);
case "CreditLiability": return typeof(int);
case "LedgerUid": return typeof(System.Guid);
case "LedgerDetailUid": return typeof(System.Guid);
case "CreditLedgerDetailUid": return typeof(System.Guid);
case "ArBatchUid": return typeof(System.Guid);
case "TransactionUid": return typeof(System.Guid);
case "DepositUid": return typeof(System.Guid);
case "IsCopay": return typeof(string);
case "PaymentType": return typeof(string);
case "CreditDepositUid": return typeof(System.Guid);
case "PayerCreditUid": return typeof(System.Guid);
case "CreditPayerCreditUid": return typeof(System.Guid);
case "SuperbillProcedureUid": return typeof(System.Guid);
case "CreditSuperbillProcedureUid": return typeof(System.Guid);
case "ClaimingProviderUid": return typeof(System.Guid);
case "InsurancePlanUid": return typeof(System.Guid);
case "CreditInsurancePlanUid": return typeof(System.Guid);
case "InsurancePayerUid": return typeof(System.Guid);
case "CreditInsurancePayerUid": return typeof(System.Guid);
case "VoidLedgerUid": return typeof(System.Guid);
case "InsurancePlan": return typeof(string);
case "CreditInsurancePlan": return typeof(string);
case "InsurancePayer": return typeof(string);
case "CreditInsurancePayer": return typeof(string);


				default:
					return base.GetPropertyType(propName);
			}
			
		}


		/// <summary>
		/// No property has relation info, which agrees with the empty relations array.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propertyName) {
			switch (propertyName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, known columns included, so no property of
		/// this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { throw new System.ApplicationException("Unable to find property " + propName); }


		/// <summary>
		/// The key has a single column, which is also the DataTable PrimaryKey set in
		/// WriteBasicSchema and the only required property.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "LedgerUid" };

		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds DataColumns, and
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "PostingDate", "CreatedDateTime", "Ledger", "Void", "EntryType", "FenbeniaPostingType", "DebitAction", "DebitLiability", "DebitAmt", "CreditAmt", "CreditAction", "CreditLiability", "LedgerUid", "LedgerDetailUid", "CreditLedgerDetailUid", "ArBatchUid", "TransactionUid", "DepositUid", "IsCopay", "PaymentType", "CreditDepositUid", "PayerCreditUid", "CreditPayerCreditUid", "SuperbillProcedureUid", "CreditSuperbillProcedureUid", "ClaimingProviderUid", "InsurancePlanUid", "CreditInsurancePlanUid", "InsurancePayerUid", "CreditInsurancePayerUid", "VoidLedgerUid", "InsurancePlan", "CreditInsurancePlan", "InsurancePayer", "CreditInsurancePayer" };

		/// <summary>
		/// Holds the same names in the same order as columns, so every column is also an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] { "PostingDate", "CreatedDateTime", "Ledger", "Void", "EntryType", "FenbeniaPostingType", "DebitAction", "DebitLiability", "DebitAmt", "CreditAmt", "CreditAction", "CreditLiability", "LedgerUid", "LedgerDetailUid", "CreditLedgerDetailUid", "ArBatchUid", "TransactionUid", "DepositUid", "IsCopay", "PaymentType", "CreditDepositUid", "PayerCreditUid", "CreditPayerCreditUid", "SuperbillProcedureUid", "CreditSuperbillProcedureUid", "ClaimingProviderUid", "InsurancePlanUid", "CreditInsurancePlanUid", "InsurancePayerUid", "CreditInsurancePayerUid", "VoidLedgerUid", "InsurancePlan", "CreditInsurancePlan", "InsurancePayer", "CreditInsurancePayer" };

		/// <summary>
		/// Empty arrays back Relations, UniqueIndexes and LargeProperties. IsLargeProperty returns
		/// false regardless of this list.
		/// </summary>
		private static readonly string[] relations = new string[0];

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// With no class maps and a null ClassMapColumn, every row maps to the one
		/// ViewFENBENIAPostingInformation type.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}

    #region Class ViewEligibilityAAAErrorCodeBase
    /// <summary>
    /// A base class for ViewEligibilityAAAErrorCode
    /// </summary>

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewEligibilityAAAErrorCodeBase : Neo.Framework.EntityObject<ViewEligibilityAAAErrorCode>
    {

		/// <summary>
		/// Binds the entity to its DataRow and ObjectContext through the base constructor, and
		/// every typed property below reads from that row.
		/// </summary>
		public ViewEligibilityAAAErrorCodeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow,aContext)
{
	bool isCreated = this.IsCreated;
}


		/// <summary>
		/// These getters do not check for DBNull themselves. GetProperty makes that check before
		/// calling them, for every column except the key.
		/// </summary>
		public virtual System.Guid EligibilityAAAErrorCodeUid { get { return this.GetRowValue<System.Guid>("EligibilityAAAErrorCodeUid", false); } }


		public virtual string ExternalID { get { return this.GetRowValue<string>("ExternalID", false);} }


		/// <summary>
		/// Inactive and UserDefined are value types, so GetProperty boxes them, or returns null
		/// when the column holds DBNull.
		/// </summary>
		public virtual bool Inactive { get { return this.GetRowValue<bool>("Inactive", true); } }


		public virtual string Name { get { return this.GetRowValue<string>("Name", true);} }


		public virtual string EligibilityStatus { get { return this.GetRowValue<string>("EligibilityStatus", false);} }


		public virtual string Notes { get { return this.GetRowValue<string>("Notes", false);} }


		public virtual string ANSICode { get { return this.GetRowValue<string>("ANSICode", true);} }


		public virtual short UserDefined { get { return this.GetRowValue<short>("UserDefined", true); } }


		/// <summary>
		/// Runs the DBNull test inside PerformUsingReadLock, using the context's EntityObjectLock
		/// and emap.TableName, and returns the lambda's result. Names outside the switch return
		/// false instead of throwing, so a misspelt name reads as a non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
{
	return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () => {
		
			switch (propName)
			{
case "EligibilityAAAErrorCodeUid": return this.Row["EligibilityAAAErrorCodeUid"] == DBNull.Value;
case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
case "Inactive": return this.Row["Inactive"] == DBNull.Value;
case "Name": return this.Row["Name"] == DBNull.Value;
case "EligibilityStatus": return this.Row["EligibilityStatus"] == DBNull.Value;
case "Notes": return this.Row["Notes"] == DBNull.Value;
case "ANSICode": return this.Row["ANSICode"] == DBNull.Value;
case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;

				default:
					return false;
			}
		});
	}
	

		/// <summary>
		/// True only when the key, Inactive, Name, ANSICode and UserDefined all hold non-DBNull
		/// values; ExternalID, EligibilityStatus and Notes are not checked. For example, a row
		/// whose Name is DBNull gives false even if every other column is set. The row is read
		/// directly, without the read lock that IsDBNullValue takes.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
this.Row["EligibilityAAAErrorCodeUid"] != DBNull.Value
&& this.Row["Inactive"] != DBNull.Value
&& this.Row["Name"] != DBNull.Value
&& this.Row["ANSICode"] != DBNull.Value
&& this.Row["UserDefined"] != DBNull.Value;
			}
		}
		

		/// <summary>
		/// Returns each column as an object, turning DBNull into null before calling the typed
		/// getter. Names outside the switch go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
// The key is returned without a DBNull check, unlike every other case.
case "EligibilityAAAErrorCodeUid":
	return EligibilityAAAErrorCodeUid;

case "ExternalID":
	if (this.Row["ExternalID"] == DBNull.Value)
		return null;
	return ExternalID;

case "Inactive":
	if (this.Row["Inactive"] == DBNull.Value)
		return null;
	return Inactive;

case "Name":
	if (this.Row["Name"] == DBNull.Value)
		return null;
	return Name;

case "EligibilityStatus":
	if (this.Row["EligibilityStatus"] == DBNull.Value)
		return null;
	return EligibilityStatus;

case "Notes":
	if (this.Row["Notes"] == DBNull.Value)
		return null;
	return Notes;

case "ANSICode":
	if (this.Row["ANSICode"] == DBNull.Value)
		return null;
	return ANSICode;

case "UserDefined":
	if (this.Row["UserDefined"] == DBNull.Value)
		return null;
	return UserDefined;

				default:
					return base.GetProperty(propName);
			}
			
		}
	}
    #endregion 

	#region Class ViewEligibilityAAAErrorCodeRelation
	/// <summary>
	/// A relation class for ViewEligibilityAAAErrorCode
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewEligibilityAAAErrorCodeRelation : Neo.Framework.ObjectRelationBase<ViewEligibilityAAAErrorCode>
	{
		/// <summary>
		/// Passes the owning entity and the relation name to ObjectRelationBase; the second
		/// constructor also passes update and delete Rule values.
		/// </summary>
		public ViewEligibilityAAAErrorCodeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo,aRelation)
		{
		}

		public ViewEligibilityAAAErrorCodeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Creates an empty list through the EntityMapFactory and fills it with
		/// CopyToListAndMakeReadOnly, building a new list on every call.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEligibilityAAAErrorCode>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Builds a new list the same way and sorts it by a single property name through
		/// CopyToListAndSort.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEligibilityAAAErrorCode>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEligibilityAAAErrorCode>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied IComparer instead of property names.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEligibilityAAAErrorCode>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find. The as cast yields null instead of throwing when the base result is
		/// not an IEntityObjectList of ViewEligibilityAAAErrorCode.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode>;
		}
	}
	#endregion

	#region Factory Class ViewEligibilityAAAErrorCodeFactory
	/// <summary>
	/// A generated factory class for ViewEligibilityAAAErrorCode objects
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewEligibilityAAAErrorCodeFactory : Neo.Framework.ObjectFactoryView<ViewEligibilityAAAErrorCode>
	{
		/// <summary>
		/// Wraps an ObjectContext. The key lookups below wrap the single Guid in a one-element
		/// object array, matching the one-column primary key of the map.
		/// </summary>
		public ViewEligibilityAAAErrorCodeFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Calls base.ReloadObject with the Guid key as a one-element array.
		/// </summary>
		public new ViewEligibilityAAAErrorCode ReplaceObject(System.Guid @arg0)
		{
			return base.ReloadObject(new object[]{@arg0});
		}


		/// <summary>
		/// Looks the object up by its Guid key through base.FindObject.
		/// </summary>
		public new ViewEligibilityAAAErrorCode FindObject(System.Guid @arg0)
		{
			return base.FindObject(new object[]{@arg0});
		}


		public new Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier with Qualifier.Format from the format string and parameters, then
		/// runs the same base Find as the Qualifier overload.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure; the as cast gives null if
		/// that result is not a typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode>;
		}

		/// <summary>
		/// Returns every object of the view, and the as cast again gives null for an untyped
		/// result.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> FindAllObjects()
		{
			return base.FindAllObjects() as Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode>;
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base, and casts the
		/// result with as in the same way.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			return base.Context.ReplaceEntityList(sSPName, args) as Neo.Core.IEntityObjectList<ViewEligibilityAAAErrorCode>;
		}

	}
	#endregion 

	#region Class ViewEligibilityAAAErrorCodeMap
	/// <summary>
	/// Maps the ViewEligibilityAAAErrorCode view keyed by EligibilityAAAErrorCodeUid. It follows
	/// the same pattern as the posting map, with five required columns and sizes on four text
	/// columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewEligibilityAAAErrorCodeMap : Neo.Framework.EntityMap
	{

		/// <summary>
		/// As in the posting map, a null input sequence gives an empty typed list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ViewEligibilityAAAErrorCode> eo_list = new Neo.Framework.EntityObjectList<ViewEligibilityAAAErrorCode>();
			if (list != null)
				eo_list.AddRange(list);
			return eo_list;
		}


		public override Type ObjectType { get { return typeof(ViewEligibilityAAAErrorCode); } }


		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewEligibilityAAAErrorCode>); } }


		public override string TableName { get { return "ViewEligibilityAAAErrorCode"; } }


		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }


		public override string[] Attributes { get { return attributes; } }


		public override string[] Relations { get { return relations; } }


		public override string[] LargeProperties {get {return largeProperties;}}


		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }


		public override bool IsView { get { return true; } }


		public override bool IsUDFView  { get { return false; } }


		public override bool CustomUpdateCommand  { get { return false; } }


		public override bool CustomInsertCommand  { get { return false; } }


		public override bool CustomDeleteCommand  { get { return false; } }


		public override string DatabaseSuffix { get { return ""; } }


		public override string ClassMapColumn { get { return (null); } }


		public override string[] UniqueIndexes { get { return uniqueindexes; } }



		/// <summary>
		/// Returns null for any index name, since UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
						return null;
						
			}


		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }


		protected override IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relinfos = new Hashtable(0);
			return relinfos;
		}


		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}


		/// <summary>
		/// Only ExternalID, EligibilityStatus and Notes set AllowDBNull explicitly. Inactive, Name,
		/// ANSICode and UserDefined keep DataColumn's default, which is also true, so the table
		/// itself accepts DBNull there. IsRequired and IsComplete are where those columns count as
		/// mandatory.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("EligibilityAAAErrorCodeUid", typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("EligibilityStatus", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("ANSICode", typeof(string));
			col = table.Columns.Add("UserDefined", typeof(short));


			// Making the key the PrimaryKey makes the DataTable refuse DBNull and duplicate Guids
			// in that column.
			table.PrimaryKey = new DataColumn[]{
			table.Columns["EligibilityAAAErrorCodeUid"]};
		}


		/// <summary>
		/// Does an ordinal, case-sensitive scan of the columns array; a null or differently cased
		/// name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colname in columns)
				if (colname == propName)
					return true;
						
			return false;
		}
		

		/// <summary>
		/// These five names are exactly the columns that IsComplete checks for DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
case "EligibilityAAAErrorCodeUid": return true;
case "Inactive": return true;
case "Name": return true;
case "ANSICode": return true;
case "UserDefined": return true;
  				default: return false;
			}
			
		}


		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
			
		}


		public override bool IsLargeProperty(string propName) { return false; }


		/// <summary>
		/// For example, "ANSICode" gives 10 and "EligibilityStatus" gives 150. Notes, the key,
		/// Inactive, UserDefined and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
case "ExternalID": return 25;
case "Name": return 50;
case "EligibilityStatus": return 150;
case "ANSICode": return 10;

				default: return -1;
			}
		}
		

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
			
		}


		/// <summary>
		/// Only UserDefined has a precision (3); every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
case "UserDefined": return 3;

				default: return -1;
			}
		}


		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return Neo.Core.DateTimeBehavior.None;
			}
			
		}

		
		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType defers them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
case "EligibilityAAAErrorCodeUid": return  "UNIQUEIDENTIFIER";
case "ExternalID": return  "VARCHAR";
case "Inactive": return  "BIT";
case "Name": return  "VARCHAR";
case "EligibilityStatus": return  "VARCHAR";
// Notes is TEXT and has no entry in GetPropertyMaxSize.
case "Notes": return  "TEXT";
case "ANSICode": return  "VARCHAR";
// TINYINT here corresponds to short in both GetPropertyType and the DataTable schema.
case "UserDefined": return  "TINYINT";


				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
			
		}


		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
case "EligibilityAAAErrorCodeUid": return typeof(System.Guid);
case "ExternalID": return typeof(string);
case "Inactive": return typeof(bool);
case "Name": return typeof(string);
case "EligibilityStatus": return typeof(string);
case "Notes": return typeof(string);
case "ANSICode": return typeof(string);
case "UserDefined": return typeof(short);


				default:
					return base.GetPropertyType(propName);
			}
			
		}


		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propertyName) {
			switch (propertyName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, so no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { throw new System.ApplicationException("Unable to find property " + propName); }


		/// <summary>
		/// The single key column is the DataTable PrimaryKey and is required.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "EligibilityAAAErrorCodeUid" };

		/// <summary>
		/// The order matches the DataColumns added in WriteBasicSchema, and attributes repeats the
		/// same names.
		/// </summary>
		private static readonly string[] columns = new string[] { "EligibilityAAAErrorCodeUid", "ExternalID", "Inactive", "Name", "EligibilityStatus", "Notes", "ANSICode", "UserDefined" };

		private static readonly string[] attributes = new string[] { "EligibilityAAAErrorCodeUid", "ExternalID", "Inactive", "Name", "EligibilityStatus", "Notes", "ANSICode", "UserDefined" };

		private static readonly string[] relations = new string[0];

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// A null classMaps together with a null ClassMapColumn leaves every row mapped to the one
		/// ViewEligibilityAAAErrorCode type.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
    #endregion
}
