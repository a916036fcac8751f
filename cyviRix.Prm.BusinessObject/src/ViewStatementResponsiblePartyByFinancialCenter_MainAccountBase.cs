/*
 * Wraps one row of a statement view as a read-only entity object, with one typed getter per column
 * covering customer, remit-to and responsible-party address data, balances, dates and statement
 * texts. Each decimal and int column also gets a nullable twin that tests the raw cell for DBNull
 * under the context's read lock before calling the typed getter. IsDBNullValue, IsComplete and
 * GetProperty override base members to give name-based access, mapping each property name to the
 * column of the same name. The relation class hands out typed lists copied or sorted from a
 * related set, and the factory class finds, reloads and fetches these entities by Guid, qualifier
 * or stored procedure.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
	#region ViewStatementResponsiblePartyByFinancialCenter_MainAccountBase

	/// <summary>
	/// Entity for one view row; it exposes only getters, so nothing here writes back to the row,
	/// and all reads go through Row and the Context passed to the constructor.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
	[ExcludeFromCodeCoverage]
	public class ViewStatementResponsiblePartyByFinancialCenter_MainAccountBase : EntityObject<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>
	{
		/// <summary>
		/// The row and context are handed straight to the base entity, which owns them; every
		/// accessor below reads from that same Row.
		/// </summary>
		public ViewStatementResponsiblePartyByFinancialCenter_MainAccountBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { if (IsCreated) { } }

		#region Accessors

		/// <summary>
		/// Each accessor reads the column whose name matches the property through GetRowValue. The
		/// second argument is true for exactly the columns IsComplete requires, except RPUid, which
		/// IsComplete also requires but which passes false here.
		/// </summary>
		public virtual System.Guid RPUid { get { return GetRowValue<System.Guid>("RPUid", false); } }
		public virtual System.String FinancialCenterUid { get { return GetRowValue<System.String>("FinancialCenterUid", true); } }
		public virtual System.String CustomerName { get { return GetRowValue<System.String>("CustomerName", true); } }
		public virtual System.String CustomerAddress1 { get { return GetRowValue<System.String>("CustomerAddress1", true); } }
		public virtual System.String CustomerAddress2 { get { return GetRowValue<System.String>("CustomerAddress2", true); } }
		public virtual System.String CustomerCity { get { return GetRowValue<System.String>("CustomerCity", true); } }
		public virtual System.String CustomerState { get { return GetRowValue<System.String>("CustomerState", true); } }
		public virtual System.String CustomerZip { get { return GetRowValue<System.String>("CustomerZip", true); } }
		public virtual System.String CustomerCountry { get { return GetRowValue<System.String>("CustomerCountry", true); } }
		public virtual System.String CustomerPhone { get { return GetRowValue<System.String>("CustomerPhone", true); } }
		public virtual System.String RemitToName { get { return GetRowValue<System.String>("RemitToName", true); } }
		public virtual System.String RemitToAddress1 { get { return GetRowValue<System.String>("RemitToAddress1", false); } }
		public virtual System.String RemitToAddress2 { get { return GetRowValue<System.String>("RemitToAddress2", false); } }
		public virtual System.String RemitToCity { get { return GetRowValue<System.String>("RemitToCity", false); } }
		public virtual System.String RemitToState { get { return GetRowValue<System.String>("RemitToState", false); } }
		public virtual System.String RemitToZip { get { return GetRowValue<System.String>("RemitToZip", false); } }
		public virtual System.String RemitToCountry { get { return GetRowValue<System.String>("RemitToCountry", false); } }
		public virtual System.String RPID { get { return GetRowValue<System.String>("RPID", false); } }
		public virtual System.String RPName { get { return GetRowValue<System.String>("RPName", false); } }
		public virtual System.String RPAddress1 { get { return GetRowValue<System.String>("RPAddress1", true); } }
		public virtual System.String RPAddress2 { get { return GetRowValue<System.String>("RPAddress2", true); } }
		public virtual System.String RPCity { get { return GetRowValue<System.String>("RPCity", true); } }
		public virtual System.String RPState { get { return GetRowValue<System.String>("RPState", true); } }
		public virtual System.String RPZip { get { return GetRowValue<System.String>("RPZip", true); } }
		public virtual System.String RPCountry { get { return GetRowValue<System.String>("RPCountry", true); } }
		public virtual System.String RPEmail1 { get { return GetRowValue<System.String>("RPEmail1", true); } }
		public virtual System.String RPPhone1 { get { return GetRowValue<System.String>("RPPhone1", true); } }
		public virtual System.String RPLanguage { get { return GetRowValue<System.String>("RPLanguage", true); } }
		/// <summary>
		/// LastStatementDate is typed as NeoDate, while StatementDate and DueDate below are read as
		/// strings, so callers get those two as stored text and must parse them themselves.
		/// </summary>
		public virtual NeoDate LastStatementDate { get { return GetRowValue<NeoDate>("LastStatementDate", false); } }
		public virtual System.String StatementDate { get { return GetRowValue<System.String>("StatementDate", false); } }
		public virtual System.String DueDate { get { return GetRowValue<System.String>("DueDate", false); } }
		/// <summary>
		/// StatementMinimumAmount has no nullable twin, unlike the other decimal columns; use
		/// IsDBNullValue or GetProperty to tell a missing value apart.
		/// </summary>
		public virtual decimal StatementMinimumAmount { get { return GetRowValue<decimal>("StatementMinimumAmount", true); } }
		public virtual decimal MinimumPaymentDue { get { return GetRowValue<decimal>("MinimumPaymentDue", false); } }
		/// <summary>
		/// Nullable view of MinimumPaymentDue: null when the cell is DBNull, otherwise the typed
		/// getter's value, so a stored 0.00 returns 0.00 rather than null.
		/// </summary>
		public virtual decimal? MinimumPaymentDueNull
		{
			get
			{
				// The DBNull test and the typed read run inside one lambda under the same read
				// lock keyed by the table name, so the check and the read see the row in one
				// locked pass.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["MinimumPaymentDue"];
					// The cast is needed because a bare null has no type; with it, the lambda's
					// two returns (decimal? and decimal) infer decimal? as the result.
					if (v == DBNull.Value) return (decimal?)null;
					return MinimumPaymentDue;
				});
			}
		}
		public virtual decimal AmountDue { get { return GetRowValue<decimal>("AmountDue", false); } }
		/// <summary>
		/// Same DBNull-to-null pattern as MinimumPaymentDueNull, applied to AmountDue.
		/// </summary>
		public virtual decimal? AmountDueNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["AmountDue"];
					if (v == DBNull.Value) return (decimal?)null;
					return AmountDue;
				});
			}
		}
		public virtual decimal Balance { get { return GetRowValue<decimal>("Balance", false); } }
		/// <summary>
		/// Same pattern for Balance; TotalBalance, PatientBalance and InsuranceBalance below repeat
		/// it for their own columns.
		/// </summary>
		public virtual decimal? BalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["Balance"];
					if (v == DBNull.Value) return (decimal?)null;
					return Balance;
				});
			}
		}
		public virtual decimal TotalBalance { get { return GetRowValue<decimal>("TotalBalance", false); } }
		public virtual decimal? TotalBalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["TotalBalance"];
					if (v == DBNull.Value) return (decimal?)null;
					return TotalBalance;
				});
			}
		}
		public virtual decimal PatientBalance { get { return GetRowValue<decimal>("PatientBalance", false); } }
		public virtual decimal? PatientBalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["PatientBalance"];
					if (v == DBNull.Value) return (decimal?)null;
					return PatientBalance;
				});
			}
		}
		public virtual decimal InsuranceBalance { get { return GetRowValue<decimal>("InsuranceBalance", false); } }
		public virtual decimal? InsuranceBalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["InsuranceBalance"];
					if (v == DBNull.Value) return (decimal?)null;
					return InsuranceBalance;
				});
			}
		}
		public virtual System.String Note { get { return GetRowValue<System.String>("Note", false); } }
		/// <summary>
		/// CycleTrigger is the only int column; its nullable twin follows the decimal pattern with
		/// int? in place of decimal?.
		/// </summary>
		public virtual int CycleTrigger { get { return GetRowValue<int>("CycleTrigger", false); } }
		public virtual int? CycleTriggerNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["CycleTrigger"];
					// Casting to int? lets the lambda infer int? from both returns; for a stored 3
					// the getter returns 3, for DBNull it returns null.
					if (v == DBNull.Value) return (int?)null;
					return CycleTrigger;
				});
			}
		}
		/// <summary>
		/// DunningMsg, Superbills, StatementFooter and PaymentTypes are plain string reads with no
		/// nullable twin, since a string can already hold null.
		/// </summary>
		public virtual System.String DunningMsg { get { return GetRowValue<System.String>("DunningMsg", false); } }
		public virtual System.String Superbills { get { return GetRowValue<System.String>("Superbills", false); } }
		public virtual System.String StatementFooter { get { return GetRowValue<System.String>("StatementFooter", false); } }
		public virtual System.String PaymentTypes { get { return GetRowValue<System.String>("PaymentTypes", false); } }



		#endregion


		#region IsDBNullValue handling

		/// <summary>
		/// Reports whether the named property's column holds DBNull, evaluated under the context's
		/// read lock so the test sees the row in a locked state.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				// Each case tests the raw cell directly, not the typed getter, so no conversion
				// happens and a DBNull cell is detected before any cast could fail.
				switch (propName)
				{
					case "RPUid": return Row["RPUid"] == DBNull.Value;
					case "FinancialCenterUid": return Row["FinancialCenterUid"] == DBNull.Value;
					case "CustomerName": return Row["CustomerName"] == DBNull.Value;
					case "CustomerAddress1": return Row["CustomerAddress1"] == DBNull.Value;
					case "CustomerAddress2": return Row["CustomerAddress2"] == DBNull.Value;
					case "CustomerCity": return Row["CustomerCity"] == DBNull.Value;
					case "CustomerState": return Row["CustomerState"] == DBNull.Value;
					case "CustomerZip": return Row["CustomerZip"] == DBNull.Value;
					case "CustomerCountry": return Row["CustomerCountry"] == DBNull.Value;
					case "CustomerPhone": return Row["CustomerPhone"] == DBNull.Value;
					case "RemitToName": return Row["RemitToName"] == DBNull.Value;
					case "RemitToAddress1": return Row["RemitToAddress1"] == DBNull.Value;
					case "RemitToAddress2": return Row["RemitToAddress2"] == DBNull.Value;
					case "RemitToCity": return Row["RemitToCity"] == DBNull.Value;
					case "RemitToState": return Row["RemitToState"] == DBNull.Value;
					case "RemitToZip": return Row["RemitToZip"] == DBNull.Value;
					case "RemitToCountry": return Row["RemitToCountry"] == DBNull.Value;
					case "RPID": return Row["RPID"] == DBNull.Value;
					case "RPName": return Row["RPName"] == DBNull.Value;
					case "RPAddress1": return Row["RPAddress1"] == DBNull.Value;
					case "RPAddress2": return Row["RPAddress2"] == DBNull.Value;
					case "RPCity": return Row["RPCity"] == DBNull.Value;
					case "RPState": return Row["RPState"] == DBNull.Value;
					case "RPZip": return Row["RPZip"] == DBNull.Value;
					case "RPCountry": return Row["RPCountry"] == DBNull.Value;
					case "RPEmail1": return Row["RPEmail1"] == DBNull.Value;
					case "RPPhone1": return Row["RPPhone1"] == DBNull.Value;
					case "RPLanguage": return Row["RPLanguage"] == DBNull.Value;
					case "LastStatementDate": return Row["LastStatementDate"] == DBNull.Value;
					case "StatementDate": return Row["StatementDate"] == DBNull.Value;
					case "DueDate": return Row["DueDate"] == DBNull.Value;
					case "StatementMinimumAmount": return Row["StatementMinimumAmount"] == DBNull.Value;
					case "MinimumPaymentDue": return Row["MinimumPaymentDue"] == DBNull.Value;
					case "AmountDue": return Row["AmountDue"] == DBNull.Value;
					case "Balance": return Row["Balance"] == DBNull.Value;
					case "TotalBalance": return Row["TotalBalance"] == DBNull.Value;
					case "PatientBalance": return Row["PatientBalance"] == DBNull.Value;
					case "InsuranceBalance": return Row["InsuranceBalance"] == DBNull.Value;
					case "Note": return Row["Note"] == DBNull.Value;
					case "CycleTrigger": return Row["CycleTrigger"] == DBNull.Value;
					case "DunningMsg": return Row["DunningMsg"] == DBNull.Value;
					case "Superbills": return Row["Superbills"] == DBNull.Value;
					case "StatementFooter": return Row["StatementFooter"] == DBNull.Value;
					case "PaymentTypes": return Row["PaymentTypes"] == DBNull.Value;
					// An unrecognised name returns false, which is indistinguishable from a
					// recognised column that holds a value; callers must pass exact property
					// names.
					default:
						return false;
				} });
		}
		#endregion

		#region IsComplete handling
		/// <summary>
		/// True only when every listed column is non-null. The required set is RPUid,
		/// FinancialCenterUid, all customer fields, RemitToName, all RP address, contact and
		/// language fields, and StatementMinimumAmount.
		/// </summary>
		public override bool IsComplete
		{
			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
			get
			{
				// RemitTo address lines, RPID, RPName, the dates, the balances, Note, CycleTrigger
				// and the statement texts are not checked, so a row missing any of those can still
				// be complete.
				return Row["RPUid"] != DBNull.Value && Row["FinancialCenterUid"] != DBNull.Value && Row["CustomerName"] != DBNull.Value && Row["CustomerAddress1"] != DBNull.Value && Row["CustomerAddress2"] != DBNull.Value && Row["CustomerCity"] != DBNull.Value && Row["CustomerState"] != DBNull.Value && Row["CustomerZip"] != DBNull.Value && Row["CustomerCountry"] != DBNull.Value && Row["CustomerPhone"] != DBNull.Value && Row["RemitToName"] != DBNull.Value && Row["RPAddress1"] != DBNull.Value && Row["RPAddress2"] != DBNull.Value && Row["RPCity"] != DBNull.Value && Row["RPState"] != DBNull.Value && Row["RPZip"] != DBNull.Value && Row["RPCountry"] != DBNull.Value && Row["RPEmail1"] != DBNull.Value && Row["RPPhone1"] != DBNull.Value && Row["RPLanguage"] != DBNull.Value && Row["StatementMinimumAmount"] != DBNull.Value;
			}
		}
		#endregion


		#region GetProperty handling
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		public override object GetProperty(string propName)
		{
			// Returns the property value boxed as object, with DBNull mapped to null; the typed
			// getter is only called once the cell is known to be non-null.
			switch(propName)
			{
				// RPUid is returned with no DBNull check, unlike every other case, so the typed
				// getter always runs for it.
				case "RPUid": return RPUid;
				case "FinancialCenterUid": return (Row["FinancialCenterUid"] == DBNull.Value ? null : FinancialCenterUid);
				case "CustomerName": return (Row["CustomerName"] == DBNull.Value ? null : CustomerName);
				case "CustomerAddress1": return (Row["CustomerAddress1"] == DBNull.Value ? null : CustomerAddress1);
				case "CustomerAddress2": return (Row["CustomerAddress2"] == DBNull.Value ? null : CustomerAddress2);
				case "CustomerCity": return (Row["CustomerCity"] == DBNull.Value ? null : CustomerCity);
				case "CustomerState": return (Row["CustomerState"] == DBNull.Value ? null : CustomerState);
				case "CustomerZip": return (Row["CustomerZip"] == DBNull.Value ? null : CustomerZip);
				case "CustomerCountry": return (Row["CustomerCountry"] == DBNull.Value ? null : CustomerCountry);
				case "CustomerPhone": return (Row["CustomerPhone"] == DBNull.Value ? null : CustomerPhone);
				case "RemitToName": return (Row["RemitToName"] == DBNull.Value ? null : RemitToName);
				case "RemitToAddress1": return (Row["RemitToAddress1"] == DBNull.Value ? null : RemitToAddress1);
				case "RemitToAddress2": return (Row["RemitToAddress2"] == DBNull.Value ? null : RemitToAddress2);
				case "RemitToCity": return (Row["RemitToCity"] == DBNull.Value ? null : RemitToCity);
				case "RemitToState": return (Row["RemitToState"] == DBNull.Value ? null : RemitToState);
				case "RemitToZip": return (Row["RemitToZip"] == DBNull.Value ? null : RemitToZip);
				case "RemitToCountry": return (Row["RemitToCountry"] == DBNull.Value ? null : RemitToCountry);
				case "RPID": return (Row["RPID"] == DBNull.Value ? null : RPID);
				case "RPName": return (Row["RPName"] == DBNull.Value ? null : RPName);
				case "RPAddress1": return (Row["RPAddress1"] == DBNull.Value ? null : RPAddress1);
				case "RPAddress2": return (Row["RPAddress2"] == DBNull.Value ? null : RPAddress2);
				case "RPCity": return (Row["RPCity"] == DBNull.Value ? null : RPCity);
				case "RPState": return (Row["RPState"] == DBNull.Value ? null : RPState);
				case "RPZip": return (Row["RPZip"] == DBNull.Value ? null : RPZip);
				case "RPCountry": return (Row["RPCountry"] == DBNull.Value ? null : RPCountry);
				case "RPEmail1": return (Row["RPEmail1"] == DBNull.Value ? null : RPEmail1);
				case "RPPhone1": return (Row["RPPhone1"] == DBNull.Value ? null : RPPhone1);
				case "RPLanguage": return (Row["RPLanguage"] == DBNull.Value ? null : RPLanguage);
				// The (object)null cast gives the conditional a common type with the boxed value
				// type; for a non-null date the NeoDate is boxed into the returned object.
				case "LastStatementDate": return (Row["LastStatementDate"] == DBNull.Value ? (object)null : LastStatementDate);
				case "StatementDate": return (Row["StatementDate"] == DBNull.Value ? null : StatementDate);
				case "DueDate": return (Row["DueDate"] == DBNull.Value ? null : DueDate);
				// For a stored 12.50 this returns a boxed decimal 12.50; for DBNull it returns
				// null rather than 0.
				case "StatementMinimumAmount": return (Row["StatementMinimumAmount"] == DBNull.Value ? (object)null : StatementMinimumAmount);
				case "MinimumPaymentDue": return (Row["MinimumPaymentDue"] == DBNull.Value ? (object)null : MinimumPaymentDue);
				case "AmountDue": return (Row["AmountDue"] == DBNull.Value ? (object)null : AmountDue);
				case "Balance": return (Row["Balance"] == DBNull.Value ? (object)null : Balance);
				case "TotalBalance": return (Row["TotalBalance"] == DBNull.Value ? (object)null : TotalBalance);
				case "PatientBalance": return (Row["PatientBalance"] == DBNull.Value ? (object)null : PatientBalance);
				case "InsuranceBalance": return (Row["InsuranceBalance"] == DBNull.Value ? (object)null : InsuranceBalance);
				case "Note": return (Row["Note"] == DBNull.Value ? null : Note);
				// CycleTrigger follows the same pattern, yielding a boxed int or null.
				case "CycleTrigger": return (Row["CycleTrigger"] == DBNull.Value ? (object)null : CycleTrigger);
				case "DunningMsg": return (Row["DunningMsg"] == DBNull.Value ? null : DunningMsg);
				case "Superbills": return (Row["Superbills"] == DBNull.Value ? null : Superbills);
				case "StatementFooter": return (Row["StatementFooter"] == DBNull.Value ? null : StatementFooter);
				case "PaymentTypes": return (Row["PaymentTypes"] == DBNull.Value ? null : PaymentTypes);
				// Names not listed here fall through to the base entity, so base-defined
				// properties stay reachable through this method.
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion

	}

	#endregion


	/// <summary>
	/// Typed wrapper over a related set of these entities; the new methods hide the base ones so
	/// callers receive lists typed to this entity instead of untyped results.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementResponsiblePartyByFinancialCenter_MainAccountRelation : ObjectRelationBase<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>
	{
		/// <summary>
		/// Binds the relation to the owning entity and relation name; the second overload also
		/// passes update and delete rules to the base.
		/// </summary>
		public ViewStatementResponsiblePartyByFinancialCenter_MainAccountRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public ViewStatementResponsiblePartyByFinancialCenter_MainAccountRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }


		/// <summary>
		/// Builds a fresh list from the entity map factory and has the base copy the related items
		/// into it and mark it read-only, so each call returns a separate list.
		/// </summary>
		public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> GetReadOnlyList() {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>();
			this.CopyToListAndMakeReadOnly(l);
			return l;
		}

		/// <summary>
		/// Copies the related items into a new list and sorts it by one property name in the given
		/// direction.
		/// </summary>
		public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> GetSortedList(string propName, SortDirection dir) {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>();
			this.CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <summary>
		/// Same as the single-name overload, but sorts by several property names passed as an
		/// array.
		/// </summary>
		public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> GetSortedList(string[] propertyNames, SortDirection dir) {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>();
			this.CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		/// <summary>
		/// Sorts the copied list with a caller-supplied comparer instead of property names.
		/// </summary>
		public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> GetSortedList(System.Collections.IComparer comparer) {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>();
			this.CopyToListAndSort(l, comparer);
			return l;
		}

        /// <summary>
        /// Delegates filtering to the base and casts the result; the cast throws
        /// InvalidCastException if the base returns a list of a different type.
        /// </summary>
        public new IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>)base.Find(qualifierFormat, parameters);
        }

	}

	/// <summary>
	/// Factory for looking up these view entities in a context; it only reads and reloads, with no
	/// create or delete methods shown.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementResponsiblePartyByFinancialCenter_MainAccountFactory : ObjectFactoryView<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>
	{
		/// <summary>
		/// The context given here is the one all lookups below run against.
		/// </summary>
		public ViewStatementResponsiblePartyByFinancialCenter_MainAccountFactory(ObjectContext context) : base(context) { }

		#region Additional Object Factory methods

        /// <summary>
        /// Delegates to ReloadObject with the Guid, so the entity is reloaded rather than served
        /// as-is.
        /// </summary>
        public ViewStatementResponsiblePartyByFinancialCenter_MainAccount ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(arg0);
        }

        /// <summary>
        /// Boxes the Guid so the call resolves to the base object-key overload rather than
        /// recursing into this method.
        /// </summary>
        public ViewStatementResponsiblePartyByFinancialCenter_MainAccount FindObject(System.Guid arg0)
        {
            return base.FindObject((object)arg0);
        }



        /// <summary>
        /// Thin typed pass-through to the base qualifier search.
        /// </summary>
        public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Formats the string and parameters into a Qualifier, then calls the Qualifier overload,
        /// so both overloads return the same result for the same filter.
        /// </summary>
        public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to this entity's list type.
        /// </summary>
        public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Casts the base result of fetching every object to this entity's list type.
        /// </summary>
        public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> FindAllObjects()
        {
            return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
        /// factory's own stored-procedure lookup, then casts the result.
        /// </summary>
        public IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>)Context.ReplaceEntityList(sSPName, args);
        }

		#endregion

	}
}
