/*
 * Maps one row of the Attachment Group table onto a typed entity object, and adds a typed to-many
 * relation collection and a factory for that entity. The constructor fills defaults into a newly
 * created row and then builds six child relations plus one foreign-key relation. Those relations
 * must be registered under the names the entity map knows. Columns are read and written through
 * typed properties, or by name through GetProperty and SetProperty, which map DBNull to and from
 * null. Direct row access in the constructor, the foreign-key getters, IsDBNullValue and the null
 * branches of SetProperty runs inside the context's EntityObjectLock, keyed by this entity map's
 * table name. The relation class and the factory forward to their Neo base classes and cast or
 * wrap the results as AttachmentGroup lists.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// An object representation of the 'Attachment Group' table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class AttachmentGroupBase : EntityObject<AttachmentGroup> {
        
        /// <summary>
        /// Child relation to Attachment objects, built in the constructor with update rule None and
        /// delete rule Cascade. Being readonly, the same instance is returned by
        /// AttachmentAttachmentGroup for the object's whole lifetime.
        /// </summary>
        private readonly AttachmentRelation _AttachmentAttachmentGroup;
        
        /// <summary>
        /// Child relation to ListLetter objects, built with update rule None and delete rule None.
        /// </summary>
        private readonly ListLetterRelation _ListLetterAttachmentGroup;
        
        /// <summary>
        /// Child relation to ListLetterModel objects, built with update rule None and delete rule
        /// None.
        /// </summary>
        private readonly ListLetterModelRelation _ListLetterModelAttachmentGroup;
        
        /// <summary>
        /// Child relation to ListPracticeForm objects, built with update rule None and delete rule
        /// None.
        /// </summary>
        private readonly ListPracticeFormRelation _ListPracticeFormAttachmentGroup;
        
        /// <summary>
        /// Child relation to RecordDisclosureAudit objects. It is the only relation here built with
        /// delete rule SetNull rather than None or Cascade.
        /// </summary>
        private readonly RecordDisclosureAuditRelation _RecordDisclosureAuditAttachmentGroup;
        
        /// <summary>
        /// Child relation to RelAttachmentGroup objects, built with update rule None and delete
        /// rule None.
        /// </summary>
        private readonly RelAttachmentGroupRelation _RelAttachmentGroupAttachmentGroup;
        
        #region Table Constructor
        /// <summary>
        /// The base constructor binds the row and the context first, so IsCreated, Context,
        /// EntityMap and Row are all available to the default-filling block and the relation setup
        /// below.
        /// </summary>
        public AttachmentGroupBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are applied only to newly created objects, and only to columns still
            // holding DBNull. Values the caller already put into the row are kept, and rows loaded
            // from storage are left untouched.
            if (this.IsCreated) {
                // All default writes happen under one write lock on this table's name, so the five
                // columns are filled as a single step.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {
                    if ((this.Row["AttachmentGroupUid"] == System.DBNull.Value)) {
                        // A new object with no key gets a fresh Guid here, which IsComplete later
                        // requires to be non-null.
                        this.Row["AttachmentGroupUid"] = System.Guid.NewGuid();
                    }
                    if ((this.Row["Inactive"] == System.DBNull.Value)) {
                        this.Row["Inactive"] = false;
                    }
                    if ((this.Row["UserDefined"] == System.DBNull.Value)) {
                        // The default is stored as a short, matching the short type that the
                        // UserDefined property reads back.
                        this.Row["UserDefined"] = ((short)(1));
                    }
                    if ((this.Row["StrikeOut"] == System.DBNull.Value)) {
                        this.Row["StrikeOut"] = false;
                    }
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        // The timestamp is stored in UTC. The LastModifiedDate getter converts it
                        // to local time, so in a UTC+2 zone a stored 10:00 reads back as 12:00.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // Each relation object is created and then registered under the same name, using the
            // relation info that the entity map holds for that name. The name string passed to the
            // constructor, to AddRelation and to GetRelationInfo has to match in all three places.
            this._AttachmentAttachmentGroup = new AttachmentRelation(this, "AttachmentAttachmentGroup", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.Attachment>("AttachmentAttachmentGroup", this.EntityMap.GetRelationInfo("AttachmentAttachmentGroup"), this._AttachmentAttachmentGroup);
            this._ListLetterAttachmentGroup = new ListLetterRelation(this, "ListLetterAttachmentGroup", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ListLetter>("ListLetterAttachmentGroup", this.EntityMap.GetRelationInfo("ListLetterAttachmentGroup"), this._ListLetterAttachmentGroup);
            this._ListLetterModelAttachmentGroup = new ListLetterModelRelation(this, "ListLetterModelAttachmentGroup", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ListLetterModel>("ListLetterModelAttachmentGroup", this.EntityMap.GetRelationInfo("ListLetterModelAttachmentGroup"), this._ListLetterModelAttachmentGroup);
            this._ListPracticeFormAttachmentGroup = new ListPracticeFormRelation(this, "ListPracticeFormAttachmentGroup", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ListPracticeForm>("ListPracticeFormAttachmentGroup", this.EntityMap.GetRelationInfo("ListPracticeFormAttachmentGroup"), this._ListPracticeFormAttachmentGroup);
            // With delete rule SetNull, deleting the group goes through the SetNull path for audit
            // rows rather than the Cascade path used for attachments.
            this._RecordDisclosureAuditAttachmentGroup = new RecordDisclosureAuditRelation(this, "RecordDisclosureAuditAttachmentGroup", System.Data.Rule.None, System.Data.Rule.SetNull);
            this.AddRelation<cyviRix.Prm.BusinessObject.RecordDisclosureAudit>("RecordDisclosureAuditAttachmentGroup", this.EntityMap.GetRelationInfo("RecordDisclosureAuditAttachmentGroup"), this._RecordDisclosureAuditAttachmentGroup);
            this._RelAttachmentGroupAttachmentGroup = new RelAttachmentGroupRelation(this, "RelAttachmentGroupAttachmentGroup", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelAttachmentGroup>("RelAttachmentGroupAttachmentGroup", this.EntityMap.GetRelationInfo("RelAttachmentGroupAttachmentGroup"), this._RelAttachmentGroupAttachmentGroup);
            // AttachmentType is registered without a relation object because this side holds the
            // foreign key. It is resolved on demand by the AttachmentType and
            // AttachmentTypePreferred properties from the AttachmentTypeUid column.
            this.AddRelation("AttachmentType", this.EntityMap.GetRelationInfo("AttachmentType"));
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Primary key column. The factory's CreateObject, FindObject and ReplaceObject all take
        /// this single Guid as the key.
        /// </summary>
        public virtual System.Guid AttachmentGroupUid {
            get {
                return this.GetRowValue<System.Guid>("AttachmentGroupUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("AttachmentGroupUid", value, true);
            }
        }
        
        /// <summary>
        /// Raw foreign-key value behind the AttachmentType and AttachmentTypePreferred properties.
        /// Setting it changes the column only, with no lookup of the related object.
        /// </summary>
        public virtual System.Guid AttachmentTypeUid {
            get {
                return this.GetRowValue<System.Guid>("AttachmentTypeUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("AttachmentTypeUid", value, false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual string Name {
            get {
                return this.GetRowValue<string>("Name", false);
            }
            set {
                this.SetRowValue<string>("Name", value, false);
            }
        }
        
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        public virtual bool StrikeOut {
            get {
                return this.GetRowValue<bool>("StrikeOut", true);
            }
            set {
                this.SetRowValue<bool>("StrikeOut", value, true);
            }
        }
        
        public virtual string StrikeOutNotes {
            get {
                return this.GetRowValue<string>("StrikeOutNotes", false);
            }
            set {
                this.SetRowValue<string>("StrikeOutNotes", value, false);
            }
        }
        
        public virtual Neo.Core.NeoDate EffectiveDate {
            get {
                return this.GetRowValue<NeoDate>("EffectiveDate", false);
            }
            set {
                // The setter passes the NeoDate's DateTime into the row, so the column holds a
                // plain DateTime, and the getter reads it back as NeoDate.
                this.SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false);
            }
        }
        
        /// <summary>
        /// The row holds UTC and the property exposes local time. DateTime.MinValue is passed
        /// through unconverted both ways, so that value survives a round trip without being shifted
        /// by the local offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime utcValue = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                return ((utcValue != System.DateTime.MinValue) ? utcValue.ToLocalTime() : utcValue);
            }
            set {
                // Convert.ChangeType on a DateTime returns the same value. ToUniversalTime then
                // treats Unspecified or Local kinds as local, so setting 12:00 local in a UTC+2
                // zone stores 10:00.
                System.DateTime localValue = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((localValue != System.DateTime.MinValue) ? localValue.ToUniversalTime() : localValue), true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        #endregion
        #region Foreign Keys
        /// <summary>
        /// Represents the foreign key relationship that refers to the
        /// 'AttachmentType' object with LoadRules.Preferred.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListAttachmentType AttachmentType {
            get {
                // Only the key read happens under the read lock. DBNull yields null, and otherwise
                // GetRelatedObject resolves the key through the relation named ListAttachmentType
                // outside the lock.
                object __rowValue = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["AttachmentTypeUid"];});
                if ((__rowValue != System.DBNull.Value)) {
                    return ((cyviRix.Prm.BusinessObject.ListAttachmentType)(this.GetRelatedObject("ListAttachmentType", __rowValue)));
                }
                else {
                    return null;
                }
            }
            set {
                // Both property setters hand the related object and the AttachmentTypeUid column
                // names to SetRelatedObject, so writes behave the same whichever getter is used
                // for reads.
                this.SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
            }
        }
        
        /// <summary>
        /// Represents the foreign key relationship that refers to the
        /// 'AttachmentType' object with LoadRules.Preferred.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListAttachmentType AttachmentTypePreferred {
            get {
                // Unlike AttachmentType, both the key read and the lookup run inside the read
                // lock. The lookup goes straight to Context.GetObjectFromTable with
                // LoadRules.Preferred instead of through GetRelatedObject.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {object __rowValue = this.Row["AttachmentTypeUid"];
                if ((__rowValue != System.DBNull.Value)) {
                    return ((cyviRix.Prm.BusinessObject.ListAttachmentType)(this.Context.GetObjectFromTable<ListAttachmentType>(__rowValue, Neo.Core.ObjectContext.LoadRules.Preferred)));
                }
                else {
                    return null;
                }});
            }
            set {
                this.SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
            }
        }
        #endregion
        #region Relations
        /// <summary>
        /// Gets an object representing the 'Attachment Attachment Group Reference' relation.
        /// </summary>
        public AttachmentRelation AttachmentAttachmentGroup {
            get {
                return this._AttachmentAttachmentGroup;
            }
        }
        /// <summary>
        /// Gets an object representing the 'List Letter Attachment Group Reference' relation.
        /// </summary>
        public ListLetterRelation ListLetterAttachmentGroup {
            get {
                return this._ListLetterAttachmentGroup;
            }
        }
        /// <summary>
        /// Gets an object representing the 'List Letter Model Attachment Group Reference' relation.
        /// </summary>
        public ListLetterModelRelation ListLetterModelAttachmentGroup {
            get {
                return this._ListLetterModelAttachmentGroup;
            }
        }
        /// <summary>
        /// Gets an object representing the 'List Practice Form Attachment Group Reference' relation.
        /// </summary>
        public ListPracticeFormRelation ListPracticeFormAttachmentGroup {
            get {
                return this._ListPracticeFormAttachmentGroup;
            }
        }
        /// <summary>
        /// Gets an object representing the 'Record Disclosure Audit Attachment Group Reference' relation.
        /// </summary>
        public RecordDisclosureAuditRelation RecordDisclosureAuditAttachmentGroup {
            get {
                return this._RecordDisclosureAuditAttachmentGroup;
            }
        }
        /// <summary>
        /// Gets an object representing the 'Rel Attachment Group Attachment Group Reference' relation.
        /// </summary>
        public RelAttachmentGroupRelation RelAttachmentGroupAttachmentGroup {
            get {
                return this._RelAttachmentGroupAttachmentGroup;
            }
        }
        #endregion
        #region Additional Functions
        /// <summary>
        /// Returns true if the value of the specified property is NULL.
        /// </summary>
        /// <param name="propName">The unqualified name of the property to check. For example, 'FirstName'.</param>
        public override bool IsDBNullValue(string propName) {
            // Returns true only when propName equals one of the eleven column names and that
            // column holds DBNull, using case-sensitive string comparison. For example, "Notes"
            // with a null column gives true, while "notes", "AttachmentType" or any unknown name
            // gives false without consulting the base class.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return (((propName == "AttachmentGroupUid") 
                        && (this.Row["AttachmentGroupUid"] == System.DBNull.Value)) 
                        || (((propName == "AttachmentTypeUid") 
                        && (this.Row["AttachmentTypeUid"] == System.DBNull.Value)) 
                        || (((propName == "Inactive") 
                        && (this.Row["Inactive"] == System.DBNull.Value)) 
                        || (((propName == "Name") 
                        && (this.Row["Name"] == System.DBNull.Value)) 
                        || (((propName == "Notes") 
                        && (this.Row["Notes"] == System.DBNull.Value)) 
                        || (((propName == "UserDefined") 
                        && (this.Row["UserDefined"] == System.DBNull.Value)) 
                        || (((propName == "StrikeOut") 
                        && (this.Row["StrikeOut"] == System.DBNull.Value)) 
                        || (((propName == "StrikeOutNotes") 
                        && (this.Row["StrikeOutNotes"] == System.DBNull.Value)) 
                        || (((propName == "EffectiveDate") 
                        && (this.Row["EffectiveDate"] == System.DBNull.Value)) 
                        || (((propName == "LastModifiedDate") 
                        && (this.Row["LastModifiedDate"] == System.DBNull.Value)) 
                        || ((propName == "LastModifiedByUid") 
                        && (this.Row["LastModifiedByUid"] == System.DBNull.Value))))))))))));});
        }
        
        /// <summary>
        /// Checks four of the five columns the constructor defaults, leaving out LastModifiedDate.
        /// A newly created object is therefore complete as soon as construction finishes, while a
        /// loaded row with a null Inactive, UserDefined, StrikeOut or key is not.
        /// </summary>
        public override bool IsComplete {
            get {
                return (((this.Row["AttachmentGroupUid"] != System.DBNull.Value) 
                            && ((this.Row["Inactive"] != System.DBNull.Value) 
                            && ((this.Row["UserDefined"] != System.DBNull.Value) 
                            && (this.Row["StrikeOut"] != System.DBNull.Value)))));
            }
        }
        
        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        public override object GetProperty(string propName) {
            // Each matched name returns immediately. The three Guid columns return the typed
            // getter directly, while every other column first checks the row and returns null for
            // DBNull instead of a typed default, so callers can tell an unset Name from an empty
            // one.
            if ((propName == "AttachmentGroupUid")) {
                return this.AttachmentGroupUid;
            }
            if ((propName == "AttachmentTypeUid")) {
                return this.AttachmentTypeUid;
            }
            if ((propName == "Inactive")) {
                if ((this.Row["Inactive"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.Inactive;
                }
            }
            if ((propName == "Name")) {
                if ((this.Row["Name"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.Name;
                }
            }
            if ((propName == "Notes")) {
                if ((this.Row["Notes"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.Notes;
                }
            }
            if ((propName == "UserDefined")) {
                if ((this.Row["UserDefined"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.UserDefined;
                }
            }
            if ((propName == "StrikeOut")) {
                if ((this.Row["StrikeOut"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.StrikeOut;
                }
            }
            if ((propName == "StrikeOutNotes")) {
                if ((this.Row["StrikeOutNotes"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.StrikeOutNotes;
                }
            }
            if ((propName == "EffectiveDate")) {
                if ((this.Row["EffectiveDate"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.EffectiveDate;
                }
            }
            if ((propName == "LastModifiedDate")) {
                if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return this.LastModifiedDate;
                }
            }
            if ((propName == "LastModifiedByUid")) {
                return this.LastModifiedByUid;
            }
            // The related ListAttachmentType is returned through the LoadRules.Preferred path, not
            // the Preferred one.
            if ((propName == "AttachmentType")) {
                return this.AttachmentType;
            }
            // Names not matched above, including the relation properties, fall through to the base
            // class.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            // For the three Guid columns a null value becomes Guid.Empty before conversion, so
            // SetProperty never writes DBNull into them. Every other column maps null to DBNull.
            // Strings that Convert.ChangeType can parse to a Guid are accepted.
            if ((propName == "AttachmentGroupUid")) {
                this.AttachmentGroupUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                return;
            }
            if ((propName == "AttachmentTypeUid")) {
                this.AttachmentTypeUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                return;
            }
            if ((propName == "Inactive")) {
                if ((value == null)) {
                    // Null is written straight into the row under the write lock, bypassing the
                    // typed setter, because the typed setters take non-nullable values.
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["Inactive"] = System.DBNull.Value;});
                }
                else {
                    // Convert.ChangeType accepts convertible inputs such as the string "true" or
                    // the integer 1, both giving true. An unparsable string throws instead of
                    // leaving the column unchanged.
                    this.Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                }
                return;
            }
            if ((propName == "Name")) {
                if ((value == null)) {
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["Name"] = System.DBNull.Value;});
                }
                else {
                    this.Name = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "Notes")) {
                if ((value == null)) {
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["Notes"] = System.DBNull.Value;});
                }
                else {
                    this.Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "UserDefined")) {
                if ((value == null)) {
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["UserDefined"] = System.DBNull.Value;});
                }
                else {
                    // The value goes through Convert.ChangeType to short. An integer outside the
                    // short range, such as 70000, throws OverflowException before the column is
                    // touched.
                    this.UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                }
                return;
            }
            if ((propName == "StrikeOut")) {
                if ((value == null)) {
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["StrikeOut"] = System.DBNull.Value;});
                }
                else {
                    this.StrikeOut = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                }
                return;
            }
            if ((propName == "StrikeOutNotes")) {
                if ((value == null)) {
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["StrikeOutNotes"] = System.DBNull.Value;});
                }
                else {
                    this.StrikeOutNotes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "EffectiveDate")) {
                if ((value == null)) {
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["EffectiveDate"] = System.DBNull.Value;});
                }
                else {
                    // EffectiveDate is the only column built through a NeoDate constructor instead
                    // of Convert.ChangeType, so accepted input types are those NeoDate takes.
                    this.EffectiveDate = new NeoDate(value);
                }
                return;
            }
            if ((propName == "LastModifiedDate")) {
                if ((value == null)) {
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, () => {return this.Row["LastModifiedDate"] = System.DBNull.Value;});
                }
                else {
                    // Goes through the property setter, so the incoming value is treated as local
                    // time and stored as UTC, like a direct assignment to LastModifiedDate.
                    this.LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                }
                return;
            }
            if ((propName == "LastModifiedByUid")) {
                this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                return;
            }
            // Unmatched names are delegated to the base class.
            base.SetProperty(propName, value);
        }
        #endregion
    }
    
    /// <summary>
    /// Defines the to-many relationship between <see cref="Neo.Core.IEntityObject"/> and
    /// <see cref="AttachmentGroup"/> objects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class AttachmentGroupRelation : ObjectRelationBase<AttachmentGroup> {
        
        /// <summary>
        /// Typed view over one to-many relation of AttachmentGroup objects, owned by the entity
        /// passed as eo. The four-argument constructor also carries the update and delete rules to
        /// the base relation.
        /// </summary>
        public AttachmentGroupRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        public AttachmentGroupRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Gets a read-only version of the list.
        /// </summary>
        public Neo.Core.IEntityObjectList<AttachmentGroup> GetReadOnlyList() {
            // Each list method creates a fresh list from the entity map factory and fills it from
            // the relation. Callers get a separate list, and the relation's own contents are not
            // reordered or locked.
            Neo.Core.IEntityObjectList<AttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AttachmentGroup>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Gets a sorted list.
        /// </summary>
        public Neo.Core.IEntityObjectList<AttachmentGroup> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<AttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AttachmentGroup>();
            // Sorts on a single property name in the given direction, through the base
            // CopyToListAndSort.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Gets a sorted list based on multiple columns.
        /// </summary>
        public Neo.Core.IEntityObjectList<AttachmentGroup> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<AttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AttachmentGroup>();
            // Several property names share the single direction dir.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Gets a sorted list.
        /// </summary>
        public Neo.Core.IEntityObjectList<AttachmentGroup> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<AttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AttachmentGroup>();
            // Ordering is entirely up to the caller's IComparer.
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Finds a subset of objects in the list using a qualifier string.
        /// </summary>
        /// <param name="qualifierFormat">Format used to build the qualifier.</param>
        /// <param name="parameters">Parameters inserted into the qualifierFormat.</param>
        public Neo.Core.IEntityObjectList<AttachmentGroup> Find(string qualifierFormat, params object[] parameters) {
            // The base Find result is cast to the typed list interface. Qualifier parsing and
            // matching happen in the base class.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.AttachmentGroup>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// An object factory for <see cref="AttachmentGroup"/> objects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class AttachmentGroupFactory : ObjectFactoryTable<AttachmentGroup> {
        
        /// <summary>
        /// Typed factory bound to one ObjectContext. Every method forwards to ObjectFactoryTable or
        /// to the context, wrapping single Guid keys or casting list results.
        /// </summary>
        public AttachmentGroupFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// The single Guid is wrapped in a one-element array because the base methods take
        /// composite keys as object arrays.
        /// </summary>
        public AttachmentGroup CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Forwards to the base ReloadObject with the key wrapped in a one-element array.
        /// </summary>
        public AttachmentGroup ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        public AttachmentGroup FindObject(System.Guid arg0) {
            // Looks up an object by its single Guid key through the base FindObject.
            return base.FindObject(new object[] {
                        arg0});
        }
        
        public Neo.Core.IEntityObjectList<AttachmentGroup> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<AttachmentGroup> Find(string qualifierFormat, params object[] parameters) {
            // The format string and its parameters are combined by Qualifier.Format first, and the
            // resulting qualifier then goes through the same base Find as the Qualifier overload.
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }
        
        public Neo.Core.IEntityObjectList<AttachmentGroup> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure name and arguments are passed unchanged to FindStoredProcedure,
            // and the result is cast to the typed list.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.AttachmentGroup>)(base.FindStoredProcedure(sSPName, args)));
        }

        public Neo.Core.IEntityObjectList<AttachmentGroup> FindAllObjects() {
            // Returns every AttachmentGroup through the base FindAllObjects, cast to the typed
            // list.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.AttachmentGroup>)(base.FindAllObjects()));
        }

        public Neo.Core.IEntityObjectList<AttachmentGroup> ReplaceEntityList(string sSPName, params object[] args) {
            // Unlike the other list methods, this goes to Context.ReplaceEntityList rather than
            // the factory base. The cast assumes the procedure yields AttachmentGroup rows.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.AttachmentGroup>)(base.Context.ReplaceEntityList(sSPName, args)));
        }

        public Neo.Core.IEntityObjectList<AttachmentGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            // The qualifier is built the same way as in Find, and the limit is handed to the base
            // FindWithLimit along with it.
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.AttachmentGroup>)(base.FindWithLimit(limit, qual)));
        }
    }
}
