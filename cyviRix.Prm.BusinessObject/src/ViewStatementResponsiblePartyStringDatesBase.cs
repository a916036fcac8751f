/*
 * Exposes one row of a statement view as a read-only entity object, with a typed relation wrapper
 * and a factory for loading such rows. The entity keeps the DataRow and ObjectContext it is
 * constructed with. Every property reads a named column from that row, and no property has a
 * setter. Each decimal column also gets a nullable companion that checks the raw row value for
 * DBNull before using the typed getter. IsDBNullValue and GetProperty look columns up by
 * property-name string. The relation class copies related rows into new typed lists, and the
 * factory finds rows by a two-part key (a Guid, then a string), by qualifier, by stored procedure,
 * or all at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// This class represents a ViewStatementResponsiblePartyStringDates object
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementResponsiblePartyStringDatesBase : EntityObject<ViewStatementResponsiblePartyStringDates>
	{


        /// <summary>
        /// Passes the row and context to the base entity. The getters read through base.Row, and
        /// the nullable companions and IsDBNullValue also use Context.EntityObjectLock and
        /// emap.TableName, so these are needed before any property is read.
        /// </summary>
        public ViewStatementResponsiblePartyStringDatesBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {  
            bool _acceptIsFlagged = this.IsCreated;
        }

		//------------------------------------------------------------------------------
		public virtual Guid RPUid
		{
    		get 
    		{
        		// The Guid key column has no nullable companion, and GetProperty returns it
        		// without a DBNull check. Callers who need to tell a missing value apart must call
        		// IsDBNullValue("RPUid") first.
        		return GetRowValue<Guid>("RPUid", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String FinancialCenterUid
		{
    		get 
    		{
        		// The second argument to GetRowValue is true for the customer columns and the RP
        		// address, contact and language columns. It is false for RPUid, the RemitTo
        		// columns, RPID, RPName, the dates, the amounts and the message columns. What that
        		// flag changes is decided inside GetRowValue.
        		return GetRowValue<System.String>("FinancialCenterUid", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String CustomerName
		{
    		get 
    		{
        		return GetRowValue<System.String>("CustomerName", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String CustomerAddress1
		{
    		get 
    		{
        		return GetRowValue<System.String>("CustomerAddress1", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String CustomerAddress2
		{
    		get 
    		{
        		return GetRowValue<System.String>("CustomerAddress2", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String CustomerCity
		{
    		get 
    		{
        		return GetRowValue<System.String>("CustomerCity", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String CustomerState
		{
    		get 
    		{
        		return GetRowValue<System.String>("CustomerState", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String CustomerZip
		{
    		get 
    		{
        		return GetRowValue<System.String>("CustomerZip", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String CustomerPhone
		{
    		get 
    		{
        		return GetRowValue<System.String>("CustomerPhone", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RemitToName
		{
    		get 
    		{
        		return GetRowValue<System.String>("RemitToName", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RemitToAddress1
		{
    		get 
    		{
        		// The RemitTo address columns pass false as the GetRowValue flag, while
        		// RemitToName passes true. IsComplete likewise checks RemitToName but none of
        		// these address columns.
        		return GetRowValue<System.String>("RemitToAddress1", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RemitToAddress2
		{
    		get 
    		{
        		return GetRowValue<System.String>("RemitToAddress2", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RemitToCity
		{
    		get 
    		{
        		return GetRowValue<System.String>("RemitToCity", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RemitToState
		{
    		get 
    		{
        		return GetRowValue<System.String>("RemitToState", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RemitToZip
		{
    		get 
    		{
        		return GetRowValue<System.String>("RemitToZip", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPID
		{
    		get 
    		{
        		// RPID is a string column and is separate from the Guid RPUid. The factory's
        		// two-part key takes a Guid and a string, in that order.
        		return GetRowValue<System.String>("RPID", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPName
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPName", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPAddress1
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPAddress1", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPAddress2
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPAddress2", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPCity
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPCity", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPState
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPState", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPZip
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPZip", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPEmail1
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPEmail1", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPPhone1
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPPhone1", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String RPLanguage
		{
    		get 
    		{
        		return GetRowValue<System.String>("RPLanguage", true);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String StatementDate
		{
    		get 
    		{
        		// The date is returned as whatever string the view column holds. Nothing here
        		// parses it or checks its format, so callers that need a DateTime must parse it
        		// themselves.
        		return GetRowValue<System.String>("StatementDate", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String DueDate
		{
    		get 
    		{
        		return GetRowValue<System.String>("DueDate", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal MinimumPaymentDue
		{
    		get 
    		{
        		// This getter returns a plain Decimal, so it cannot report a missing value. Use
        		// MinimumPaymentDueNull or IsDBNullValue when the column may hold DBNull.
        		return GetRowValue<Decimal>("MinimumPaymentDue", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal? MinimumPaymentDueNull
		{
			get 
			{
				// The check runs inside PerformUsingReadLock, which is given the context's
				// EntityObjectLock and this entity's table name. The lambda's Decimal? result is
				// passed back through to the caller.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new Func<Decimal?>(() => {
					object _valueObject;
					_valueObject = base.Row["MinimumPaymentDue"];
					// The raw row value is compared with DBNull before the typed getter is called.
					// For example, a DBNull cell yields null, while a cell holding 25.00 falls
					// through and yields 25.00m.
					if (_valueObject == DBNull.Value) {
						return null;
					}
					// Only reached for a non-DBNull cell. The value itself comes from the
					// MinimumPaymentDue getter, so both properties read the column the same way.
					return MinimumPaymentDue;
				}));
			}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal AmountDue
		{
    		get 
    		{
        		return GetRowValue<Decimal>("AmountDue", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal? AmountDueNull
		{
			get 
			{
				// Same pattern as MinimumPaymentDueNull, applied to AmountDue. DBNull becomes
				// null; any stored value, for example 0.00, is returned through the AmountDue
				// getter.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new Func<Decimal?>(() => {
					object _valueObject;
					_valueObject = base.Row["AmountDue"];
					if (_valueObject == DBNull.Value) {
						return null;
					}
					return AmountDue;
				}));
			}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal TotalBalance
		{
    		get 
    		{
        		return GetRowValue<Decimal>("TotalBalance", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal? TotalBalanceNull
		{
			get 
			{
				// Uses the same DBNull-to-null pattern, so a zero balance and a missing balance
				// can be told apart. A cell of 0 yields 0m, while DBNull yields null.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new Func<Decimal?>(() => {
					object _valueObject;
					_valueObject = base.Row["TotalBalance"];
					if (_valueObject == DBNull.Value) {
						return null;
					}
					return TotalBalance;
				}));
			}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal InsuranceBalance
		{
    		get 
    		{
        		return GetRowValue<Decimal>("InsuranceBalance", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual Decimal? InsuranceBalanceNull
		{
			get 
			{
				// Same DBNull check and delegation as the other nullable amount properties,
				// applied to the InsuranceBalance column.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new Func<Decimal?>(() => {
					object _valueObject;
					_valueObject = base.Row["InsuranceBalance"];
					if (_valueObject == DBNull.Value) {
						return null;
					}
					return InsuranceBalance;
				}));
			}
		}

		//------------------------------------------------------------------------------
		public virtual System.String DunningMsg
		{
    		get 
    		{
        		return GetRowValue<System.String>("DunningMsg", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String StatementFooter
		{
    		get 
    		{
        		return GetRowValue<System.String>("StatementFooter", false);
    		}
		}

		//------------------------------------------------------------------------------
		public virtual System.String PaymentTypes
		{
    		get 
    		{
        		return GetRowValue<System.String>("PaymentTypes", false);
    		}
		}

		//------------------------------------------------------------------------------
		public override bool IsDBNullValue(string propName) {
			// The whole switch runs inside PerformUsingReadLock with the context lock and table
			// name, and the boolean from the chosen case is returned.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new Func<bool>(() => {
				// There is one case per property of this class, 34 in all, and each compares the
				// raw cell of the same-named column with DBNull. Matching is ordinal and
				// case-sensitive, so "rpuid" does not match "RPUid".
				switch (propName)
				{
					case "RPUid":
						return base.Row["RPUid"] == DBNull.Value;
					case "FinancialCenterUid":
						return base.Row["FinancialCenterUid"] == DBNull.Value;
					case "CustomerName":
						return base.Row["CustomerName"] == DBNull.Value;
					case "CustomerAddress1":
						return base.Row["CustomerAddress1"] == DBNull.Value;
					case "CustomerAddress2":
						return base.Row["CustomerAddress2"] == DBNull.Value;
					case "CustomerCity":
						return base.Row["CustomerCity"] == DBNull.Value;
					case "CustomerState":
						return base.Row["CustomerState"] == DBNull.Value;
					case "CustomerZip":
						return base.Row["CustomerZip"] == DBNull.Value;
					case "CustomerPhone":
						return base.Row["CustomerPhone"] == DBNull.Value;
					case "RemitToName":
						return base.Row["RemitToName"] == DBNull.Value;
					case "RemitToAddress1":
						return base.Row["RemitToAddress1"] == DBNull.Value;
					case "RemitToAddress2":
						return base.Row["RemitToAddress2"] == DBNull.Value;
					case "RemitToCity":
						return base.Row["RemitToCity"] == DBNull.Value;
					case "RemitToState":
						return base.Row["RemitToState"] == DBNull.Value;
					case "RemitToZip":
						return base.Row["RemitToZip"] == DBNull.Value;
					case "RPID":
						return base.Row["RPID"] == DBNull.Value;
					case "RPName":
						return base.Row["RPName"] == DBNull.Value;
					case "RPAddress1":
						return base.Row["RPAddress1"] == DBNull.Value;
					case "RPAddress2":
						return base.Row["RPAddress2"] == DBNull.Value;
					case "RPCity":
						return base.Row["RPCity"] == DBNull.Value;
					case "RPState":
						return base.Row["RPState"] == DBNull.Value;
					case "RPZip":
						return base.Row["RPZip"] == DBNull.Value;
					case "RPEmail1":
						return base.Row["RPEmail1"] == DBNull.Value;
					case "RPPhone1":
						return base.Row["RPPhone1"] == DBNull.Value;
					case "RPLanguage":
						return base.Row["RPLanguage"] == DBNull.Value;
					case "StatementDate":
						return base.Row["StatementDate"] == DBNull.Value;
					case "DueDate":
						return base.Row["DueDate"] == DBNull.Value;
					case "MinimumPaymentDue":
						return base.Row["MinimumPaymentDue"] == DBNull.Value;
					case "AmountDue":
						return base.Row["AmountDue"] == DBNull.Value;
					case "TotalBalance":
						return base.Row["TotalBalance"] == DBNull.Value;
					case "InsuranceBalance":
						return base.Row["InsuranceBalance"] == DBNull.Value;
					case "DunningMsg":
						return base.Row["DunningMsg"] == DBNull.Value;
					case "StatementFooter":
						return base.Row["StatementFooter"] == DBNull.Value;
					case "PaymentTypes":
						return base.Row["PaymentTypes"] == DBNull.Value;
					// Unknown names return false instead of throwing, so a misspelled property
					// name reads as "not null". For example, IsDBNullValue("AmountDu") is false
					// even when AmountDue is DBNull.
					default:
						return false;
				}
			}));
		}

		//------------------------------------------------------------------------------
		public override bool IsComplete {
			get { 
				// The result is true only when all 18 listed columns hold a value. The && chain
				// stops at the first DBNull, so a DBNull CustomerName ends the check at once.
				// RemitTo address columns, RPID, RPName, the dates, the amounts and the message
				// columns are not part of the test. This reads Row directly and does not go
				// through PerformUsingReadLock.
				return Row["RPUid"] != DBNull.Value && Row["FinancialCenterUid"] != DBNull.Value && Row["CustomerName"] != DBNull.Value && Row["CustomerAddress1"] != DBNull.Value && Row["CustomerAddress2"] != DBNull.Value && Row["CustomerCity"] != DBNull.Value && Row["CustomerState"] != DBNull.Value && Row["CustomerZip"] != DBNull.Value && Row["CustomerPhone"] != DBNull.Value && Row["RemitToName"] != DBNull.Value && Row["RPAddress1"] != DBNull.Value && Row["RPAddress2"] != DBNull.Value && Row["RPCity"] != DBNull.Value && Row["RPState"] != DBNull.Value && Row["RPZip"] != DBNull.Value && Row["RPEmail1"] != DBNull.Value && Row["RPPhone1"] != DBNull.Value && Row["RPLanguage"] != DBNull.Value ;
			}
		}

		//------------------------------------------------------------------------------
		public override object GetProperty(string propName) {
			// This is a string-keyed lookup used in place of the typed getters. Each DBNull cell
			// is boxed as a C# null rather than returned as DBNull, and each other value is boxed
			// from the typed property.
			switch(propName) {
				// The Guid key is the only case without a DBNull guard. Its value comes straight
				// from the RPUid getter.
				case "RPUid":
					return (object)RPUid;
				case "FinancialCenterUid":
					// The guard runs before the typed getter is called. A DBNull
					// FinancialCenterUid returns null without calling GetRowValue.
					if(base.Row["FinancialCenterUid"] == DBNull.Value) return null;
					return (object)FinancialCenterUid;
				case "CustomerName":
					if(base.Row["CustomerName"] == DBNull.Value) return null;
					return (object)CustomerName;
				case "CustomerAddress1":
					if(base.Row["CustomerAddress1"] == DBNull.Value) return null;
					return (object)CustomerAddress1;
				case "CustomerAddress2":
					if(base.Row["CustomerAddress2"] == DBNull.Value) return null;
					return (object)CustomerAddress2;
				case "CustomerCity":
					if(base.Row["CustomerCity"] == DBNull.Value) return null;
					return (object)CustomerCity;
				case "CustomerState":
					if(base.Row["CustomerState"] == DBNull.Value) return null;
					return (object)CustomerState;
				case "CustomerZip":
					if(base.Row["CustomerZip"] == DBNull.Value) return null;
					return (object)CustomerZip;
				case "CustomerPhone":
					if(base.Row["CustomerPhone"] == DBNull.Value) return null;
					return (object)CustomerPhone;
				case "RemitToName":
					if(base.Row["RemitToName"] == DBNull.Value) return null;
					return (object)RemitToName;
				case "RemitToAddress1":
					if(base.Row["RemitToAddress1"] == DBNull.Value) return null;
					return (object)RemitToAddress1;
				case "RemitToAddress2":
					if(base.Row["RemitToAddress2"] == DBNull.Value) return null;
					return (object)RemitToAddress2;
				case "RemitToCity":
					if(base.Row["RemitToCity"] == DBNull.Value) return null;
					return (object)RemitToCity;
				case "RemitToState":
					if(base.Row["RemitToState"] == DBNull.Value) return null;
					return (object)RemitToState;
				case "RemitToZip":
					if(base.Row["RemitToZip"] == DBNull.Value) return null;
					return (object)RemitToZip;
				case "RPID":
					if(base.Row["RPID"] == DBNull.Value) return null;
					return (object)RPID;
				case "RPName":
					if(base.Row["RPName"] == DBNull.Value) return null;
					return (object)RPName;
				case "RPAddress1":
					if(base.Row["RPAddress1"] == DBNull.Value) return null;
					return (object)RPAddress1;
				case "RPAddress2":
					if(base.Row["RPAddress2"] == DBNull.Value) return null;
					return (object)RPAddress2;
				case "RPCity":
					if(base.Row["RPCity"] == DBNull.Value) return null;
					return (object)RPCity;
				case "RPState":
					if(base.Row["RPState"] == DBNull.Value) return null;
					return (object)RPState;
				case "RPZip":
					if(base.Row["RPZip"] == DBNull.Value) return null;
					return (object)RPZip;
				case "RPEmail1":
					if(base.Row["RPEmail1"] == DBNull.Value) return null;
					return (object)RPEmail1;
				case "RPPhone1":
					if(base.Row["RPPhone1"] == DBNull.Value) return null;
					return (object)RPPhone1;
				case "RPLanguage":
					if(base.Row["RPLanguage"] == DBNull.Value) return null;
					return (object)RPLanguage;
				case "StatementDate":
					if(base.Row["StatementDate"] == DBNull.Value) return null;
					return (object)StatementDate;
				case "DueDate":
					if(base.Row["DueDate"] == DBNull.Value) return null;
					return (object)DueDate;
				case "MinimumPaymentDue":
					// The decimal cases box the typed value. For example, AmountDue holding 150.00
					// returns a boxed decimal 150.00, while DBNull returns null instead of the
					// Decimal getter's result.
					if(base.Row["MinimumPaymentDue"] == DBNull.Value) return null;
					return (object)MinimumPaymentDue;
				case "AmountDue":
					if(base.Row["AmountDue"] == DBNull.Value) return null;
					return (object)AmountDue;
				case "TotalBalance":
					if(base.Row["TotalBalance"] == DBNull.Value) return null;
					return (object)TotalBalance;
				case "InsuranceBalance":
					if(base.Row["InsuranceBalance"] == DBNull.Value) return null;
					return (object)InsuranceBalance;
				case "DunningMsg":
					if(base.Row["DunningMsg"] == DBNull.Value) return null;
					return (object)DunningMsg;
				case "StatementFooter":
					if(base.Row["StatementFooter"] == DBNull.Value) return null;
					return (object)StatementFooter;
				case "PaymentTypes":
					if(base.Row["PaymentTypes"] == DBNull.Value) return null;
					return (object)PaymentTypes;
			}
			// Names that match no case fall through to the base entity's GetProperty. For example,
			// "Foo" is handled there rather than returning null here.
			return base.GetProperty(propName);
		}

    }

	//------------------------------------------------------------------------------
	/// <summary>
	/// This collection class represents a relation to view 'ViewStatementResponsiblePartyStringDates'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementResponsiblePartyStringDatesRelation : ObjectRelationBase<ViewStatementResponsiblePartyStringDates>
	{

		//------------------------------------------------------------------------------
		public ViewStatementResponsiblePartyStringDatesRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		//------------------------------------------------------------------------------
		public ViewStatementResponsiblePartyStringDatesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		//------------------------------------------------------------------------------
		public IEntityObjectList<ViewStatementResponsiblePartyStringDates> GetReadOnlyList()
		{
			// Builds a new typed list from the entity map factory for each call, so every caller
			// gets its own list instance.
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDates>();
			// Fills the new list from this relation and marks it read-only before it is returned.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		//------------------------------------------------------------------------------
		public IEntityObjectList<ViewStatementResponsiblePartyStringDates> GetSortedList(string propName, SortDirection dir)
		{
			var resultList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDates>();
			// Sorts by a single property name in the given direction. The relation's contents are
			// copied into a fresh list, which is then sorted.
			CopyToListAndSort(resultList, propName, dir);
			return resultList;
		}
		//------------------------------------------------------------------------------
		public IEntityObjectList<ViewStatementResponsiblePartyStringDates> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var resultList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDates>();
			// Same as the single-name overload, but takes an array of property names that are all
			// sorted in the one given direction.
			CopyToListAndSort(resultList, propertyNames, dir);
			return resultList;
		}
		//------------------------------------------------------------------------------
		public IEntityObjectList<ViewStatementResponsiblePartyStringDates> GetSortedList(IComparer comparer)
		{
			var resultList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDates>();
			// Ordering is delegated entirely to the supplied non-generic IComparer, which receives
			// elements of the copied list.
			CopyToListAndSort(resultList, comparer);
			return resultList;
		}
		//------------------------------------------------------------------------------
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDates> Find(string qualifierFormat, params object[] parameters)
		{
			// Narrows the base Find result to the typed list interface. The cast throws
			// InvalidCastException if the base returns a list that does not implement it. Because
			// this method is declared with new, a caller holding a base-typed reference gets the
			// base Find instead.
			return (IEntityObjectList<ViewStatementResponsiblePartyStringDates>)base.Find(qualifierFormat, parameters);
		}

	}
	
	/// <summary>
	/// This class represents the object factory for the ViewStatementResponsiblePartyStringDates class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementResponsiblePartyStringDatesFactory : ObjectFactoryView<ViewStatementResponsiblePartyStringDates>
	{
		//------------------------------------------------------------------------------
		public ViewStatementResponsiblePartyStringDatesFactory(ObjectContext context): base(context) {}

		//------------------------------------------------------------------------------
		public new ViewStatementResponsiblePartyStringDates ReplaceObject(System.Guid arg0, System.String arg1)
		{
			// The key array is built as { Guid, string }, and the order must match the view's key
			// columns. The call goes to base.ReloadObject, not to a replace method.
			return base.ReloadObject(new object[] { arg0, arg1 });
		}

		//------------------------------------------------------------------------------
		public new ViewStatementResponsiblePartyStringDates FindObject(System.Guid arg0, System.String arg1)
		{
			// Looks up one object by the same two-part key, in the same order as ReplaceObject
			// uses.
			return base.FindObject(new object[] { arg0, arg1 });
		}

		//------------------------------------------------------------------------------
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDates> Find(Qualifier q)
		{
			// Returns the base Find result unchanged. The new modifier means this typed version is
			// used only through a factory-typed reference.
			return base.Find(q);
		}

		//------------------------------------------------------------------------------
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDates> Find(string qualifierFormat, params object[] parameters)
		{
			// Turns the format string and its arguments into a Qualifier first, then runs the same
			// query path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		//------------------------------------------------------------------------------
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDates> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments through
			// FindStoredProcedure. The result is cast to the typed list, which throws
			// InvalidCastException if it does not implement that interface.
			return (IEntityObjectList<ViewStatementResponsiblePartyStringDates>)base.FindStoredProcedure(sSPName, args);
		}

		//------------------------------------------------------------------------------
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDates> FindAllObjects()
		{
			// Returns every row the base factory loads for this view, cast to the typed list
			// interface.
			return (IEntityObjectList<ViewStatementResponsiblePartyStringDates>)base.FindAllObjects();
		}

		//------------------------------------------------------------------------------
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDates> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this goes to Context.ReplaceEntityList rather than the
			// base factory, passing the stored procedure name and arguments, and casts the result
			// to the typed list.
			return (IEntityObjectList<ViewStatementResponsiblePartyStringDates>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
