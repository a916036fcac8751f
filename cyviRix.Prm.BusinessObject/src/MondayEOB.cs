/*
 * Maps each row of the read-only ViewBatchProcessDetailStatements view (IsView is true) onto a
 * typed entity built on the Neo framework. ViewBatchProcessDetailStatementsBase reads typed values
 * from the DataRow and ObjectContext it is given, and its nullable accessors take the context's
 * EntityObjectLock. ViewBatchProcessDetailStatementsMap describes the schema the framework works
 * from: column names, CLR and SQL types, sizes, the single Guid key and the DataTable layout. The
 * factory loads entities by key, qualifier or stored procedure, and the relation class turns a
 * related set into read-only or sorted lists. The same 25 column names are repeated as string
 * literals in nearly every member, so adding, renaming or removing a column means editing each of
 * those lists in step.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    using Neo.Core.Util;
    using cyviRix.Framework;
    using System.Diagnostics.CodeAnalysis;
    using System.Data.Common;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    
    /// <summary>
    /// Typed, read-only access to one row of the view. Every getter looks its column up by a string
    /// literal, so a name that drifts from the map's columns array or from WriteBasicSchema is not
    /// caught at compile time. It shows up at runtime instead, on whichever path touches that
    /// column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailStatementsBase : Neo.Framework.EntityObject<ViewBatchProcessDetailStatements> {
        
        /// <summary>
        /// The row and context are handed to the framework base class, which holds them. Row and
        /// Context are read by every accessor below, so the entity is only usable while that row
        /// remains in the context's table.
        /// </summary>
        public ViewBatchProcessDetailStatementsBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
              // Reads IsCreated and discards the value, so the getter runs once during
              // construction. Only whatever effects that getter has matter here; the value itself
              // is not kept.
              _ = this.IsCreated;
        }
        
        /// <summary>
        /// The plain getters pass the column name and a flag to GetRowValue. The flag is true for
        /// the required non-Guid columns and false for the three required Guid columns and for
        /// every nullable one. Keep that pairing when adding a column of the same kind.
        /// </summary>
        public virtual  System.Guid BatchProcessDetailUid {
            get {
                return this.GetRowValue<System.Guid>("BatchProcessDetailUid", false);
            }
        }
        
        public virtual  System.Guid BatchProcessUid {
            get {
                return this.GetRowValue<System.Guid>("BatchProcessUid", false);
            }
        }
        
        /// <summary>
        /// HasError and Generated are ints, not bools. They match the Int32 DataTable columns and
        /// the INTEGER type name in the map, so callers compare them numerically.
        /// </summary>
        public virtual  int HasError {
            get {
                return this.GetRowValue<int>("HasError", true);
            }
        }
        
        public virtual  int Generated {
            get {
                return this.GetRowValue<int>("Generated", true);
            }
        }
        
        public virtual  string Error {
            get {
                return this.GetRowValue<string>("Error", false);
            }
        }
        
        public virtual  System.Guid AccountResponsiblePartyUid {
            get {
                return this.GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
            }
        }
        
        public virtual  string AccountResponsiblePartyName {
            get {
                return this.GetRowValue<string>("AccountResponsiblePartyName", false);
            }
        }
        
        public virtual  string ArpLastName {
            get {
                return this.GetRowValue<string>("ArpLastName", true);
            }
        }
        
        public virtual  string ArpFirstName {
            get {
                return this.GetRowValue<string>("ArpFirstName", false);
            }
        }
        
        public virtual  bool Selected {
            get {
                return this.GetRowValue<bool>("Selected", true);
            }
        }
        
        /// <summary>
        /// For a DBNull balance, this plain getter returns whatever GetRowValue produces. Use
        /// PayerCreditBalanceNull when a missing value must be told apart from a real one.
        /// </summary>
        public virtual  decimal PayerCreditBalance {
            get {
                return this.GetRowValue<decimal>("PayerCreditBalance", false);
            }
        }
        
        /// <summary>
        /// Takes the context's read lock for emap.TableName, then checks the raw row for DBNull. It
        /// returns null in that case, and otherwise wraps the value from the typed getter, so
        /// callers get a Nullable&lt;decimal&gt; that shows whether the view had a value.
        /// </summary>
        public virtual  global::System.Nullable<decimal> PayerCreditBalanceNull {
            get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = base.Row["PayerCreditBalance"];
                    return ((v == global::System.DBNull.Value) ? (global::System.Nullable<decimal>)null : new global::System.Nullable<decimal>(this.PayerCreditBalance));
                });
            }
        }
        
        public virtual  string FinancialCenterName {
            get {
                return this.GetRowValue<string>("FinancialCenterName", false);
            }
        }
        
        public virtual  decimal Balance {
            get {
                return this.GetRowValue<decimal>("Balance", false);
            }
        }
        
        /// <summary>
        /// Same DBNull-to-null wrapper as PayerCreditBalanceNull, applied to Balance, which the
        /// schema also allows to be null.
        /// </summary>
        public virtual  global::System.Nullable<decimal> BalanceNull {
            get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = base.Row["Balance"];
                    return ((v == global::System.DBNull.Value) ? (global::System.Nullable<decimal>)null : new global::System.Nullable<decimal>(this.Balance));
                });
            }
        }
        
        public virtual  decimal ArpPatientBalance {
            get {
                return this.GetRowValue<decimal>("ArpPatientBalance", true);
            }
        }
        
        public virtual  decimal ArpPatientBalanceFinancialCenter {
            get {
                return this.GetRowValue<decimal>("ArpPatientBalanceFinancialCenter", true);
            }
        }
        
        /// <summary>
        /// Exposed as NeoDate even though WriteBasicSchema stores the column as DateTime.
        /// GetPropertyType reports NeoDate and GetPropertyTypeName reports DATE, so these three
        /// must agree when the column changes.
        /// </summary>
        public virtual  Neo.Core.NeoDate LastStatementDate {
            get {
                return this.GetRowValue<Neo.Core.NeoDate>("LastStatementDate", false);
            }
        }
        
        public virtual  bool SendPaperlessStatements {
            get {
                return this.GetRowValue<bool>("SendPaperlessStatements", false);
            }
        }
        
        /// <summary>
        /// Nullable companion for the bit column SendPaperlessStatements. The flag can be true,
        /// false or absent, and only this accessor exposes the third case.
        /// </summary>
        public virtual  global::System.Nullable<bool> SendPaperlessStatementsNull {
            get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = base.Row["SendPaperlessStatements"];
                    return ((v == global::System.DBNull.Value) ? (global::System.Nullable<bool>)null : new global::System.Nullable<bool>(this.SendPaperlessStatements));
                });
            }
        }
        
        /// <summary>
        /// Int16 to match the SMALLINT type name and the precision of 5 that the map reports for
        /// CompletionStatus.
        /// </summary>
        public virtual  System.Int16 CompletionStatus {
            get {
                return this.GetRowValue<System.Int16>("CompletionStatus", true);
            }
        }
        
        public virtual  bool IsSelectable {
            get {
                return this.GetRowValue<bool>("IsSelectable", false);
            }
        }
        
        /// <summary>
        /// Nullable companion for IsSelectable, built the same way as the other Null accessors,
        /// under the read lock.
        /// </summary>
        public virtual  global::System.Nullable<bool> IsSelectableNull {
            get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = base.Row["IsSelectable"];
                    return ((v == global::System.DBNull.Value) ? (global::System.Nullable<bool>)null : new global::System.Nullable<bool>(this.IsSelectable));
                });
            }
        }
        
        public virtual  string StatementStatus {
            get {
                return this.GetRowValue<string>("StatementStatus", true);
            }
        }
        
        /// <summary>
        /// The map marks LastViewed, and only LastViewed, with DateTimeBehavior.Utc. This getter
        /// converts the stored value to the machine's local time on the way out.
        /// </summary>
        public virtual  System.DateTime LastViewed {
            get {
                DateTime dt = this.GetRowValue<System.DateTime>("LastViewed", false);
                // DateTime.MinValue is passed through unchanged so it stays equal to MinValue.
                // ToLocalTime would shift it in zones east of UTC: at UTC+2 it would become 02:00
                // on the first day, and MinValue checks would fail. Any other value is converted;
                // for example, 10:00 stored as UTC reads as 12:00 at UTC+2.
                return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
            }
        }
        
        /// <summary>
        /// Delegates to LastViewed once the row is known not to be DBNull, so the nullable result
        /// is already in local time, with the same MinValue exception.
        /// </summary>
        public virtual  global::System.Nullable<System.DateTime> LastViewedNull {
            get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = base.Row["LastViewed"];
                    return ((v == global::System.DBNull.Value) ? (global::System.Nullable<System.DateTime>)null : new global::System.Nullable<System.DateTime>(this.LastViewed));
                });
            }
        }
        
        public virtual  System.Guid AttachmentUid {
            get {
                return this.GetRowValue<System.Guid>("AttachmentUid", false);
            }
        }
        
        public virtual  string ArpExternalID {
            get {
                return this.GetRowValue<string>("ArpExternalID", false);
            }
        }
        
        /// <summary>
        /// Read as NeoDate over a DateTime DataTable column, like LastStatementDate, and also
        /// reported as DATE by the map.
        /// </summary>
        public virtual  Neo.Core.NeoDate EmailSummarySentTime {
            get {
                return this.GetRowValue<Neo.Core.NeoDate>("EmailSummarySentTime", false);
            }
        }
        
        public virtual  string EmailSummaryStatus {
            get {
                return this.GetRowValue<string>("EmailSummaryStatus", false);
            }
        }
        
        /// <summary>
        /// Answers whether the named column holds DBNull, reading the raw row under the context's
        /// read lock for emap.TableName. The comparison is an exact, case-sensitive match on the
        /// property name, so "balance" does not match "Balance".
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                if ((propName == "BatchProcessDetailUid")) {
                    return base.Row["BatchProcessDetailUid"]==global::System.DBNull.Value;
                }
                if ((propName == "BatchProcessUid")) {
                    return base.Row["BatchProcessUid"]==global::System.DBNull.Value;
                }
                if ((propName == "HasError")) {
                    return base.Row["HasError"]==global::System.DBNull.Value;
                }
                if ((propName == "Generated")) {
                    return base.Row["Generated"]==global::System.DBNull.Value;
                }
                if ((propName == "Error")) {
                    return base.Row["Error"]==global::System.DBNull.Value;
                }
                if ((propName == "AccountResponsiblePartyUid")) {
                    return base.Row["AccountResponsiblePartyUid"]==global::System.DBNull.Value;
                }
                if ((propName == "AccountResponsiblePartyName")) {
                    return base.Row["AccountResponsiblePartyName"]==global::System.DBNull.Value;
                }
                if ((propName == "ArpLastName")) {
                    return base.Row["ArpLastName"]==global::System.DBNull.Value;
                }
                if ((propName == "ArpFirstName")) {
                    return base.Row["ArpFirstName"]==global::System.DBNull.Value;
                }
                if ((propName == "Selected")) {
                    return base.Row["Selected"]==global::System.DBNull.Value;
                }
                if ((propName == "PayerCreditBalance")) {
                    return base.Row["PayerCreditBalance"]==global::System.DBNull.Value;
                }
                if ((propName == "FinancialCenterName")) {
                    return base.Row["FinancialCenterName"]==global::System.DBNull.Value;
                }
                if ((propName == "Balance")) {
                    return base.Row["Balance"]==global::System.DBNull.Value;
                }
                if ((propName == "ArpPatientBalance")) {
                    return base.Row["ArpPatientBalance"]==global::System.DBNull.Value;
                }
                if ((propName == "ArpPatientBalanceFinancialCenter")) {
                    return base.Row["ArpPatientBalanceFinancialCenter"]==global::System.DBNull.Value;
                }
                if ((propName == "LastStatementDate")) {
                    return base.Row["LastStatementDate"]==global::System.DBNull.Value;
                }
                if ((propName == "SendPaperlessStatements")) {
                    return base.Row["SendPaperlessStatements"]==global::System.DBNull.Value;
                }
                if ((propName == "CompletionStatus")) {
                    return base.Row["CompletionStatus"]==global::System.DBNull.Value;
                }
                if ((propName == "IsSelectable")) {
                    return base.Row["IsSelectable"]==global::System.DBNull.Value;
                }
                if ((propName == "StatementStatus")) {
                    return base.Row["StatementStatus"]==global::System.DBNull.Value;
                }
                if ((propName == "LastViewed")) {
                    return base.Row["LastViewed"]==global::System.DBNull.Value;
                }
                if ((propName == "AttachmentUid")) {
                    return base.Row["AttachmentUid"]==global::System.DBNull.Value;
                }
                if ((propName == "ArpExternalID")) {
                    return base.Row["ArpExternalID"]==global::System.DBNull.Value;
                }
                if ((propName == "EmailSummarySentTime")) {
                    return base.Row["EmailSummarySentTime"]==global::System.DBNull.Value;
                }
                if ((propName == "EmailSummaryStatus")) {
                    return base.Row["EmailSummaryStatus"]==global::System.DBNull.Value;
                }
                // Any name not in the list, including a misspelling or different casing, returns
                // false. An unknown property therefore looks as if it holds a value rather than
                // raising an error.
                return false;
            });
        }
        
        /// <summary>
        /// True only when all 11 columns that IsRequired lists are non-DBNull. The nullable columns
        /// are not checked. If IsRequired changes, this chain must change with it, because the two
        /// lists are kept separately.
        /// </summary>
        public override bool IsComplete {
            get {
                return (((base.Row["BatchProcessDetailUid"]!=global::System.DBNull.Value) && ((base.Row["BatchProcessUid"]!=global::System.DBNull.Value) && ((base.Row["HasError"]!=global::System.DBNull.Value) && ((base.Row["Generated"]!=global::System.DBNull.Value) && ((base.Row["AccountResponsiblePartyUid"]!=global::System.DBNull.Value) && ((base.Row["ArpLastName"]!=global::System.DBNull.Value) && ((base.Row["Selected"]!=global::System.DBNull.Value) && ((base.Row["ArpPatientBalance"]!=global::System.DBNull.Value) && ((base.Row["ArpPatientBalanceFinancialCenter"]!=global::System.DBNull.Value) && ((base.Row["CompletionStatus"]!=global::System.DBNull.Value) && (base.Row["StatementStatus"]!=global::System.DBNull.Value))))))))))) ? true : false);
            }
        }
        
        /// <summary>
        /// Untyped access by property name, used where callers pick a property at runtime. It
        /// returns null for a DBNull column and the boxed typed value otherwise. Names it does not
        /// know go to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            // BatchProcessDetailUid, BatchProcessUid and AccountResponsiblePartyUid are required
            // columns. They are returned through their typed getters with no DBNull test, unlike
            // the nullable columns below.
            if ((propName == "BatchProcessDetailUid")) {
                return this.BatchProcessDetailUid;
            }
            if ((propName == "BatchProcessUid")) {
                return this.BatchProcessUid;
            }
            // The (object) cast gives both branches of the conditional the type object, so null
            // and a boxed int can share one expression. Without it, int and null have no common
            // type.
            if ((propName == "HasError")) {
                return (base.Row["HasError"] == global::System.DBNull.Value) ? null : (object)this.HasError;
            }
            if ((propName == "Generated")) {
                return (base.Row["Generated"] == global::System.DBNull.Value) ? null : (object)this.Generated;
            }
            if ((propName == "Error")) {
                return (base.Row["Error"] == global::System.DBNull.Value) ? null : this.Error;
            }
            if ((propName == "AccountResponsiblePartyUid")) {
                return this.AccountResponsiblePartyUid;
            }
            if ((propName == "AccountResponsiblePartyName")) {
                return (base.Row["AccountResponsiblePartyName"] == global::System.DBNull.Value) ? null : this.AccountResponsiblePartyName;
            }
            if ((propName == "ArpLastName")) {
                return (base.Row["ArpLastName"] == global::System.DBNull.Value) ? null : this.ArpLastName;
            }
            if ((propName == "ArpFirstName")) {
                return (base.Row["ArpFirstName"] == global::System.DBNull.Value) ? null : this.ArpFirstName;
            }
            if ((propName == "Selected")) {
                return (base.Row["Selected"] == global::System.DBNull.Value) ? null : (object)this.Selected;
            }
            if ((propName == "PayerCreditBalance")) {
                return (base.Row["PayerCreditBalance"] == global::System.DBNull.Value) ? null : (object)this.PayerCreditBalance;
            }
            if ((propName == "FinancialCenterName")) {
                return (base.Row["FinancialCenterName"] == global::System.DBNull.Value) ? null : this.FinancialCenterName;
            }
            if ((propName == "Balance")) {
                return (base.Row["Balance"] == global::System.DBNull.Value) ? null : (object)this.Balance;
            }
            if ((propName == "ArpPatientBalance")) {
                return (base.Row["ArpPatientBalance"] == global::System.DBNull.Value) ? null : (object)this.ArpPatientBalance;
            }
            if ((propName == "ArpPatientBalanceFinancialCenter")) {
                return (base.Row["ArpPatientBalanceFinancialCenter"] == global::System.DBNull.Value) ? null : (object)this.ArpPatientBalanceFinancialCenter;
            }
            if ((propName == "LastStatementDate")) {
                return (base.Row["LastStatementDate"] == global::System.DBNull.Value) ? null : (object)this.LastStatementDate;
            }
            if ((propName == "SendPaperlessStatements")) {
                return (base.Row["SendPaperlessStatements"] == global::System.DBNull.Value) ? null : (object)this.SendPaperlessStatements;
            }
            if ((propName == "CompletionStatus")) {
                return (base.Row["CompletionStatus"] == global::System.DBNull.Value) ? null : (object)this.CompletionStatus;
            }
            if ((propName == "IsSelectable")) {
                return (base.Row["IsSelectable"] == global::System.DBNull.Value) ? null : (object)this.IsSelectable;
            }
            if ((propName == "StatementStatus")) {
                return (base.Row["StatementStatus"] == global::System.DBNull.Value) ? null : this.StatementStatus;
            }
            if ((propName == "LastViewed")) {
                return (base.Row["LastViewed"] == global::System.DBNull.Value) ? null : (object)this.LastViewed;
            }
            if ((propName == "AttachmentUid")) {
                return this.AttachmentUid;
            }
            if ((propName == "ArpExternalID")) {
                return (base.Row["ArpExternalID"] == global::System.DBNull.Value) ? null : this.ArpExternalID;
            }
            if ((propName == "EmailSummarySentTime")) {
                return (base.Row["EmailSummarySentTime"] == global::System.DBNull.Value) ? null : (object)this.EmailSummarySentTime;
            }
            if ((propName == "EmailSummaryStatus")) {
                return (base.Row["EmailSummaryStatus"] == global::System.DBNull.Value) ? null : this.EmailSummaryStatus;
            }
            // Unknown names fall through to Neo.Framework.EntityObject's GetProperty, so
            // properties it defines still resolve through this method.
            return base.GetProperty(propName);
        }
    }
    
    /// <summary>
    /// Wraps a named relation from an owning entity and turns its members into lists of this entity
    /// type. Each method asks the context's EntityMapFactory for a new list and lets the base class
    /// fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailStatementsRelation : ObjectRelationBase<ViewBatchProcessDetailStatements> {
        
        public ViewBatchProcessDetailStatementsRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// This overload also passes the update and delete Rules to ObjectRelationBase. The
        /// two-argument constructor leaves them to the base class.
        /// </summary>
        public ViewBatchProcessDetailStatementsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Returns a new list object on each call, filled from the relation and then made
        /// read-only. Callers cannot add to or remove from the result.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailStatements> GetReadOnlyList() {
            global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatements>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Sorts by one property name in the given direction. The name is matched against this
        /// entity's properties, so it should be one of the 25 columns in the map.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailStatements> GetSortedList(string propName, SortDirection dir) {
            global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatements>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts by several property names with one shared direction. The order of propertyNames
        /// sets which key is compared first.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailStatements> GetSortedList(string[] propertyNames, SortDirection dir) {
            global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatements>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts with a caller-supplied IComparer for orderings that property names cannot express.
        /// The comparer receives entities of this type.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailStatements> GetSortedList(System.Collections.IComparer comparer) {
            global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatements>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        ///      Finds a list of ViewBatchProcessDetailStatements objects
        ///      based on a passed in qualifier.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> Find(string qualifierFormat, params object[] parameters) {
            // The base returns a general list type. The cast narrows it and throws
            // InvalidCastException if the base ever returns a list of another type.
            return ((global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Entry point for loading these entities through an ObjectContext. Every lookup goes through
    /// ObjectFactoryView or through the context itself, and results come back as typed entity
    /// lists.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailStatementsFactory : ObjectFactoryView<ViewBatchProcessDetailStatements> {
        
        public ViewBatchProcessDetailStatementsFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// Calls ReloadObject, not a method named Replace. The key array has a single element
        /// because the map's primary key is only BatchProcessDetailUid, so the Guid must be that
        /// column's value.
        /// </summary>
        public ViewBatchProcessDetailStatements ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Looks up one entity by its BatchProcessDetailUid, passed as the one-element key array
        /// that the single-column primary key requires.
        /// </summary>
        public ViewBatchProcessDetailStatements FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Typed overload that returns the base factory's result for a prepared Qualifier. The
        /// string overload below ends here too.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailStatements> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        ///      Finds a list of ViewBatchProcessDetailStatements objects
        ///      based on a passed in qualifier.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> Find(string qualifierFormat, params object[] parameters) {
            // Qualifier.Format builds the qualifier from the format text and the parameters.
            // Delegating to Find(Qualifier) means both overloads share one query path.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        
        /// <summary>
        ///      Fetches a ViewBatchProcessDetailStatements-object list based on the the a passed in stored procedure.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <param name="args">The arguments of the stored procedure call</param>
        public global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> FetchEntityList(string sSPName, params object[] args) {
            // The base stored-procedure lookup returns an untyped list, which is cast to this
            // entity's list type. The cast throws if the procedure's rows come back as another
            // entity type.
            return ((global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        /// <summary>
        /// Loads every row of the view through the base factory and casts the result to the typed
        /// list.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> FindAllObjects() {
            return ((global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Unlike the other lookups, this goes straight to Context.ReplaceEntityList with the
        /// stored-procedure name and arguments, and then casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailStatements> ReplaceEntityList(string sSPName, params object[] args) {
            return ((global::Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
    }
    
    /// <summary>
    /// Schema description of the view for the Neo framework. It gives the names, types, sizes, key
    /// and DataTable layout that the entity, factory and relation classes rely on, and its
    /// per-property answers must stay in step with the getters in
    /// ViewBatchProcessDetailStatementsBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailStatementsMap : Neo.Framework.EntityMap {
        /// <summary>
        /// A single-column key. FindObject and ReplaceObject therefore pass one Guid, and
        /// WriteBasicSchema sets the same column as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "BatchProcessDetailUid"};
        /// <summary>
        /// All 25 view columns, in the same order as attributes and as the columns WriteBasicSchema
        /// adds. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "BatchProcessDetailUid",
            "BatchProcessUid",
            "HasError",
            "Generated",
            "Error",
            "AccountResponsiblePartyUid",
            "AccountResponsiblePartyName",
            "ArpLastName",
            "ArpFirstName",
            "Selected",
            "PayerCreditBalance",
            "FinancialCenterName",
            "Balance",
            "ArpPatientBalance",
            "ArpPatientBalanceFinancialCenter",
            "LastStatementDate",
            "SendPaperlessStatements",
            "CompletionStatus",
            "IsSelectable",
            "StatementStatus",
            "LastViewed",
            "AttachmentUid",
            "ArpExternalID",
            "EmailSummarySentTime",
            "EmailSummaryStatus"};
        /// <summary>
        /// Same names in the same order as columns, because every column is mapped straight to a
        /// property of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "BatchProcessDetailUid",
            "BatchProcessUid",
            "HasError",
            "Generated",
            "Error",
            "AccountResponsiblePartyUid",
            "AccountResponsiblePartyName",
            "ArpLastName",
            "ArpFirstName",
            "Selected",
            "PayerCreditBalance",
            "FinancialCenterName",
            "Balance",
            "ArpPatientBalance",
            "ArpPatientBalanceFinancialCenter",
            "LastStatementDate",
            "SendPaperlessStatements",
            "CompletionStatus",
            "IsSelectable",
            "StatementStatus",
            "LastViewed",
            "AttachmentUid",
            "ArpExternalID",
            "EmailSummarySentTime",
            "EmailSummaryStatus"};
        /// <summary>
        /// The view declares no relations. This matches GetRelationInfos returning an empty table
        /// and GetPropertyRelationInfo returning null for every name.
        /// </summary>
        private static readonly string[] relations = new string[] {
            };
        private static readonly string[] uniqueindexes = new string[] {
            };
        private static readonly string[] largeProperties = new string[] {
            };
        /// <summary>
        /// A static dictionary, so every instance of the map shares it. It starts empty and nothing
        /// here adds to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// No class mapping: this stays null and ClassMapColumn also returns null, so every row
        /// maps to the single entity type.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        
        /// <summary>
        /// Wraps any sequence of entities in a new typed list. A null argument gives an empty list
        /// rather than an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            global::Neo.Framework.EntityObjectList<ViewBatchProcessDetailStatements> saveList = new global::Neo.Framework.EntityObjectList<ViewBatchProcessDetailStatements>();
            // The cast lets AddRange take the IEnumerable. Each item must be a
            // ViewBatchProcessDetailStatements for the collection to accept it.
            if ((list != null)) {
                ((EntityObjectCollection<ViewBatchProcessDetailStatements>)(saveList)).AddRange(list);
            }
            return saveList;
        }
        
        /// <summary>
        /// ObjectType and ObjectTypeList form a pair: the entity type and the list type that
        /// CreateEntityList builds.
        /// </summary>
        public override System.Type ObjectType {
            get {
                return typeof(ViewBatchProcessDetailStatements);
            }
        }
        
        public override System.Type ObjectTypeList {
            get {
                return typeof(global::Neo.Framework.EntityObjectList<ViewBatchProcessDetailStatements>);
            }
        }
        
        /// <summary>
        /// The view's name as the framework sees it. IsView below marks it as a view rather than a
        /// table.
        /// </summary>
        public override string TableName {
            get {
                return "ViewBatchProcessDetailStatements";
            }
        }
        
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        public override IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// Together with the three Custom*Command properties returning false, this describes a view
        /// with no custom insert, update or delete commands.
        /// </summary>
        public override bool IsView {
            get {
                return true;
            }
        }

        public override bool IsUDFView {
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
        
        /// <summary>
        /// Null together with the null ClassMaps, meaning no column chooses between entity
        /// subtypes.
        /// </summary>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// The view has no unique indexes, so GetUniqueIndexColumns returns null for any name.
        /// Callers must handle null rather than an empty array.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Builds a new, empty Hashtable on each call, matching the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relations = new System.Collections.Hashtable(0);
            return relations;
        }
        
        /// <summary>
        /// New keys are Guids, matching the Guid type of BatchProcessDetailUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory DataTable that rows are loaded into. It adds the 25 columns in the
        /// order of the columns array, with CLR types that match GetPropertyType except for the two
        /// NeoDate properties, which are stored as DateTime.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            DataColumn col;
            col = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
            // Unique on the key column. Setting table.PrimaryKey at the end enforces uniqueness as
            // well, so two rows with the same BatchProcessDetailUid cannot both be loaded.
            col.Unique = true;
            col = table.Columns.Add("BatchProcessUid", typeof(System.Guid));
            col = table.Columns.Add("HasError", typeof(System.Int32));
            col = table.Columns.Add("Generated", typeof(System.Int32));
            col = table.Columns.Add("Error", typeof(string));
            // AllowDBNull is set to true on exactly the 14 columns that IsRequired does not list.
            // ADO.NET columns already allow DBNull by default, so the required columns are not
            // blocked from DBNull by the table. IsComplete and IsRequired are where that rule is
            // expressed.
            col.AllowDBNull = true;
            col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
            col = table.Columns.Add("AccountResponsiblePartyName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ArpLastName", typeof(string));
            col = table.Columns.Add("ArpFirstName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Selected", typeof(System.Boolean));
            col = table.Columns.Add("PayerCreditBalance", typeof(System.Decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("FinancialCenterName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Balance", typeof(System.Decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("ArpPatientBalance", typeof(System.Decimal));
            col = table.Columns.Add("ArpPatientBalanceFinancialCenter", typeof(System.Decimal));
            // Stored as DateTime while the entity exposes NeoDate. EmailSummarySentTime below
            // follows the same pattern.
            col = table.Columns.Add("LastStatementDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("SendPaperlessStatements", typeof(System.Boolean));
            col.AllowDBNull = true;
            col = table.Columns.Add("CompletionStatus", typeof(System.Int16));
            col = table.Columns.Add("IsSelectable", typeof(System.Boolean));
            col.AllowDBNull = true;
            col = table.Columns.Add("StatementStatus", typeof(string));
            // The column holds whatever the load puts there. The entity getter converts it to
            // local time, and the map reports Utc behaviour for it.
            col = table.Columns.Add("LastViewed", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("AttachmentUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ArpExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("EmailSummarySentTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("EmailSummaryStatus", typeof(string));
            col.AllowDBNull = true;
            // Setting PrimaryKey makes the DataTable index rows by BatchProcessDetailUid and keeps
            // that column unique and non-null.
            DataColumn[] pkcols = new DataColumn[1];
            pkcols[0] = table.Columns["BatchProcessDetailUid"];
            table.PrimaryKey = pkcols;
        }
        
        /// <summary>
        /// Linear scan of the 25 names using C# string equality, which is ordinal and
        /// case-sensitive.
        /// </summary>
        public override bool HasColumn(string propName) {
            string[] arrayOfString = columns;
            for (int i = 0, length = arrayOfString.Length; i < length; i++)
            {
                string col = arrayOfString[i];
                // For example, "Balance" matches entry 13 and returns true, while "balance"
                // matches nothing and the loop ends with false.
                if ((col == propName))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Lists the 11 columns the view always fills. It must match both the IsComplete chain and
        /// the columns left without AllowDBNull in WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName) {
            if ((propName == "BatchProcessDetailUid")) {
                return true;
            }
            if ((propName == "BatchProcessUid")) {
                return true;
            }
            if ((propName == "HasError")) {
                return true;
            }
            if ((propName == "Generated")) {
                return true;
            }
            if ((propName == "AccountResponsiblePartyUid")) {
                return true;
            }
            if ((propName == "ArpLastName")) {
                return true;
            }
            if ((propName == "Selected")) {
                return true;
            }
            if ((propName == "ArpPatientBalance")) {
                return true;
            }
            if ((propName == "ArpPatientBalanceFinancialCenter")) {
                return true;
            }
            if ((propName == "CompletionStatus")) {
                return true;
            }
            if ((propName == "StatementStatus")) {
                return true;
            }
            // Nullable columns and unknown names both report false, so this cannot be used to test
            // whether a name exists. HasColumn is for that.
            return false;
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Gives the declared maximum length of each VARCHAR column. For example, StatementStatus
        /// allows 16 characters and ArpExternalID 25.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            if ((propName == "AccountResponsiblePartyName")) {
                return 225;
            }
            if ((propName == "ArpLastName")) {
                return 100;
            }
            if ((propName == "ArpFirstName")) {
                return 50;
            }
            if ((propName == "FinancialCenterName")) {
                return 255;
            }
            if ((propName == "StatementStatus")) {
                return 16;
            }
            if ((propName == "ArpExternalID")) {
                return 25;
            }
            if ((propName == "EmailSummaryStatus")) {
                return 100;
            }
            // Every other name gets -1. That includes the TEXT column Error, the numeric, date and
            // Guid columns, and names that do not exist.
            return -1;
        }
        
        /// <summary>
        /// Only the two DECIMAL columns report a scale. The MONEY columns and everything else get
        /// -1.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            if ((propName == "ArpPatientBalance")) {
                return 1;
            }
            if ((propName == "ArpPatientBalanceFinancialCenter")) {
                return 1;
            }
            return -1;
        }
        
        /// <summary>
        /// Precision for the numeric columns: 10 for the INTEGER flags, 19 for the MONEY balances,
        /// 5 for SMALLINT and 1 for the two DECIMAL columns. Any other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            if ((propName == "HasError")) {
                return 10;
            }
            if ((propName == "Generated")) {
                return 10;
            }
            if ((propName == "PayerCreditBalance")) {
                return 19;
            }
            if ((propName == "Balance")) {
                return 19;
            }
            if ((propName == "ArpPatientBalance")) {
                return 1;
            }
            if ((propName == "ArpPatientBalanceFinancialCenter")) {
                return 1;
            }
            if ((propName == "CompletionStatus")) {
                return 5;
            }
            return -1;
        }
        
        /// <summary>
        /// LastViewed is the only Utc column. Every other name, including unknown ones, gets Local,
        /// which fits the getter converting only LastViewed with ToLocalTime.
        /// </summary>
        public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return ((propName == "LastViewed")) ? global::Neo.Core.DateTimeBehavior.Utc : global::Neo.Core.DateTimeBehavior.Local;
        }
        
        /// <summary>
        /// Gives the SQL type name for each of the 25 columns. These agree with the CLR types in
        /// GetPropertyType, for example MONEY to decimal, BIT to bool and DATE to NeoDate.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            if ((propName == "BatchProcessDetailUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "BatchProcessUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "HasError")) {
                return "INTEGER";
            }
            if ((propName == "Generated")) {
                return "INTEGER";
            }
            if ((propName == "Error")) {
                return "TEXT";
            }
            if ((propName == "AccountResponsiblePartyUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "AccountResponsiblePartyName")) {
                return "VARCHAR";
            }
            if ((propName == "ArpLastName")) {
                return "VARCHAR";
            }
            if ((propName == "ArpFirstName")) {
                return "VARCHAR";
            }
            if ((propName == "Selected")) {
                return "BIT";
            }
            if ((propName == "PayerCreditBalance")) {
                return "MONEY";
            }
            if ((propName == "FinancialCenterName")) {
                return "VARCHAR";
            }
            if ((propName == "Balance")) {
                return "MONEY";
            }
            if ((propName == "ArpPatientBalance")) {
                return "DECIMAL";
            }
            if ((propName == "ArpPatientBalanceFinancialCenter")) {
                return "DECIMAL";
            }
            if ((propName == "LastStatementDate")) {
                return "DATE";
            }
            if ((propName == "SendPaperlessStatements")) {
                return "BIT";
            }
            if ((propName == "CompletionStatus")) {
                return "SMALLINT";
            }
            if ((propName == "IsSelectable")) {
                return "BIT";
            }
            if ((propName == "StatementStatus")) {
                return "VARCHAR";
            }
            if ((propName == "LastViewed")) {
                return "DATETIME";
            }
            if ((propName == "AttachmentUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "ArpExternalID")) {
                return "VARCHAR";
            }
            if ((propName == "EmailSummarySentTime")) {
                return "DATE";
            }
            if ((propName == "EmailSummaryStatus")) {
                return "VARCHAR";
            }
            // Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
            // falling back to the base class. Callers should check HasColumn first.
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        
        /// <summary>
        /// The CLR type of each property, matching the typed getters of the base entity class.
        /// Unknown names go to the base EntityMap rather than throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            if ((propName == "BatchProcessDetailUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "BatchProcessUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "HasError")) {
                return typeof(int);
            }
            if ((propName == "Generated")) {
                return typeof(int);
            }
            if ((propName == "Error")) {
                return typeof(string);
            }
            if ((propName == "AccountResponsiblePartyUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "AccountResponsiblePartyName")) {
                return typeof(string);
            }
            if ((propName == "ArpLastName")) {
                return typeof(string);
            }
            if ((propName == "ArpFirstName")) {
                return typeof(string);
            }
            if ((propName == "Selected")) {
                return typeof(bool);
            }
            if ((propName == "PayerCreditBalance")) {
                return typeof(decimal);
            }
            if ((propName == "FinancialCenterName")) {
                return typeof(string);
            }
            if ((propName == "Balance")) {
                return typeof(decimal);
            }
            if ((propName == "ArpPatientBalance")) {
                return typeof(decimal);
            }
            if ((propName == "ArpPatientBalanceFinancialCenter")) {
                return typeof(decimal);
            }
            if ((propName == "LastStatementDate")) {
                return typeof(Neo.Core.NeoDate);
            }
            if ((propName == "SendPaperlessStatements")) {
                return typeof(bool);
            }
            if ((propName == "CompletionStatus")) {
                return typeof(System.Int16);
            }
            if ((propName == "IsSelectable")) {
                return typeof(bool);
            }
            if ((propName == "StatementStatus")) {
                return typeof(string);
            }
            if ((propName == "LastViewed")) {
                return typeof(System.DateTime);
            }
            if ((propName == "AttachmentUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "ArpExternalID")) {
                return typeof(string);
            }
            if ((propName == "EmailSummarySentTime")) {
                return typeof(Neo.Core.NeoDate);
            }
            if ((propName == "EmailSummaryStatus")) {
                return typeof(string);
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Null for every name, because the view has no relations.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, including valid columns. No property of this
        /// view has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
