/*
 * Exposes each row of a batch-document database view as a read-only entity, with a relation
 * wrapper and a factory for loading those rows. The entity's typed getters read columns through
 * GetRowValue. GetProperty and IsDBNullValue pick a column by comparing the property name string,
 * and GetProperty turns DBNull into null before a typed getter runs. IsComplete tests five columns
 * for DBNull. The relation class copies related rows into a fresh list and then sorts it or makes
 * it read-only. The factory wraps a single Guid into a one-element key array and passes qualifiers
 * and stored procedure calls through to the base view factory or the context.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    /// <summary>
    /// Read-only row over the ViewBatchProcessDetailPatientDocuments view: one generated document
    /// per batch detail, with its patient, visit, status and error. No setters.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailPatientDocumentsBase : EntityObject<ViewBatchProcessDetailPatientDocuments> {
        
        /// <summary>
        /// The row and context go straight to the base entity; the class keeps no state of its own
        /// beyond them.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) { }
        }
        
        public virtual System.Guid BatchProcessDetailUid {
            get {
                // GetProperty returns this Guid without first testing the column for DBNull, so a
                // null key column reaches GetRowValue with its false flag.
                return this.GetRowValue<System.Guid>("BatchProcessDetailUid", false);
            }
        }
        
        /// <summary>
        /// Same read as BatchProcessDetailUid, with the same false flag and no DBNull test in
        /// GetProperty.
        /// </summary>
        public virtual System.Guid BatchProcessUid {
            get {
                return this.GetRowValue<System.Guid>("BatchProcessUid", false);
            }
        }
        
        /// <summary>
        /// HasError and Generated are int columns read with the true flag, unlike the other
        /// columns. GetProperty returns null for DBNull before it reaches these getters.
        /// </summary>
        public virtual int HasError {
            get {
                // Callers get the raw int, so any test for zero or non-zero is theirs to make;
                // GetProperty boxes this same int or gives null.
                return this.GetRowValue<int>("HasError", true);
            }
        }
        
        public virtual int Generated {
            get {
                // Read like HasError, with the true flag, and reached through GetProperty only
                // after its DBNull test.
                return this.GetRowValue<int>("Generated", true);
            }
        }
        
        public virtual string Error {
            get {
                // Free text; GetProperty tests the column for DBNull before calling this getter.
                return this.GetRowValue<string>("Error", false);
            }
        }
        
        /// <summary>
        /// PatientUid is one of the five columns IsComplete requires, yet GetProperty returns it
        /// without a DBNull test.
        /// </summary>
        public virtual System.Guid PatientUid {
            get {
                return this.GetRowValue<System.Guid>("PatientUid", false);
            }
        }
        
        public virtual string PatientName {
            get {
                return this.GetRowValue<string>("PatientName", false);
            }
        }
        
        public virtual string LastName {
            get {
                return this.GetRowValue<string>("LastName", false);
            }
        }
        
        public virtual string FirstName {
            get {
                return this.GetRowValue<string>("FirstName", false);
            }
        }
        
        /// <summary>
        /// VisitUid is read like the other Guid keys, but IsComplete does not check it, so a
        /// complete row can still hold DBNull here.
        /// </summary>
        public virtual System.Guid VisitUid {
            get {
                return this.GetRowValue<System.Guid>("VisitUid", false);
            }
        }
        
        public virtual NeoDate VisitDate {
            get {
                // The value comes back as NeoDate; GetProperty tests DBNull first and otherwise
                // returns it boxed.
                return this.GetRowValue<NeoDate>("VisitDate", false);
            }
        }
        
        public virtual bool IsSelectable {
            get {
                // The plain bool has no way to show DBNull; use IsSelectableNull or GetProperty
                // when the column may be empty.
                return this.GetRowValue<bool>("IsSelectable", false);
            }
        }
        
        /// <summary>
        /// Gives null for DBNull instead of a bool, so an unknown value is not mistaken for false.
        /// </summary>
        public virtual System.Nullable<bool> IsSelectableNull {
            get {
                // The DBNull test and the call to IsSelectable both run inside one read lock keyed
                // on the entity map's table name, so the null test and the value come from the
                // same locked read.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                object v = this.Row["IsSelectable"];
                if ((v == DBNull.Value)) {
                    return null;
                }
                // This is reached only when the column holds a value: a stored true yields a
                // nullable holding true, while DBNull already returned null above.
                return new System.Nullable<bool>(this.IsSelectable);});
            }
        }
        
        /// <summary>
        /// AttachmentUid, FormattingModelUid and IsCompleted come from the view as text, so they
        /// are strings here, not Guid or bool.
        /// </summary>
        public virtual string AttachmentUid {
            get {
                // Kept as text; code that needs a Guid must parse it itself.
                return this.GetRowValue<string>("AttachmentUid", false);
            }
        }
        
        public virtual string IsCompleted {
            get {
                // The completion state is text here, so comparisons are string comparisons, not
                // bool tests.
                return this.GetRowValue<string>("IsCompleted", false);
            }
        }
        
        public virtual string FormattingModelName {
            get {
                return this.GetRowValue<string>("FormattingModelName", false);
            }
        }
        
        public virtual string FormattingModelUid {
            get {
                // Text, like AttachmentUid; FormattingModelName is the separate display column
                // beside it.
                return this.GetRowValue<string>("FormattingModelUid", false);
            }
        }
        
        public virtual string DocumentStatus {
            // Status arrives as text and is returned as read; no mapping to a fixed set of values
            // happens here.
            get {
                return this.GetRowValue<string>("DocumentStatus", false);
            }
        }
        
        /// <summary>
        /// Null check per column under the read lock. An unknown name returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // Each name is compared with == in turn, so the match is exact and case-sensitive; for
            // example, "hasError" falls through to the final false, as if the column held a value.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            if ((propName == "BatchProcessDetailUid")) {
                return (Row["BatchProcessDetailUid"] == DBNull.Value);
            }
            if ((propName == "BatchProcessUid")) {
                return (Row["BatchProcessUid"] == DBNull.Value);
            }
            if ((propName == "HasError")) {
                return (Row["HasError"] == DBNull.Value);
            }
            if ((propName == "Generated")) {
                return (Row["Generated"] == DBNull.Value);
            }
            if ((propName == "Error")) {
                return (Row["Error"] == DBNull.Value);
            }
            if ((propName == "PatientUid")) {
                return (Row["PatientUid"] == DBNull.Value);
            }
            if ((propName == "PatientName")) {
                return (Row["PatientName"] == DBNull.Value);
            }
            if ((propName == "LastName")) {
                return (Row["LastName"] == DBNull.Value);
            }
            if ((propName == "FirstName")) {
                return (Row["FirstName"] == DBNull.Value);
            }
            if ((propName == "VisitUid")) {
                return (Row["VisitUid"] == DBNull.Value);
            }
            if ((propName == "VisitDate")) {
                return (Row["VisitDate"] == DBNull.Value);
            }
            if ((propName == "IsSelectable")) {
                return (Row["IsSelectable"] == DBNull.Value);
            }
            if ((propName == "AttachmentUid")) {
                return (Row["AttachmentUid"] == DBNull.Value);
            }
            if ((propName == "IsCompleted")) {
                return (Row["IsCompleted"] == DBNull.Value);
            }
            if ((propName == "FormattingModelName")) {
                return (Row["FormattingModelName"] == DBNull.Value);
            }
            if ((propName == "FormattingModelUid")) {
                return (Row["FormattingModelUid"] == DBNull.Value);
            }
            if ((propName == "DocumentStatus")) {
                return (Row["DocumentStatus"] == DBNull.Value);
            }
            // Unmatched names stop here and never reach the base class, unlike GetProperty, which
            // hands them on.
            return false;});
        }
        
        /// <summary>
        /// Complete needs the two batch keys, both int flags and PatientUid. VisitUid and VisitDate
        /// are not checked.
        /// </summary>
        public override bool IsComplete {
            get {
                // Reads the row directly rather than through the read lock that IsDBNullValue and
                // IsSelectableNull take. For example, a row with every column set except
                // PatientUid is not complete, while a row whose Error, names, visit and document
                // columns are all DBNull still is.
                return ((((((Row["BatchProcessDetailUid"] != DBNull.Value) 
                            && (Row["BatchProcessUid"] != DBNull.Value)) 
                            && (Row["HasError"] != DBNull.Value)) 
                            && (Row["Generated"] != DBNull.Value)) 
                            && (Row["PatientUid"] != DBNull.Value)));
            }
        }
        
        /// <summary>
        /// Nullable columns map DBNull to null. The Guid columns BatchProcessDetailUid,
        /// BatchProcessUid, PatientUid and VisitUid return their typed value directly.
        /// </summary>
        public override object GetProperty(string propName) {
            // The names are tested one after another in column order; the first match returns and
            // any later branches are skipped.
            if ((propName == "BatchProcessDetailUid")) {
                return this.BatchProcessDetailUid;
            }
            if ((propName == "BatchProcessUid")) {
                return this.BatchProcessUid;
            }
            if ((propName == "HasError")) {
                // The DBNull test comes before the typed getter, so an empty HasError gives null
                // instead of reaching GetRowValue<int>.
                if ((Row["HasError"] == DBNull.Value)) {
                    return null;
                }
                return this.HasError;
            }
            if ((propName == "Generated")) {
                if ((Row["Generated"] == DBNull.Value)) {
                    return null;
                }
                return this.Generated;
            }
            if ((propName == "Error")) {
                if ((Row["Error"] == DBNull.Value)) {
                    return null;
                }
                return this.Error;
            }
            if ((propName == "PatientUid")) {
                return this.PatientUid;
            }
            if ((propName == "PatientName")) {
                if ((Row["PatientName"] == DBNull.Value)) {
                    return null;
                }
                return this.PatientName;
            }
            if ((propName == "LastName")) {
                if ((Row["LastName"] == DBNull.Value)) {
                    return null;
                }
                return this.LastName;
            }
            if ((propName == "FirstName")) {
                if ((Row["FirstName"] == DBNull.Value)) {
                    return null;
                }
                return this.FirstName;
            }
            if ((propName == "VisitUid")) {
                return this.VisitUid;
            }
            if ((propName == "VisitDate")) {
                if ((Row["VisitDate"] == DBNull.Value)) {
                    return null;
                }
                return this.VisitDate;
            }
            if ((propName == "IsSelectable")) {
                // Gives a boxed bool or null, the same result as IsSelectableNull, but without
                // taking the read lock.
                if ((Row["IsSelectable"] == DBNull.Value)) {
                    return null;
                }
                return this.IsSelectable;
            }
            if ((propName == "AttachmentUid")) {
                // The string columns follow the same pattern: null for DBNull, otherwise the
                // getter's text.
                if ((Row["AttachmentUid"] == DBNull.Value)) {
                    return null;
                }
                return this.AttachmentUid;
            }
            if ((propName == "IsCompleted")) {
                if ((Row["IsCompleted"] == DBNull.Value)) {
                    return null;
                }
                return this.IsCompleted;
            }
            if ((propName == "FormattingModelName")) {
                if ((Row["FormattingModelName"] == DBNull.Value)) {
                    return null;
                }
                return this.FormattingModelName;
            }
            if ((propName == "FormattingModelUid")) {
                if ((Row["FormattingModelUid"] == DBNull.Value)) {
                    return null;
                }
                return this.FormattingModelUid;
            }
            if ((propName == "DocumentStatus")) {
                if ((Row["DocumentStatus"] == DBNull.Value)) {
                    return null;
                }
                return this.DocumentStatus;
            }
            // Any name not listed above, including unknown ones, is resolved by the base entity.
            return base.GetProperty(propName);
        }
    }
    
    /// <summary>
    /// Relation wrapper for document rows; every list method returns a new list.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailPatientDocumentsRelation : ObjectRelationBase<ViewBatchProcessDetailPatientDocuments> {
        
        /// <summary>
        /// The owning entity and relation name are passed to the base; update and delete rules are
        /// left to the base defaults.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// The System.Data.Rule values set how updates and deletes of the owner carry over to
        /// related rows, as the base class applies them.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Read-only copy; the list cannot be changed.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocuments> GetReadOnlyList() {
            // Every call builds a new list from the entity map factory, so lists from separate
            // calls do not share state; the rows are copied in and the list is then frozen.
            IEntityObjectList<ViewBatchProcessDetailPatientDocuments> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocuments>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public IEntityObjectList<ViewBatchProcessDetailPatientDocuments> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            IEntityObjectList<ViewBatchProcessDetailPatientDocuments> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocuments>();
            // Sorts the fresh copy by one property name in the given direction; the relation's own
            // order is not touched.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public IEntityObjectList<ViewBatchProcessDetailPatientDocuments> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            IEntityObjectList<ViewBatchProcessDetailPatientDocuments> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocuments>();
            // Several property names give a sort on more than one key over the copied rows.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public IEntityObjectList<ViewBatchProcessDetailPatientDocuments> GetSortedList(IComparer comparer) {
            IEntityObjectList<ViewBatchProcessDetailPatientDocuments> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocuments>();
            // The comparer decides the order of the copied rows; the base sort receives it as
            // given.
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        public new IEntityObjectList<ViewBatchProcessDetailPatientDocuments> Find(string qualifierFormat, params object[] parameters) {
            // Hides the base Find and only casts its result to the typed list; the cast throws if
            // the base returns a list of another type.
            return ((IEntityObjectList<ViewBatchProcessDetailPatientDocuments>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Loads document rows. FindObject and ReplaceObject take one Guid, so the view's map must
    /// declare a single Guid key column.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailPatientDocumentsFactory : ObjectFactoryView<ViewBatchProcessDetailPatientDocuments> {
        
        /// <summary>
        /// The factory works against the given context, which the base view factory keeps.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// Forces a fresh read of this row from the database instead of using the cached copy.
        /// </summary>
        public ViewBatchProcessDetailPatientDocuments ReplaceObject(System.Guid arg0) {
            // The one Guid is wrapped as a one-element key array, because the base reload takes
            // its key values as an object array.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        public ViewBatchProcessDetailPatientDocuments FindObject(System.Guid arg0) {
            // Uses the same one-element key shape as ReplaceObject, but goes through
            // base.FindObject rather than the reload.
            return base.FindObject(new object[] {
                        arg0});
        }
        
        public new IEntityObjectList<ViewBatchProcessDetailPatientDocuments> Find(Qualifier q) {
            // Hides the base Find only to give it the typed return; the qualifier is passed on
            // unchanged.
            return base.Find(q);
        }
        
        public new IEntityObjectList<ViewBatchProcessDetailPatientDocuments> Find(string qualifierFormat, params object[] parameters) {
            // The values are bound as parameters of the Qualifier, not pasted into the text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Once built, the qualifier goes through the same base Find as the Qualifier overload.
            return base.Find(q);
        }
        
        public IEntityObjectList<ViewBatchProcessDetailPatientDocuments> FetchEntityList(string sSPName, params object[] args) {
            // The procedure name and its arguments go to the base FindStoredProcedure, and the
            // result is cast to the typed list.
            return ((IEntityObjectList<ViewBatchProcessDetailPatientDocuments>)(base.FindStoredProcedure(sSPName, args)));
        }

        public new IEntityObjectList<ViewBatchProcessDetailPatientDocuments> FindAllObjects() {
            // Hides the base FindAllObjects only to cast its result to the typed list.
            return ((IEntityObjectList<ViewBatchProcessDetailPatientDocuments>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Rows returned by the procedure replace the rows already held in the context for this
        /// type.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocuments> ReplaceEntityList(string sSPName, params object[] args) {
            // This call goes to the context rather than the base factory, and the untyped result
            // is cast to the typed list.
            return ((IEntityObjectList<ViewBatchProcessDetailPatientDocuments>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
    }
}
