/*
 * Exposes one row of a statement view as a read-only entity, along with a relation wrapper for
 * lists of these entities and a factory that fetches them. Each typed property reads the column of
 * the same name through GetRowValue, which the base entity class provides. The nullable decimal
 * companions, IsDBNullValue and GetProperty first check the raw DataRow for DBNull and then fall
 * back on those typed getters. The companions and IsDBNullValue do their reads inside a read lock
 * taken on the context's entity lock, keyed by the entity map's table name. The relation copies
 * its related entities into fresh lists from the entity map factory, and the factory turns Guid
 * keys, qualifiers and stored-procedure calls into lookups on its base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for ViewStatementResponsiblePartyByFinancialCenter objects.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewStatementResponsiblePartyByFinancialCenterBase : EntityObject<ViewStatementResponsiblePartyByFinancialCenter>
	{
		/// <summary>
		/// Constructs a ViewStatementResponsiblePartyByFinancialCenter with a specific datarow and an object context.
		/// </summary>
		/// <param name="aRow">The datarow to use.</param>
		/// <param name="aContext">The object context to use.</param> 
		public ViewStatementResponsiblePartyByFinancialCenterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// Every getter passes the property's own name as the column name, so renaming a property
		/// without renaming the string breaks the lookup. The second argument to GetRowValue is
		/// true for the customer, remit-to, RPEmail1, RPPhone1, RPLanguage, StatementMinimumAmount,
		/// Note and CycleTrigger columns, and false for the rest. Apart from RPUid, the true set is
		/// exactly the set of columns IsComplete requires to be non-null.
		/// </summary>
		public virtual System.Guid RPUid
		{
			get { return GetRowValue<System.Guid>("RPUid", false); }
		}

		public virtual System.Guid FinancialCenterUid
		{
			get { return GetRowValue<System.Guid>("FinancialCenterUid", false); }
		}

		/// <summary>
		/// The customer address block (name, two address lines, city, state, zip, country, phone)
		/// is read with the flag set to true. Each of these columns is also required by IsComplete.
		/// </summary>
		public virtual string CustomerName
		{
			get { return GetRowValue<string>("CustomerName", true); }
		}

		public virtual string CustomerAddress1
		{
			get { return GetRowValue<string>("CustomerAddress1", true); }
		}

		public virtual string CustomerAddress2
		{
			get { return GetRowValue<string>("CustomerAddress2", true); }
		}

		public virtual string CustomerCity
		{
			get { return GetRowValue<string>("CustomerCity", true); }
		}

		public virtual string CustomerState
		{
			get { return GetRowValue<string>("CustomerState", true); }
		}

		public virtual string CustomerZip
		{
			get { return GetRowValue<string>("CustomerZip", true); }
		}

		public virtual string CustomerCountry
		{
			get { return GetRowValue<string>("CustomerCountry", true); }
		}

		public virtual string CustomerPhone
		{
			get { return GetRowValue<string>("CustomerPhone", true); }
		}

		/// <summary>
		/// The remit-to block follows the same pattern as the customer block: each column is read
		/// with the flag set to true and is required by IsComplete.
		/// </summary>
		public virtual string RemitToName
		{
			get { return GetRowValue<string>("RemitToName", true); }
		}

		public virtual string RemitToAddress1
		{
			get { return GetRowValue<string>("RemitToAddress1", true); }
		}

		public virtual string RemitToAddress2
		{
			get { return GetRowValue<string>("RemitToAddress2", true); }
		}

		public virtual string RemitToCity
		{
			get { return GetRowValue<string>("RemitToCity", true); }
		}

		public virtual string RemitToState
		{
			get { return GetRowValue<string>("RemitToState", true); }
		}

		public virtual string RemitToZip
		{
			get { return GetRowValue<string>("RemitToZip", true); }
		}

		public virtual string RemitToCountry
		{
			get { return GetRowValue<string>("RemitToCountry", true); }
		}

		/// <summary>
		/// The RP identity and address columns are read with the flag set to false. IsComplete does
		/// not check any of them, although GetProperty still maps DBNull in each of them to null.
		/// </summary>
		public virtual string RPID
		{
			get { return GetRowValue<string>("RPID", false); }
		}

		public virtual string RPName
		{
			get { return GetRowValue<string>("RPName", false); }
		}

		public virtual string RPAddress1
		{
			get { return GetRowValue<string>("RPAddress1", false); }
		}

		public virtual string RPAddress2
		{
			get { return GetRowValue<string>("RPAddress2", false); }
		}

		public virtual string RPCity
		{
			get { return GetRowValue<string>("RPCity", false); }
		}

		public virtual string RPState
		{
			get { return GetRowValue<string>("RPState", false); }
		}

		public virtual string RPZip
		{
			get { return GetRowValue<string>("RPZip", false); }
		}

		public virtual string RPCountry
		{
			get { return GetRowValue<string>("RPCountry", false); }
		}

		/// <summary>
		/// RPEmail1, RPPhone1 and RPLanguage return to the flag set to true and are part of the
		/// IsComplete check.
		/// </summary>
		public virtual string RPEmail1
		{
			get { return GetRowValue<string>("RPEmail1", true); }
		}

		public virtual string RPPhone1
		{
			get { return GetRowValue<string>("RPPhone1", true); }
		}

		public virtual string RPLanguage
		{
			get { return GetRowValue<string>("RPLanguage", true); }
		}

		/// <summary>
		/// The three date columns use the NeoDate type and are read with the flag set to false.
		/// GetProperty returns null for them when the row holds DBNull, and otherwise returns the
		/// boxed NeoDate.
		/// </summary>
		public virtual NeoDate LastStatementDate
		{
			get { return GetRowValue<NeoDate>("LastStatementDate", false); }
		}

		public virtual NeoDate StatementDate
		{
			get { return GetRowValue<NeoDate>("StatementDate", false); }
		}

		public virtual NeoDate DueDate
		{
			get { return GetRowValue<NeoDate>("DueDate", false); }
		}

		/// <summary>
		/// StatementMinimumAmount has no nullable companion property. Callers that need to tell
		/// DBNull apart from a value use IsDBNullValue("StatementMinimumAmount") or GetProperty
		/// instead.
		/// </summary>
		public virtual decimal StatementMinimumAmount
		{
			get { return GetRowValue<decimal>("StatementMinimumAmount", true); }
		}

		public virtual decimal MinimumPaymentDue
		{
			get { return GetRowValue<decimal>("MinimumPaymentDue", false); }
		}

        /// <summary>
        /// Nullable companion to MinimumPaymentDue: it returns null when the column holds DBNull
        /// and the decimal value otherwise. This lets callers tell a missing amount apart from
        /// whatever the plain getter yields for DBNull.
        /// </summary>
        public virtual decimal? MinimumPaymentDueNull
        {
            get
            {
                // Declared outside the lambda and captured by it, so the row read inside the lock
                // assigns this local.
                object value;

                // The DBNull test and the typed read both run inside one read lock on the
                // context's entity lock, keyed by this entity map's table name. That way the row
                // is not read in two separate unlocked steps. The lambda's result becomes the
                // property value.
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    value = Row["MinimumPaymentDue"];
                    // Example: a DBNull cell returns null here and never reaches the typed getter.
                    // A cell holding 25.00 falls through to the next step and yields 25.00m.
                    if (value == DBNull.Value)
                    {
                        return null;
                    }

                    // Delegates to the plain getter so that the same GetRowValue conversion
                    // applies. The cast to decimal? unifies the lambda's two return types.
                    return (decimal?) MinimumPaymentDue;
                });
            }
        }
    
		public virtual decimal AmountDue
		{
			get { return GetRowValue<decimal>("AmountDue", false); }
		}

        /// <summary>
        /// Same locked DBNull-then-getter pattern as MinimumPaymentDueNull, applied to the
        /// AmountDue column. Example: DBNull gives null and 0.00 gives 0.00m, so a zero amount
        /// stays distinct from a missing one.
        /// </summary>
        public virtual decimal? AmountDueNull
        {
            get
            {
                object value;

                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    value = Row["AmountDue"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }

                    return (decimal?) AmountDue;
                });
            }
        }
    
		public virtual decimal Balance
		{
			get { return GetRowValue<decimal>("Balance", false); }
		}

        /// <summary>
        /// Same locked pattern for the Balance column: null on DBNull, otherwise the value from the
        /// Balance getter.
        /// </summary>
        public virtual decimal? BalanceNull
        {
            get
            {
                object value;

                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    value = Row["Balance"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }

                    return (decimal?) Balance;
                });
            }
        }
    
		public virtual decimal TotalBalance
		{
			get { return GetRowValue<decimal>("TotalBalance", false); }
		}

        /// <summary>
        /// Same locked pattern for the TotalBalance column: null on DBNull, otherwise the value
        /// from the TotalBalance getter.
        /// </summary>
        public virtual decimal? TotalBalanceNull
        {
            get
            {
                object value;

                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    value = Row["TotalBalance"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }

                    return (decimal?) TotalBalance;
                });
            }
        }
    
		public virtual decimal PatientBalance
		{
			get { return GetRowValue<decimal>("PatientBalance", false); }
		}

        /// <summary>
        /// Same locked pattern for the PatientBalance column: null on DBNull, otherwise the value
        /// from the PatientBalance getter.
        /// </summary>
        public virtual decimal? PatientBalanceNull
        {
            get
            {
                object value;

                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    value = Row["PatientBalance"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }

                    return (decimal?) PatientBalance;
                });
            }
        }
    
		public virtual decimal InsuranceBalance
		{
			get { return GetRowValue<decimal>("InsuranceBalance", false); }
		}

        /// <summary>
        /// Same locked pattern for the InsuranceBalance column: null on DBNull, otherwise the value
        /// from the InsuranceBalance getter.
        /// </summary>
        public virtual decimal? InsuranceBalanceNull
        {
            get
            {
                object value;

                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    value = Row["InsuranceBalance"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }

                    return (decimal?) InsuranceBalance;
                });
            }
        }
    
		public virtual string Note
		{
			get { return GetRowValue<string>("Note", true); }
		}

		/// <summary>
		/// CycleTrigger is the only bool column. It is read with the flag set to true and required
		/// by IsComplete, and GetProperty returns null rather than a bool when the cell is DBNull.
		/// </summary>
		public virtual bool CycleTrigger
		{
			get { return GetRowValue<bool>("CycleTrigger", true); }
		}

		/// <summary>
		/// DunningMsg, Superbills, StatementFooter and PaymentTypes are read with the flag set to
		/// false and are not checked by IsComplete.
		/// </summary>
		public virtual string DunningMsg
		{
			get { return GetRowValue<string>("DunningMsg", false); }
		}

		public virtual string Superbills
		{
			get { return GetRowValue<string>("Superbills", false); }
		}

		public virtual string StatementFooter
		{
			get { return GetRowValue<string>("StatementFooter", false); }
		}

		public virtual string PaymentTypes
		{
			get { return GetRowValue<string>("PaymentTypes", false); }
		}

		/// <summary>
		/// Reports whether the specified mapped property is NULL.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    // The whole switch runs under the same table-keyed read lock that the nullable
		    // companions use, so each answer reflects one locked read of the row.
		    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                // Matching is by exact, case-sensitive property name. A known name whose column is
                // absent from the row's DataTable makes the DataRow indexer throw
                // ArgumentException.
                switch(propName)
                {
                    case "RPUid":
                        return Row["RPUid"] == DBNull.Value;
                    case "FinancialCenterUid":
                        return Row["FinancialCenterUid"] == DBNull.Value;
                    case "CustomerName":
                        return Row["CustomerName"] == DBNull.Value;
                    case "CustomerAddress1":
                        return Row["CustomerAddress1"] == DBNull.Value;
                    case "CustomerAddress2":
                        return Row["CustomerAddress2"] == DBNull.Value;
                    case "CustomerCity":
                        return Row["CustomerCity"] == DBNull.Value;
                    case "CustomerState":
                        return Row["CustomerState"] == DBNull.Value;
                    case "CustomerZip":
                        return Row["CustomerZip"] == DBNull.Value;
                    case "CustomerCountry":
                        return Row["CustomerCountry"] == DBNull.Value;
                    case "CustomerPhone":
                        return Row["CustomerPhone"] == DBNull.Value;
                    case "RemitToName":
                        return Row["RemitToName"] == DBNull.Value;
                    case "RemitToAddress1":
                        return Row["RemitToAddress1"] == DBNull.Value;
                    case "RemitToAddress2":
                        return Row["RemitToAddress2"] == DBNull.Value;
                    case "RemitToCity":
                        return Row["RemitToCity"] == DBNull.Value;
                    case "RemitToState":
                        return Row["RemitToState"] == DBNull.Value;
                    case "RemitToZip":
                        return Row["RemitToZip"] == DBNull.Value;
                    case "RemitToCountry":
                        return Row["RemitToCountry"] == DBNull.Value;
                    case "RPID":
                        return Row["RPID"] == DBNull.Value;
                    case "RPName":
                        return Row["RPName"] == DBNull.Value;
                    case "RPAddress1":
                        return Row["RPAddress1"] == DBNull.Value;
                    case "RPAddress2":
                        return Row["RPAddress2"] == DBNull.Value;
                    case "RPCity":
                        return Row["RPCity"] == DBNull.Value;
                    case "RPState":
                        return Row["RPState"] == DBNull.Value;
                    case "RPZip":
                        return Row["RPZip"] == DBNull.Value;
                    case "RPCountry":
                        return Row["RPCountry"] == DBNull.Value;
                    case "RPEmail1":
                        return Row["RPEmail1"] == DBNull.Value;
                    case "RPPhone1":
                        return Row["RPPhone1"] == DBNull.Value;
                    case "RPLanguage":
                        return Row["RPLanguage"] == DBNull.Value;
                    case "LastStatementDate":
                        return Row["LastStatementDate"] == DBNull.Value;
                    case "StatementDate":
                        return Row["StatementDate"] == DBNull.Value;
                    case "DueDate":
                        return Row["DueDate"] == DBNull.Value;
                    case "StatementMinimumAmount":
                        return Row["StatementMinimumAmount"] == DBNull.Value;
                    case "MinimumPaymentDue":
                        return Row["MinimumPaymentDue"] == DBNull.Value;
                    case "AmountDue":
                        return Row["AmountDue"] == DBNull.Value;
                    case "Balance":
                        return Row["Balance"] == DBNull.Value;
                    case "TotalBalance":
                        return Row["TotalBalance"] == DBNull.Value;
                    case "PatientBalance":
                        return Row["PatientBalance"] == DBNull.Value;
                    case "InsuranceBalance":
                        return Row["InsuranceBalance"] == DBNull.Value;
                    case "Note":
                        return Row["Note"] == DBNull.Value;
                    case "CycleTrigger":
                        return Row["CycleTrigger"] == DBNull.Value;
                    case "DunningMsg":
                        return Row["DunningMsg"] == DBNull.Value;
                    case "Superbills":
                        return Row["Superbills"] == DBNull.Value;
                    case "StatementFooter":
                        return Row["StatementFooter"] == DBNull.Value;
                    case "PaymentTypes":
                        return Row["PaymentTypes"] == DBNull.Value;
                    // Unknown names report false instead of throwing and are not passed to the
                    // base class, unlike the default branch of GetProperty. For example,
                    // IsDBNullValue("Foo") is false.
                    default:
                        return false;
                }
            });
		}

		/// <summary>
		/// Tests whether the object is complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The check requires RPUid plus every column read with the GetRowValue flag set to
				// true. The && chain stops at the first DBNull, and the trailing true only lets
				// every column line end with &&. Unlike IsDBNullValue, it reads Row without taking
				// the read lock.
				return
					Row["RPUid"] != DBNull.Value &&
					Row["CustomerName"] != DBNull.Value &&
					Row["CustomerAddress1"] != DBNull.Value &&
					Row["CustomerAddress2"] != DBNull.Value &&
					Row["CustomerCity"] != DBNull.Value &&
					Row["CustomerState"] != DBNull.Value &&
					Row["CustomerZip"] != DBNull.Value &&
					Row["CustomerCountry"] != DBNull.Value &&
					Row["CustomerPhone"] != DBNull.Value &&
					Row["RemitToName"] != DBNull.Value &&
					Row["RemitToAddress1"] != DBNull.Value &&
					Row["RemitToAddress2"] != DBNull.Value &&
					Row["RemitToCity"] != DBNull.Value &&
					Row["RemitToState"] != DBNull.Value &&
					Row["RemitToZip"] != DBNull.Value &&
					Row["RemitToCountry"] != DBNull.Value &&
					Row["RPEmail1"] != DBNull.Value &&
					Row["RPPhone1"] != DBNull.Value &&
					Row["RPLanguage"] != DBNull.Value &&
					Row["StatementMinimumAmount"] != DBNull.Value &&
					Row["Note"] != DBNull.Value &&
					Row["CycleTrigger"] != DBNull.Value &&
				    true;
			}
		}

		/// <summary>
		/// Gets a property by its mapped name.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Returns each mapped column boxed as object and maps DBNull to null for every column
			// except the two Guid identifiers. Names not in the switch go to the base
			// implementation.
			switch(propName)
			{
				// RPUid and FinancialCenterUid skip the DBNull check and go straight to their
				// typed getters, so they always return a boxed Guid-typed result from GetRowValue.
				case "RPUid":
					return this.RPUid;
				case "FinancialCenterUid":
					return this.FinancialCenterUid;
				case "CustomerName":
					// The raw cell is tested before calling the getter, so a DBNull column yields
					// null instead of whatever GetRowValue returns for it. The same pattern
					// repeats in every case below.
					if(Row["CustomerName"] == DBNull.Value)
						return null;
					return this.CustomerName;
				case "CustomerAddress1":
					if(Row["CustomerAddress1"] == DBNull.Value)
						return null;
					return this.CustomerAddress1;
				case "CustomerAddress2":
					if(Row["CustomerAddress2"] == DBNull.Value)
						return null;
					return this.CustomerAddress2;
				case "CustomerCity":
					if(Row["CustomerCity"] == DBNull.Value)
						return null;
					return this.CustomerCity;
				case "CustomerState":
					if(Row["CustomerState"] == DBNull.Value)
						return null;
					return this.CustomerState;
				case "CustomerZip":
					if(Row["CustomerZip"] == DBNull.Value)
						return null;
					return this.CustomerZip;
				case "CustomerCountry":
					if(Row["CustomerCountry"] == DBNull.Value)
						return null;
					return this.CustomerCountry;
				case "CustomerPhone":
					if(Row["CustomerPhone"] == DBNull.Value)
						return null;
					return this.CustomerPhone;
				case "RemitToName":
					if(Row["RemitToName"] == DBNull.Value)
						return null;
					return this.RemitToName;
				case "RemitToAddress1":
					if(Row["RemitToAddress1"] == DBNull.Value)
						return null;
					return this.RemitToAddress1;
				case "RemitToAddress2":
					if(Row["RemitToAddress2"] == DBNull.Value)
						return null;
					return this.RemitToAddress2;
				case "RemitToCity":
					if(Row["RemitToCity"] == DBNull.Value)
						return null;
					return this.RemitToCity;
				case "RemitToState":
					if(Row["RemitToState"] == DBNull.Value)
						return null;
					return this.RemitToState;
				case "RemitToZip":
					if(Row["RemitToZip"] == DBNull.Value)
						return null;
					return this.RemitToZip;
				case "RemitToCountry":
					if(Row["RemitToCountry"] == DBNull.Value)
						return null;
					return this.RemitToCountry;
				case "RPID":
					if(Row["RPID"] == DBNull.Value)
						return null;
					return this.RPID;
				case "RPName":
					if(Row["RPName"] == DBNull.Value)
						return null;
					return this.RPName;
				case "RPAddress1":
					if(Row["RPAddress1"] == DBNull.Value)
						return null;
					return this.RPAddress1;
				case "RPAddress2":
					if(Row["RPAddress2"] == DBNull.Value)
						return null;
					return this.RPAddress2;
				case "RPCity":
					if(Row["RPCity"] == DBNull.Value)
						return null;
					return this.RPCity;
				case "RPState":
					if(Row["RPState"] == DBNull.Value)
						return null;
					return this.RPState;
				case "RPZip":
					if(Row["RPZip"] == DBNull.Value)
						return null;
					return this.RPZip;
				case "RPCountry":
					if(Row["RPCountry"] == DBNull.Value)
						return null;
					return this.RPCountry;
				case "RPEmail1":
					if(Row["RPEmail1"] == DBNull.Value)
						return null;
					return this.RPEmail1;
				case "RPPhone1":
					if(Row["RPPhone1"] == DBNull.Value)
						return null;
					return this.RPPhone1;
				case "RPLanguage":
					if(Row["RPLanguage"] == DBNull.Value)
						return null;
					return this.RPLanguage;
				case "LastStatementDate":
					if(Row["LastStatementDate"] == DBNull.Value)
						return null;
					return this.LastStatementDate;
				case "StatementDate":
					if(Row["StatementDate"] == DBNull.Value)
						return null;
					return this.StatementDate;
				case "DueDate":
					if(Row["DueDate"] == DBNull.Value)
						return null;
					return this.DueDate;
				case "StatementMinimumAmount":
					if(Row["StatementMinimumAmount"] == DBNull.Value)
						return null;
					// Value-typed columns come back boxed. Example: StatementMinimumAmount holding
					// 10 returns a boxed decimal 10, and DBNull returns null, so callers must test
					// for null before unboxing.
					return this.StatementMinimumAmount;
				case "MinimumPaymentDue":
					if(Row["MinimumPaymentDue"] == DBNull.Value)
						return null;
					return this.MinimumPaymentDue;
				case "AmountDue":
					if(Row["AmountDue"] == DBNull.Value)
						return null;
					return this.AmountDue;
				case "Balance":
					if(Row["Balance"] == DBNull.Value)
						return null;
					return this.Balance;
				case "TotalBalance":
					if(Row["TotalBalance"] == DBNull.Value)
						return null;
					return this.TotalBalance;
				case "PatientBalance":
					if(Row["PatientBalance"] == DBNull.Value)
						return null;
					return this.PatientBalance;
				case "InsuranceBalance":
					if(Row["InsuranceBalance"] == DBNull.Value)
						return null;
					return this.InsuranceBalance;
				case "Note":
					if(Row["Note"] == DBNull.Value)
						return null;
					return this.Note;
				case "CycleTrigger":
					if(Row["CycleTrigger"] == DBNull.Value)
						return null;
					// Returns a boxed bool, or null when CycleTrigger is DBNull.
					return this.CycleTrigger;
				case "DunningMsg":
					if(Row["DunningMsg"] == DBNull.Value)
						return null;
					return this.DunningMsg;
				case "Superbills":
					if(Row["Superbills"] == DBNull.Value)
						return null;
					return this.Superbills;
				case "StatementFooter":
					if(Row["StatementFooter"] == DBNull.Value)
						return null;
					return this.StatementFooter;
				case "PaymentTypes":
					if(Row["PaymentTypes"] == DBNull.Value)
						return null;
					return this.PaymentTypes;
				// Property names not mapped to a column of this view are resolved by the base
				// entity class.
				default:
					return base.GetProperty(propName);
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a relation from another entity to these view rows. Each list method
	/// builds a fresh list from the entity map factory and lets the base class fill it, so callers
	/// never share one list instance.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewStatementResponsiblePartyByFinancialCenterRelation : ObjectRelationBase<ViewStatementResponsiblePartyByFinancialCenter>
	{
		/// <summary>
		/// Builds the relation using only the owning entity and the relation name, without update
		/// or delete rules.
		/// </summary>
		public ViewStatementResponsiblePartyByFinancialCenterRelation(IEntityObject eo, 
			string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same as above, but also passes the System.Data update and delete rules to the base
		/// relation.
		/// </summary>
		public ViewStatementResponsiblePartyByFinancialCenterRelation(IEntityObject eo, 
			string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> GetReadOnlyList()
		{
			// A new empty list is created on every call, so repeated calls return independent
			// lists.
			IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter>();
			// The base class copies the related entities into the list and marks it read-only
			// before it is returned.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter>();
			// Sorts on a single property name in the given direction while copying into the new
			// list.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list.
		/// </summary>
		/// <param name="propertyNames">The sorted properties.</param>
		/// <param name="dir">The sort direction (ascending or descending)</param>
		public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter>();
			// Same as the single-property overload, but sorts by several property names and
			// applies one direction to all of them.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list.
		/// </summary>
		/// <param name="comparer">The comparer used to sort the entities.</param>
		public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter>();
			// Ordering is decided entirely by the supplied non-generic IComparer.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Applies a qualifier to the current list to find a subset of elements.
		/// </summary>
		public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find and casts its result to the typed list interface; the cast
			// throws InvalidCastException if the base returns a different list type.
			return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Stands for a factory that can fetch <see cref="ViewStatementResponsiblePartyByFinancialCenter">ViewStatementResponsiblePartyByFinancialCenter objects</see>.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewStatementResponsiblePartyByFinancialCenterFactory : ObjectFactoryView<ViewStatementResponsiblePartyByFinancialCenter>
	{
		/// <summary>
		/// Constructs a <see cref="ViewStatementResponsiblePartyByFinancialCenterFactory"/> with a specific <see cref="ObjectContext"/>.
		/// </summary>
		/// <param name="context">The object context to use.</param>
		public ViewStatementResponsiblePartyByFinancialCenterFactory(ObjectContext context) : base(context)
		{
		}
 
		/// <summary>
		/// Reloads the specified <see cref="ViewStatementResponsiblePartyByFinancialCenter" /> from the database again. Overwrites any changes you made to this object.
		/// </summary>
		/// <exception cref="ObjectDeletedException" > if the object to be filled in has been deleted. </exception>
		public ViewStatementResponsiblePartyByFinancialCenter ReplaceObject(System.Guid arg0)
        {
            // Wraps the single Guid into the key array expected by ReloadObject. The reload
            // overwrites unsaved changes on the returned object.
            return ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Finds the <see cref="ViewStatementResponsiblePartyByFinancialCenter" /> with the specified key.
		/// </summary>
		/// <returns> An <see cref="ViewStatementResponsiblePartyByFinancialCenter" /> instance.</returns>
		/// <exception cref="ObjectNotFoundException" > if the object cannot be found. </exception>
		public new ViewStatementResponsiblePartyByFinancialCenter FindObject(System.Guid arg0)
        {
            // The key is one Guid, packed into a one-element array for the base lookup.
            return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds the <see cref="ViewStatementResponsiblePartyByFinancialCenter" /> with the specified qualifier.
		/// </summary>
        /// <param name="q">The qualifier to use.</param>
		/// <returns>A <see cref="IEntityObjectList{ViewStatementResponsiblePartyByFinancialCenter}" /> instance.</returns>
		new public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> Find(Qualifier q)
		{
			// Passes an already built qualifier straight to the base query.
			return base.Find(q);
		}

        /// <summary>
        /// Applies a qualifier to the current list to find a subset of elements.
        /// </summary>
        public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format string and its arguments first, then runs the
            // same base query as the Qualifier overload.
            var q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

		/// <summary>
		/// Executes a stored procedure containing specified parameters.
		/// </summary>
		/// <returns>An <see cref="IEntityObjectList{ViewStatementResponsiblePartyByFinancialCenter}"/> instance.</returns>
		public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base factory and casts the result to the
			// typed list. The cast throws InvalidCastException if the base returns another list
			// type.
			return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Fetches the <see cref="ViewStatementResponsiblePartyByFinancialCenter" />.
		/// </summary>
		/// <returns> An <see cref="IEntityObjectList{ViewStatementResponsiblePartyByFinancialCenter}" /> instance.</returns>
		/// <exception cref="ObjectNotFoundException" > if the object cannot be found. </exception>
		public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> FindAllObjects()
		{
			// Fetches every row of the view through the base factory and casts the result to the
			// typed list.
			return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter>)base.FindAllObjects();
		}

		/// <summary>
		/// Executes a stored procedure containing specified parameters, marks the current list to be empty, and adds all elements of result set to it.
		/// </summary>
		/// <returns> An <see cref="IEntityObjectList{ViewStatementResponsiblePartyByFinancialCenter}" /> instance.</returns>
		public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the object context's ReplaceEntityList
			// rather than the factory base, then casts the result to the typed list.
			return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
