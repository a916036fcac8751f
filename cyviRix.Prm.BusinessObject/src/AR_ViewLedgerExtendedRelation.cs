/*
 * Holds the data-access layer for the AR_ViewLedgerExtended entity. A relation wrapper copies
 * related entities into new typed lists, either read-only or sorted. A factory finds entities by
 * their single Guid key, by a qualifier, by a stored procedure, or returns all of them. Every
 * factory method passes its work to the base class or to the context and only narrows the return
 * type. A map describes the backing database view: its columns, key, SQL and CLR types, sizes,
 * precision, scale and required flags, and the ADO.NET DataTable schema. The column names are
 * repeated in the columns and attributes arrays, in WriteBasicSchema and in the per-property
 * switches, so adding or renaming a column means editing all of them together.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Dynamic;
	using System.Linq.Expressions;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Typed relation over AR_ViewLedgerExtended. Each list method works in two steps: it asks
	/// ObjectContext.EntityMapFactory for an empty typed list, then hands that list to a base Copy
	/// helper that fills it. Every call therefore returns its own new list instance, and two
	/// callers never share one.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class AR_ViewLedgerExtendedRelation : ObjectRelationBase<AR_ViewLedgerExtended> {

		/// <summary>
		/// Passes the owning entity and the relation name straight to ObjectRelationBase, with no
		/// extra work here.
		/// </summary>
		public AR_ViewLedgerExtendedRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

        			/// <summary>
        			/// This overload also forwards System.Data.Rule values for update and delete.
        			/// This is the same enum that ADO.NET constraints use (Cascade, SetNull,
        			/// SetDefault, None).
        			/// </summary>
        			public AR_ViewLedgerExtendedRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
			}

		
			
		/// <summary>
		/// Get a read only list of AR_ViewLedgerExtended
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewLedgerExtended> GetReadOnlyList()
		{
			// A fresh empty list is needed because CopyToListAndMakeReadOnly fills the list it
			// receives instead of returning one.
			IEntityObjectList<AR_ViewLedgerExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerExtended>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts a list of AR_ViewLedgerExtended by property name and sort direction
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewLedgerExtended> GetSortedList(string propName, SortDirection dir)
		{
			// With this overload the sort uses one property, given by name. The list being sorted
			// is the new copy created on the line above.
			IEntityObjectList<AR_ViewLedgerExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerExtended>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts a list of AR_ViewLedgerExtended by property name array and sort direction
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewLedgerExtended> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Several property names can form the sort key, but one SortDirection applies to all
			// of them.
			IEntityObjectList<AR_ViewLedgerExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerExtended>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorts a list of AR_ViewLedgerExtended by a custom object comparer
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewLedgerExtended> GetSortedList(IComparer comparer)
		{
			// The comparer is the non-generic IComparer. Its Compare receives object arguments, so
			// it has to cast them to AR_ViewLedgerExtended itself.
			IEntityObjectList<AR_ViewLedgerExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerExtended>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find to give a typed return. The explicit cast throws
		/// InvalidCastException if the base result does not implement
		/// IEntityObjectList&lt;AR_ViewLedgerExtended&gt;.
		/// </summary>
		public IEntityObjectList<AR_ViewLedgerExtended> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewLedgerExtended>)base.Find(qualifierFormat, parameters);
		}
	
	}
	

	/// <summary>
	/// Factory for AR_ViewLedgerExtended on the ObjectFactoryView base. Each method calls the base
	/// class or the context and casts or passes on the result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewLedgerExtendedFactory : ObjectFactoryView<AR_ViewLedgerExtended> {

		/// <summary>
		/// The ObjectContext passes to the base unchanged. Lookups made later through this factory
		/// run against that context.
		/// </summary>
		public AR_ViewLedgerExtendedFactory(ObjectContext context) : base(context) {
		}
		/// <summary>
		/// Replaces the AR_ViewLedgerExtended in the ObjectContext cache.
		/// </summary>
		/// <param name="@ledgerDetailUid"></param>
		/// <returns></returns>
		public AR_ViewLedgerExtended ReplaceObject(System.Guid @ledgerDetailUid) {
			// The key is wrapped in a one-element array because PrimaryKeyColumns in the map lists
			// only LedgerDetailUid. Key values must follow that column order. This method calls
			// ReloadObject, not FindObject.
			return base.ReloadObject(new object[] { @ledgerDetailUid });
		}
		public AR_ViewLedgerExtended FindObject(System.Guid @ledgerDetailUid) {
			// Wraps the key the same way as ReplaceObject, but goes through the base FindObject
			// instead of ReloadObject.
			return base.FindObject(new object[] { @ledgerDetailUid });
		}
		/// <summary>
		/// Finds all AR_ViewLedgerExtendeds based on the supplied qualifier
		/// </summary>
		/// <param name="q">The Search Qualifier to apply to the result.</param>
		/// <returns>An EntityObjectList<AR_ViewLedgerExtended> collection.</returns>
		public IEntityObjectList<AR_ViewLedgerExtended> Find(Qualifier q) {
			// Passes the qualifier unchanged to the base Find.
			return base.Find(q);
		}
		/// <summary>
		/// Finds all AR_ViewLedgerExtendeds based on the supplied qualifier format and parameters
		/// </summary>
		/// <param name="qualifierFormat">A qualifier string format. Use placeholders to represent values.</param>
		/// <param name="parameters">The list of parameters to bind to the qualifier format control characters.</param>
		/// <returns>An EntityObjectList<AR_ViewLedgerExtended> collection.</returns>
		public IEntityObjectList<AR_ViewLedgerExtended> Find(string qualifierFormat, params object[] parameters) {
			// Qualifier.Format binds the parameters into qualifierFormat. From there the path is
			// the same as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		
		/// <summary>
		/// Calls a SP and returns a populated EntityList<AR_ViewLedgerExtended>
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to call</param>
		/// <param name="args">The list of arguments to pass to the stored procedure call</param>
		/// <returns>An IEntityObjectList<AR_ViewLedgerExtended></returns>
		public IEntityObjectList<AR_ViewLedgerExtended> FetchEntityList( string sSPName, params object[] args)
		{
			// The procedure name and arguments pass to FindStoredProcedure unchanged. The
			// non-generic result is then cast to the typed list.
			return (IEntityObjectList<AR_ViewLedgerExtended>)this.FindStoredProcedure( sSPName, args);
		}
		
		public IEntityObjectList<AR_ViewLedgerExtended> FindAllObjects() {
			// Casts the base result. A result that does not implement the typed interface throws
			// InvalidCastException.
			return (IEntityObjectList<AR_ViewLedgerExtended>)base.FindAllObjects();
		}
		
		public IEntityObjectList<AR_ViewLedgerExtended> ReplaceEntityList( string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than this
			// factory's FindStoredProcedure.
			return (IEntityObjectList<AR_ViewLedgerExtended>)this.Context.ReplaceEntityList( sSPName, args);
		}
		
	}
	
	/// <summary>
	/// Static metadata for the view. All array fields are static readonly and shared by every
	/// instance of the map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewLedgerExtendedMap : EntityMap {

		/// <summary>
		/// FOR INTERNAL USE ONLY
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null input gives an empty list, never null. Any other sequence is added in one
			// AddRange call.
			EntityObjectList<AR_ViewLedgerExtended> l = new EntityObjectList<AR_ViewLedgerExtended>();
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}
		
		
		/// <summary>
		/// The CLR System.Type of the object that will be returned by the ObjectFactory
		/// </summary>
		public override Type ObjectType {
			get { return typeof(AR_ViewLedgerExtended); }
			}
		
		
		/// <summary>
		/// The CLR System.Type of the list object that will be returned by the ObjectFactory
		/// </summary>
		public override Type ObjectTypeList {
			// Matches the concrete list type that CreateEntityList builds.
			get { return typeof(EntityObjectList<AR_ViewLedgerExtended>); }
		}
		
		/// <summary>
		/// The name of the Table
		/// </summary>
		public override string TableName {
			// This name refers to a view, because IsView returns true.
			get{ return @"AR_ViewLedgerExtended"; }
		}
		
		/// <summary>
		/// The list of primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns {
			// Returns the shared static array itself, not a copy. Writing into it would change it
			// for every map instance.
			get { return pkcolumns; }
        }

		/// <summary>
		/// The list of populated columns
		/// </summary>
		public override string[] Columns {
			// The order matches the order of columns added in WriteBasicSchema.
			get { return columns; }
		}

		/// <summary>
		/// The list of Attributes (Calculated Columns)
		/// </summary>
		public override string[] Attributes {
			// The attributes array holds the same names, in the same order, as columns.
			get { return attributes; }
		}

		/// <summary>
		/// The list of Relations
		/// </summary>
		public override string[] Relations {
			// Empty, which matches the empty GetRelationInfos and the null
			// GetPropertyRelationInfo.
			get { return relations; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}


		/// <summary>
		/// TRUE if the table is NOT REALY a table in the database, but a view.
		/// </summary>
		public override Boolean IsView {
			// Marks the mapping as a database view. The three custom command flags below are all
			// false.
			get { return true; }
		}

		/// <summary>
		/// TRUE if the table does not actually exist as a table or view in the databae. A UDF Data Type Table.
		/// </summary>
		public override Boolean IsUDFView {
			get { return false; }
		}

		/// <summary>
		/// TRUE if the table has a custom stored procedure for update commands.
		/// </summary>
		public override Boolean CustomUpdateCommand {
			get { return false; }
		}

		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// The name of the column used for the classmap
		/// </summary>
		public override string ClassMapColumn
		{
			// Null here, with classMaps also null, so no column chooses a subclass for each row.
			get { return null; }
		}

		/// <summary>
		/// The list of unique indexes
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every name, which matches the empty UniqueIndexes array.
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos() {
			// Builds a new empty Hashtable with capacity 0 on each call, because there are no
			// relations to describe.
			IDictionary result = new Hashtable(0);
			return result;
		}

		public override IPkInitializer GetPkInitializer() {
			// New keys come from NewGuidPkInitializer, which matches the Guid type of
			// LedgerDetailUid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			// Columns are added in the same order as the columns array, using the CLR types that
			// the DataRow will store.
			dataColumn = table.Columns.Add("LedgerDetailUid", typeof(System.Guid));
			// The column is marked unique here. Setting PrimaryKey at the end of the method
			// enforces uniqueness as well.
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("LedgerUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("TransactionUid", typeof(System.Guid));
			// An AllowDBNull line follows only the columns allowed to hold DBNull. Compare with
			// IsRequired, which lists the required names.
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("TransactionReferenceNumber", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("VoidLedgerUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ReversalPartnerUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			// EntryDate and PostingDate are stored in the row as DateTime, while GetPropertyType
			// reports NeoDate for them.
			dataColumn = table.Columns.Add("EntryDate", typeof(System.DateTime));
			dataColumn = table.Columns.Add("EntryType", typeof(System.Int16));
			dataColumn = table.Columns.Add("ArBatchUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("PostingDate", typeof(System.DateTime));
			dataColumn = table.Columns.Add("ShortName", typeof(string));
			dataColumn = table.Columns.Add("Reconciled", typeof(bool));
			// Debit and Credit are decimals. The map gives them precision 19 and scale 4.
			dataColumn = table.Columns.Add("Debit", typeof(System.Decimal));
			dataColumn = table.Columns.Add("Credit", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IsCredit", typeof(bool));
			// Amount is a decimal in the row, MONEY in GetPropertyTypeName, and has no scale
			// entry.
			dataColumn = table.Columns.Add("Amount", typeof(System.Decimal));
			dataColumn = table.Columns.Add("LedgerAccountUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IncomeAccountUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("InsurancePayerUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("DepositUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PayerCreditUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PayerCreditNote", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LiabilityOwner", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			dataColumn = table.Columns.Add("ResponsibleAccountResponsiblePartyUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ResponsibleInsurancePayerUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ArBatchName", typeof(string));
			dataColumn = table.Columns.Add("ArBatchIsLocked", typeof(bool));
			dataColumn = table.Columns.Add("ArBatchIsClosed", typeof(bool));
			dataColumn = table.Columns.Add("DepositReferenceNumber", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("RenderingProviderFullName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ClaimingProviderFullName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("InsurancePayerPlanName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ServiceSiteName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("FinancialCenterName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PayerName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Description", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ReferenceDescription", typeof(string));
			dataColumn = table.Columns.Add("InsuranceBalance", typeof(decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("TotalBalance", typeof(decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("SearchResult", typeof(bool));
			dataColumn.AllowDBNull = true;

			// In ADO.NET, setting PrimaryKey also sets AllowDBNull to false and Unique to true on
			// LedgerDetailUid. It also lets DataRowCollection.Find look up rows by this key. The
			// column must already exist when this line runs.
			table.PrimaryKey = new DataColumn[]{table.Columns["LedgerDetailUid"]};

		}
		

		public override Boolean HasColumn(String propName) {
			// A linear scan with string ==, which is ordinal and case-sensitive. For example,
			// "ledgerdetailuid" returns false. Null also returns false, because no entry in the
			// array is null.
			foreach ( string column in columns ) {
				if (column == propName) return true;
			}	
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only the names listed here are required. Any other name, including an unknown one,
			// returns false. For example, "Debit" returns true and "Credit" returns false.
			switch(propName)
			{
				case "LedgerDetailUid":
					return true;
				case "LedgerUid":
					return true;
				case "EntryDate":
					return true;
				case "EntryType":
					return true;
				case "ArBatchUid":
					return true;
				case "PostingDate":
					return true;
				case "ShortName":
					return true;
				case "Reconciled":
					return true;
				case "Debit":
					return true;
				case "IsCredit":
					return true;
				case "Amount":
					return true;
				case "CreatedDateTime":
					return true;
				case "ArBatchName":
					return true;
				case "ArBatchIsLocked":
					return true;
				case "ArBatchIsClosed":
					return true;
				case "ReferenceDescription":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			// The switch has only a default branch, so no property is hidden.
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Always false, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
				{
					default:
						return false;
				}
			}
		
		public override int GetPropertyMaxSize(String propName) {
			// Only string columns have a size. Non-string and unknown names return -1. For
			// example, "Amount" gives -1 and "ShortName" gives 50.
			switch(propName) {
					case "TransactionReferenceNumber":
						return 250;
					case "ShortName":
						return 50;
					case "ArBatchName":
						return 255;
					case "DepositReferenceNumber":
						return 250;
					case "ExternalID":
						return 25;
					case "RenderingProviderFullName":
						return 225;
					case "ClaimingProviderFullName":
						return 225;
					case "InsurancePayerPlanName":
						return 201;
					case "ServiceSiteName":
						return 50;
					case "FinancialCenterName":
						return 255;
					case "PayerName":
						return 225;
					case "Description":
						return 487;
					case "ReferenceDescription":
						return 263;
					default:
						return -1;
			}
		}

		public override int GetPropertyScale(String propName) {
			// Only Debit and Credit have a scale. Amount, InsuranceBalance and TotalBalance return
			// -1 even though GetPropertyPrecision gives them 19.
			switch(propName) {
					case "Debit":
						return 4;
					case "Credit":
						return 4;
					default:
						return -1;
			}
		}

		public override int GetPropertyPrecision(String propName) {
			// EntryType (5) and LiabilityOwner (10) match the digit counts of SQL SMALLINT and
			// INT. Non-numeric and unknown names return -1.
			switch(propName) {
					case "EntryType":
						return 5;
					case "Debit":
						return 19;
					case "Credit":
						return 19;
					case "Amount":
						return 19;
					case "LiabilityOwner":
						return 10;
					case "InsuranceBalance":
						return 19;
					case "TotalBalance":
						return 19;
					default:
						return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) {
			// Both branches return None, so every name, known or unknown, gets
			// DateTimeBehavior.None.
			switch(propName) {
					case "CreatedDateTime":
						return DateTimeBehavior.None;
					default:
						return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName) {
			// Gives SQL type names. Unlike GetPropertyType, an unknown name throws
			// ApplicationException instead of falling back. For example, "Foo" throws "Unable to
			// find property Foo".
			switch(propName) {
					case "LedgerDetailUid":
						return "UNIQUEIDENTIFIER";
					case "LedgerUid":
						return "UNIQUEIDENTIFIER";
					case "TransactionUid":
						return "UNIQUEIDENTIFIER";
					case "TransactionReferenceNumber":
						return "VARCHAR";
					case "VoidLedgerUid":
						return "UNIQUEIDENTIFIER";
					case "ReversalPartnerUid":
						return "UNIQUEIDENTIFIER";
					case "EntryDate":
						return "DATE";
					case "EntryType":
						return "SMALLINT";
					case "ArBatchUid":
						return "UNIQUEIDENTIFIER";
					case "PostingDate":
						return "DATE";
					case "ShortName":
						return "VARCHAR";
					case "Reconciled":
						return "BIT";
					case "Debit":
						return "DECIMAL";
					case "Credit":
						return "DECIMAL";
					case "IsCredit":
						return "BIT";
					case "Amount":
						return "MONEY";
					case "LedgerAccountUid":
						return "UNIQUEIDENTIFIER";
					case "IncomeAccountUid":
						return "UNIQUEIDENTIFIER";
					case "AccountResponsiblePartyUid":
						return "UNIQUEIDENTIFIER";
					case "InsurancePayerUid":
						return "UNIQUEIDENTIFIER";
					case "DepositUid":
						return "UNIQUEIDENTIFIER";
					case "PayerCreditUid":
						return "UNIQUEIDENTIFIER";
					case "PayerCreditNote":
						return "TEXT";
					case "SuperbillProcedureUid":
						return "UNIQUEIDENTIFIER";
					case "LiabilityOwner":
						return "INTEGER";
					case "InsurancePlanUid":
						return "UNIQUEIDENTIFIER";
					case "ClaimingProviderUid":
						return "UNIQUEIDENTIFIER";
					case "RenderingProviderUid":
						return "UNIQUEIDENTIFIER";
					case "FinancialCenterUid":
						return "UNIQUEIDENTIFIER";
					case "ServiceSiteUid":
						return "UNIQUEIDENTIFIER";
					case "CreatedDateTime":
						return "DATETIME";
					case "ResponsibleAccountResponsiblePartyUid":
						return "UNIQUEIDENTIFIER";
					case "ResponsibleInsurancePayerUid":
						return "UNIQUEIDENTIFIER";
					case "LastModifiedByUid":
						return "UNIQUEIDENTIFIER";
					case "ArBatchName":
						return "VARCHAR";
					case "ArBatchIsLocked":
						return "BIT";
					case "ArBatchIsClosed":
						return "BIT";
					case "DepositReferenceNumber":
						return "VARCHAR";
					case "SuperbillUid":
						return "UNIQUEIDENTIFIER";
					case "ExternalID":
						return "VARCHAR";
					case "RenderingProviderFullName":
						return "VARCHAR";
					case "ClaimingProviderFullName":
						return "VARCHAR";
					case "InsurancePayerPlanName":
						return "VARCHAR";
					case "ServiceSiteName":
						return "VARCHAR";
					case "FinancialCenterName":
						return "VARCHAR";
					case "PayerName":
						return "VARCHAR";
					case "Description":
						return "VARCHAR";
					case "ReferenceDescription":
						return "VARCHAR";
					case "InsuranceBalance":
						return "MONEY";
					case "TotalBalance":
						return "MONEY";
					case "SearchResult":
						return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType(String propName) {
			// Gives CLR types that mostly mirror WriteBasicSchema. The exceptions are EntryDate
			// and PostingDate, which are NeoDate here. Unknown names are passed to the base
			// implementation.
			switch(propName) {
					case "LedgerDetailUid":
						return typeof(System.Guid);
					case "LedgerUid":
						return typeof(System.Guid);
					case "TransactionUid":
						return typeof(System.Guid);
					case "TransactionReferenceNumber":
						return typeof(string);
					case "VoidLedgerUid":
						return typeof(System.Guid);
					case "ReversalPartnerUid":
						return typeof(System.Guid);
					case "EntryDate":
						return typeof(NeoDate);
					case "EntryType":
						return typeof(System.Int16);
					case "ArBatchUid":
						return typeof(System.Guid);
					case "PostingDate":
						return typeof(NeoDate);
					case "ShortName":
						return typeof(string);
					case "Reconciled":
						return typeof(bool);
					case "Debit":
						return typeof(System.Decimal);
					case "Credit":
						return typeof(System.Decimal);
					case "IsCredit":
						return typeof(bool);
					case "Amount":
						return typeof(System.Decimal);
					case "LedgerAccountUid":
						return typeof(System.Guid);
					case "IncomeAccountUid":
						return typeof(System.Guid);
					case "AccountResponsiblePartyUid":
						return typeof(System.Guid);
					case "InsurancePayerUid":
						return typeof(System.Guid);
					case "DepositUid":
						return typeof(System.Guid);
					case "PayerCreditUid":
						return typeof(System.Guid);
					case "PayerCreditNote":
						return typeof(string);
					case "SuperbillProcedureUid":
						return typeof(System.Guid);
					case "LiabilityOwner":
						return typeof(System.Int32);
					case "InsurancePlanUid":
						return typeof(System.Guid);
					case "ClaimingProviderUid":
						return typeof(System.Guid);
					case "RenderingProviderUid":
						return typeof(System.Guid);
					case "FinancialCenterUid":
						return typeof(System.Guid);
					case "ServiceSiteUid":
						return typeof(System.Guid);
					case "CreatedDateTime":
						return typeof(System.DateTime);
					case "ResponsibleAccountResponsiblePartyUid":
						return typeof(System.Guid);
					case "ResponsibleInsurancePayerUid":
						return typeof(System.Guid);
					case "LastModifiedByUid":
						return typeof(System.Guid);
					case "ArBatchName":
						return typeof(string);
					case "ArBatchIsLocked":
						return typeof(bool);
					case "ArBatchIsClosed":
						return typeof(bool);
					case "DepositReferenceNumber":
						return typeof(string);
					case "SuperbillUid":
						return typeof(System.Guid);
					case "ExternalID":
						return typeof(string);
					case "RenderingProviderFullName":
						return typeof(string);
					case "ClaimingProviderFullName":
						return typeof(string);
					case "InsurancePayerPlanName":
						return typeof(string);
					case "ServiceSiteName":
						return typeof(string);
					case "FinancialCenterName":
						return typeof(string);
					case "PayerName":
						return typeof(string);
					case "Description":
						return typeof(string);
					case "ReferenceDescription":
						return typeof(string);
					case "InsuranceBalance":
						return typeof(decimal);
					case "TotalBalance":
						return typeof(decimal);
					case "SearchResult":
						return typeof(bool);
			default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// Returns null for every name, because the view has no relations.
			switch(propName) {
				default:
					return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws ApplicationException for every name, including the known columns.
			switch (propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public AR_ViewLedgerExtendedMap() {
		}
		
		/// <summary>
		/// Holds the single key column. ReplaceObject and FindObject build their key arrays in this
		/// order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"LedgerDetailUid"};
		
		/// <summary>
		/// The order matches WriteBasicSchema. HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"LedgerDetailUid","LedgerUid","TransactionUid","TransactionReferenceNumber","VoidLedgerUid","ReversalPartnerUid","EntryDate","EntryType","ArBatchUid","PostingDate","ShortName","Reconciled","Debit","Credit","IsCredit","Amount","LedgerAccountUid","IncomeAccountUid","AccountResponsiblePartyUid","InsurancePayerUid","DepositUid","PayerCreditUid","PayerCreditNote","SuperbillProcedureUid","LiabilityOwner","InsurancePlanUid","ClaimingProviderUid","RenderingProviderUid","FinancialCenterUid","ServiceSiteUid","CreatedDateTime","ResponsibleAccountResponsiblePartyUid","ResponsibleInsurancePayerUid","LastModifiedByUid","ArBatchName","ArBatchIsLocked","ArBatchIsClosed","DepositReferenceNumber","SuperbillUid","ExternalID","RenderingProviderFullName","ClaimingProviderFullName","InsurancePayerPlanName","ServiceSiteName","FinancialCenterName","PayerName","Description","ReferenceDescription","InsuranceBalance","TotalBalance","SearchResult"};

		private static readonly string[] attributes = new string[]{"LedgerDetailUid","LedgerUid","TransactionUid","TransactionReferenceNumber","VoidLedgerUid","ReversalPartnerUid","EntryDate","EntryType","ArBatchUid","PostingDate","ShortName","Reconciled","Debit","Credit","IsCredit","Amount","LedgerAccountUid","IncomeAccountUid","AccountResponsiblePartyUid","InsurancePayerUid","DepositUid","PayerCreditUid","PayerCreditNote","SuperbillProcedureUid","LiabilityOwner","InsurancePlanUid","ClaimingProviderUid","RenderingProviderUid","FinancialCenterUid","ServiceSiteUid","CreatedDateTime","ResponsibleAccountResponsiblePartyUid","ResponsibleInsurancePayerUid","LastModifiedByUid","ArBatchName","ArBatchIsLocked","ArBatchIsClosed","DepositReferenceNumber","SuperbillUid","ExternalID","RenderingProviderFullName","ClaimingProviderFullName","InsurancePayerPlanName","ServiceSiteName","FinancialCenterName","PayerName","Description","ReferenceDescription","InsuranceBalance","TotalBalance","SearchResult"};

		private static readonly string[] relations = new string[]{};

		private static readonly string[] uniqueindexes = new string[]{};
		
		private static readonly string[] largeProperties = new string[]{};
		
		/// <summary>
		/// One empty StringDictionary, shared by every map instance and returned by
		/// ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

	}
}
#pragma warning restore 1591
