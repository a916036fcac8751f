/*
 * Maps one row of the ClaimBatch table onto a typed entity object, and adds a relation wrapper and
 * a factory for loading and querying such rows. The scalar properties read and write the
 * underlying DataRow through GetRowValue and SetRowValue. The constructor defaults, the nullable
 * accessors, the foreign-key reads and the null writes run inside the context's EntityObjectLock,
 * keyed by the entity map's table name. Date columns are kept in UTC and returned as local time.
 * GetProperty, SetProperty and IsDBNullValue dispatch on property-name strings so generic
 * framework code can reach the same columns: DBNull becomes null on the way out, and null becomes
 * DBNull or Guid.Empty on the way in.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlTypes;

namespace cyviRix.Prm.BusinessObject {
    #region Entity Object
    /// <summary>
    /// Binds to EntityObject with ClaimBatch as the type argument. Its column values live only in
    /// the DataRow given to the constructor; the only fields are the three child-relation objects.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Reviewed. Suppression is OK here.")]
    [ExcludeFromCodeCoverage]
    public class ClaimBatchBase : EntityObject<ClaimBatch> {
        /// <summary>
        /// Created once in the constructor and never reassigned, so the public accessor always
        /// hands out this same instance.
        /// </summary>
        private readonly ClaimBatchDetailRelation _ClaimBatchDetailClaimBatch;
        private readonly eClaimFileDetailsRelation _eClaimFileDetailsClaimBatch;
        /// <summary>
        /// Unlike the two relations above, this one uses Rule.None for both its update and delete
        /// rules rather than a Cascade delete rule.
        /// </summary>
        private readonly eReportDetailsRelation _eReportDetailsClaimBatch;
        
        /// <summary>
        /// The default-filling block runs only when IsCreated is true, so rows loaded from storage
        /// keep their stored values. The relation registration below runs in both cases.
        /// </summary>
        public ClaimBatchBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
            if (IsCreated) {
                // The write lock keyed by the table name serialises these row writes with the
                // other locked row accesses in this class.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
            // Initialize any columns with default values
            if (Row["ClaimBatchUid"] == System.DBNull.Value)
                Row["ClaimBatchUid"] = System.Guid.NewGuid();
            // Each default applies only while the column is still DBNull, so a value already on
            // the row survives. Both dates start as UtcNow, which the date getters then turn into
            // local time.
            if (Row["ClaimDate"] == System.DBNull.Value)
                Row["ClaimDate"] = System.DateTime.UtcNow;
            if (Row["LastModifiedDate"] == System.DBNull.Value)
                Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    
                });
            }
            // The third argument is the update rule and the fourth the delete rule, matching the
            // ClaimBatchRelation constructor. The relation name must match an entry in the entity
            // map, because EntityMap.GetRelationInfo looks it up by this string.
            _ClaimBatchDetailClaimBatch = new ClaimBatchDetailRelation(this, "ClaimBatchDetailClaimBatch", Rule.None, Rule.Cascade);
            AddRelation<ClaimBatchDetail>("ClaimBatchDetailClaimBatch", EntityMap.GetRelationInfo("ClaimBatchDetailClaimBatch"),_ClaimBatchDetailClaimBatch);
            _eClaimFileDetailsClaimBatch = new eClaimFileDetailsRelation(this, "eClaimFileDetailsClaimBatch", Rule.None, Rule.Cascade);
            AddRelation<eClaimFileDetails>("eClaimFileDetailsClaimBatch", EntityMap.GetRelationInfo("eClaimFileDetailsClaimBatch"),_eClaimFileDetailsClaimBatch);
            _eReportDetailsClaimBatch = new eReportDetailsRelation(this, "eReportDetailsClaimBatch", Rule.None, Rule.None);
            AddRelation<eReportDetails>("eReportDetailsClaimBatch", EntityMap.GetRelationInfo("eReportDetailsClaimBatch"),_eReportDetailsClaimBatch);
            // These four relations point from this batch to a parent row through a foreign-key
            // column. They are registered without a relation object and are reached through the
            // lookup properties further down.
            AddRelation("ClaimingUser",  EntityMap.GetRelationInfo("ClaimingUser"));
            AddRelation("ClaimClearingHouse",  EntityMap.GetRelationInfo("ClaimClearingHouse"));
            AddRelation("ClaimFormatType",  EntityMap.GetRelationInfo("ClaimFormatType"));
            AddRelation("BillingProvider",  EntityMap.GetRelationInfo("BillingProvider"));
        }

        /// <summary>
        /// Guid columns go straight through GetRowValue with no DBNull check here; IsDBNullValue
        /// and GetProperty are where a missing value is told apart from a stored one.
        /// </summary>
        public virtual System.Guid ClaimBatchUid {
            get {
                return GetRowValue<System.Guid>("ClaimBatchUid", false);
            }
            set {
                SetRowValue<System.Guid>("ClaimBatchUid", value, true);
            }
        }
        /// <summary>
        /// IsComplete requires this column and InsuranceOrder, and the constructor defaults
        /// neither, so a new batch stays incomplete until both are set.
        /// </summary>
        public virtual System.Guid ClaimFormatTypeUid {
            get {
                return GetRowValue<System.Guid>("ClaimFormatTypeUid", false);
            }
            set {
                SetRowValue<System.Guid>("ClaimFormatTypeUid", value, true);
            }
        }
        public virtual int InsuranceOrder {
            get {
                return GetRowValue<int>("InsuranceOrder", true);
            }
            set {
                SetRowValue<int>("InsuranceOrder", value, true);
            }
        }
        /// <summary>
        /// The row holds UTC, and ToLocalTime treats a Utc or Unspecified value as UTC. For
        /// example, a stored 12:00 read on a machine at UTC+2 returns 14:00. DateTime.MinValue is
        /// returned untouched so the sentinel is never shifted by the offset.
        /// </summary>
        public virtual System.DateTime ClaimDate {
            get {
                var val = GetRowValue<System.DateTime>("ClaimDate", true);
                return (val == System.DateTime.MinValue ? val : val.ToLocalTime());
            }
            set {
                // Converting a DateTime to DateTime leaves it unchanged. ToUniversalTime then
                // treats a Local or Unspecified value as local time and leaves a Utc value as it
                // is, so at UTC+2 a local 14:00 is stored as 12:00.
                var val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("ClaimDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        public virtual System.Guid ClaimingUserUid {
            get {
                return GetRowValue<System.Guid>("ClaimingUserUid", false);
            }
            set {
                SetRowValue<System.Guid>("ClaimingUserUid", value, false);
            }
        }
        public virtual string FileName {
            get {
                return GetRowValue<string>("FileName", false);
            }
            set {
                SetRowValue<string>("FileName", value, false);
            }
        }
        public virtual string Comments {
            get {
                return GetRowValue<string>("Comments", false);
            }
            set {
                SetRowValue<string>("Comments", value, false);
            }
        }
        public virtual System.Guid EClaimFileUid {
            get {
                return GetRowValue<System.Guid>("EClaimFileUid", false);
            }
            set {
                SetRowValue<System.Guid>("EClaimFileUid", value, false);
            }
        }
        /// <summary>
        /// Same UTC storage and MinValue passthrough as ClaimDate. In this class only the
        /// constructor writes it, so a change to other columns does not refresh it.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (val == System.DateTime.MinValue ? val : val.ToLocalTime());
            }
            set {
                var val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        public virtual string Status {
            get {
                return GetRowValue<string>("Status", false);
            }
            set {
                SetRowValue<string>("Status", value, false);
            }
        }
        public virtual System.Guid BillingProviderUid {
            get {
                return GetRowValue<System.Guid>("BillingProviderUid", false);
            }
            set {
                SetRowValue<System.Guid>("BillingProviderUid", value, false);
            }
        }
        public virtual System.Guid ClaimClearingHouseUid {
            get {
                return GetRowValue<System.Guid>("ClaimClearingHouseUid", false);
            }
            set {
                SetRowValue<System.Guid>("ClaimClearingHouseUid", value, false);
            }
        }
        /// <summary>
        /// Reads the raw column with no null handling; SubmissionNumberNull is the accessor that
        /// tells a DBNull column apart from a stored number.
        /// </summary>
        public virtual int SubmissionNumber {
            get {
                return GetRowValue<int>("SubmissionNumber", false);
            }
            set {
                SetRowValue<int>("SubmissionNumber", value, false);
            }
        }
        /// <summary>
        /// Nullable view of SubmissionNumber. Setting 7 stores 7 through the SubmissionNumber
        /// setter, setting null writes DBNull, and reading an empty column returns null.
        /// </summary>
        public virtual int? SubmissionNumberNull {
            get {
                // One read lock covers both the DBNull test and the delegated read, so both see
                // the same row state.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    var v = this.Row["SubmissionNumber"]; if (v == System.DBNull.Value) return (int?)null; else return this.SubmissionNumber;
                });
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    if (!value.HasValue) this.Row["SubmissionNumber"] = System.DBNull.Value; else this.SubmissionNumber = value.Value;
                });
            }
        }

        /// <summary>
        /// Only the foreign-key read is locked. GetRelatedObject resolves the UserPRM by that key
        /// afterwards, and a DBNull key returns null without any lookup.
        /// </summary>
        public virtual UserPRM ClaimingUser {
            get {
                var id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimingUserUid"]);
                return (id == System.DBNull.Value ? null : (UserPRM)GetRelatedObject("UserPRM", id));
            }
            set {
                // The two column names tell SetRelatedObject to link ClaimingUserUid on this row
                // with PersonUid on the UserPRM side.
                SetRelatedObject(value, "ClaimingUserUid", "PersonUid");
            }
        }
        /// <summary>
        /// Differs from ClaimingUser in two ways: it loads through Context.GetObjectFromTable with
        /// LoadRules.Preferred, and it does that lookup inside the read lock. The setter is the
        /// same.
        /// </summary>
        public virtual UserPRM ClaimingUserPreferred {
            get {
                var p = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    var id = Row["ClaimingUserUid"];
                    return (id == System.DBNull.Value ? null : Context.GetObjectFromTable<UserPRM>(id, ObjectContext.LoadRules.Preferred));
                });
                return p; 
            }
            set {
                SetRelatedObject(value, "ClaimingUserUid", "PersonUid");
            }
        }
        /// <summary>
        /// Same pattern as ClaimingUser, keyed on ClaimClearingHouseUid, which carries the same
        /// column name on both sides of the link.
        /// </summary>
        public virtual ListClaimClearingHouse ClaimClearingHouse {
            get {
                var id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimClearingHouseUid"]);
                return (id == System.DBNull.Value ? null : (ListClaimClearingHouse)GetRelatedObject("ListClaimClearingHouse", id));
            }
            set {
                SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid");
            }
        }
        /// <summary>
        /// Preferred-load variant of ClaimClearingHouse, following the same locked
        /// GetObjectFromTable pattern as ClaimingUserPreferred.
        /// </summary>
        public virtual ListClaimClearingHouse ClaimClearingHousePreferred {
            get {
                var p = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    var id = Row["ClaimClearingHouseUid"];
                    return (id == System.DBNull.Value ? null : Context.GetObjectFromTable<ListClaimClearingHouse>(id, ObjectContext.LoadRules.Preferred));
                });
                return p; 
            }
            set {
                SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid");
            }
        }
        /// <summary>
        /// Resolves the format type from ClaimFormatTypeUid, one of the columns IsComplete
        /// requires.
        /// </summary>
        public virtual ListClaimFormatType ClaimFormatType {
            get {
                var id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimFormatTypeUid"]);
                return (id == System.DBNull.Value ? null : (ListClaimFormatType)GetRelatedObject("ListClaimFormatType", id));
            }
            set {
                SetRelatedObject(value, "ClaimFormatTypeUid", "ClaimFormatTypeUid");
            }
        }
        public virtual ListClaimFormatType ClaimFormatTypePreferred {
            get {
                var p = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    var id = Row["ClaimFormatTypeUid"];
                    return (id == System.DBNull.Value ? null : Context.GetObjectFromTable<ListClaimFormatType>(id, ObjectContext.LoadRules.Preferred));
                });
                return p; 
            }
            set {
                SetRelatedObject(value, "ClaimFormatTypeUid", "ClaimFormatTypeUid");
            }
        }
        /// <summary>
        /// Like ClaimingUser, a Provider is matched through its PersonUid column rather than a
        /// provider-named key.
        /// </summary>
        public virtual Provider BillingProvider {
            get {
                var id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["BillingProviderUid"]);
                return (id == System.DBNull.Value ? null : (Provider)GetRelatedObject("Provider", id));
            }
            set {
                SetRelatedObject(value, "BillingProviderUid", "PersonUid");
            }
        }
        public virtual Provider BillingProviderPreferred {
            get {
                var p = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    var id = Row["BillingProviderUid"];
                    return (id == System.DBNull.Value ? null : Context.GetObjectFromTable<Provider>(id, ObjectContext.LoadRules.Preferred));
                });
                return p; 
            }
            set {
                SetRelatedObject(value, "BillingProviderUid", "PersonUid");
            }
        }
  
        /// <summary>
        /// Returns the relation built in the constructor. It is never null, because the readonly
        /// field is always assigned there.
        /// </summary>
        public ClaimBatchDetailRelation ClaimBatchDetailClaimBatch {
            get { return _ClaimBatchDetailClaimBatch; }
        }
        public eClaimFileDetailsRelation eClaimFileDetailsClaimBatch {
            get { return _eClaimFileDetailsClaimBatch; }
        }
        public eReportDetailsRelation eReportDetailsClaimBatch {
            get { return _eReportDetailsClaimBatch; }
        }


        /// <summary>
        /// Compares propName against each column name in turn, inside one read lock. Names it does
        /// not know, including relation names such as ClaimingUser, return false and do not fall
        /// back to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName) {

            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {

            if (propName == "ClaimBatchUid")
                return (Row["ClaimBatchUid"] == System.DBNull.Value);
            if (propName == "ClaimFormatTypeUid")
                return (Row["ClaimFormatTypeUid"] == System.DBNull.Value);
            if (propName == "InsuranceOrder")
                return (Row["InsuranceOrder"] == System.DBNull.Value);
            if (propName == "ClaimDate")
                return (Row["ClaimDate"] == System.DBNull.Value);
            if (propName == "ClaimingUserUid")
                return (Row["ClaimingUserUid"] == System.DBNull.Value);
            if (propName == "FileName")
                return (Row["FileName"] == System.DBNull.Value);
            if (propName == "Comments")
                return (Row["Comments"] == System.DBNull.Value);
            if (propName == "EClaimFileUid")
                return (Row["EClaimFileUid"] == System.DBNull.Value);
            if (propName == "LastModifiedDate")
                return (Row["LastModifiedDate"] == System.DBNull.Value);
            if (propName == "LastModifiedByUid")
                return (Row["LastModifiedByUid"] == System.DBNull.Value);
            if (propName == "Status")
                return (Row["Status"] == System.DBNull.Value);
            if (propName == "BillingProviderUid")
                return (Row["BillingProviderUid"] == System.DBNull.Value);
            if (propName == "ClaimClearingHouseUid")
                return (Row["ClaimClearingHouseUid"] == System.DBNull.Value);
            if (propName == "SubmissionNumber")
                return (Row["SubmissionNumber"] == System.DBNull.Value);
            
            // An unknown or misspelt name therefore reads as not null.
            return false;
            } );
        }
        
        /// <summary>
        /// True only when all four required columns are non-null. The constructor fills
        /// ClaimBatchUid and ClaimDate on creation, so a fresh batch becomes complete once
        /// ClaimFormatTypeUid and InsuranceOrder are set.
        /// </summary>
        public override bool IsComplete { 
            get {
                return (Row["ClaimBatchUid"] != System.DBNull.Value 
                    && Row["ClaimFormatTypeUid"] != System.DBNull.Value 
                    && Row["InsuranceOrder"] != System.DBNull.Value 
                    && Row["ClaimDate"] != System.DBNull.Value );
            }
        }
        
        /// <summary>
        /// Guid columns go straight through their typed getters. Int, date and string columns
        /// return null when the row holds DBNull, so InsuranceOrder comes back as null or a boxed
        /// value such as 3.
        /// </summary>
        public override object GetProperty(string propName) {

            if (propName == "ClaimBatchUid")
                return ClaimBatchUid;
            if (propName == "ClaimFormatTypeUid")
                return ClaimFormatTypeUid;
            if (propName == "InsuranceOrder")
                return (Row["InsuranceOrder"] == System.DBNull.Value ? (int?)null : this.InsuranceOrder);
            // A non-null date comes through the ClaimDate getter, so the result is already in
            // local time.
            if (propName == "ClaimDate")
                return (Row["ClaimDate"] == System.DBNull.Value ? (System.DateTime?)null : this.ClaimDate);
            if (propName == "ClaimingUserUid")
                return ClaimingUserUid;
            if (propName == "FileName")
                return (Row["FileName"] == System.DBNull.Value ? (string)null : this.FileName);
            if (propName == "Comments")
                return (Row["Comments"] == System.DBNull.Value ? (string)null : this.Comments);
            if (propName == "EClaimFileUid")
                return EClaimFileUid;
            if (propName == "LastModifiedDate")
                return (Row["LastModifiedDate"] == System.DBNull.Value ? (System.DateTime?)null : this.LastModifiedDate);
            if (propName == "LastModifiedByUid")
                return LastModifiedByUid;
            if (propName == "Status")
                return (Row["Status"] == System.DBNull.Value ? (string)null : this.Status);
            if (propName == "BillingProviderUid")
                return BillingProviderUid;
            if (propName == "ClaimClearingHouseUid")
                return ClaimClearingHouseUid;
            if (propName == "SubmissionNumber")
                return (Row["SubmissionNumber"] == System.DBNull.Value ? (int?)null : this.SubmissionNumber);
            // Relation names return the parent object resolved by the matching lookup property, or
            // null when the key column is DBNull.
            if (propName == "ClaimingUser")
                return ClaimingUser;
            if (propName == "ClaimClearingHouse")
                return ClaimClearingHouse;
            if (propName == "ClaimFormatType")
                return ClaimFormatType;
            if (propName == "BillingProvider")
                return BillingProvider;
            
            // Any name not matched above is handed to the base class, which is where inherited
            // properties are resolved.
            return base.GetProperty(propName);
        }
 
        /// <summary>
        /// Mirrors GetProperty: each known name converts value with Convert.ChangeType and assigns
        /// it through the typed setter, so the setters' UTC conversion still applies. Unknown names
        /// go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            if (propName == "ClaimBatchUid") {
                // A null Guid becomes Guid.Empty rather than DBNull, so this path never clears the
                // column. Convert.ChangeType passes a Guid through unchanged; a string is not
                // parsed into a Guid and throws InvalidCastException.
                ClaimBatchUid = ((System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
                return;
            }
            if (propName == "ClaimFormatTypeUid") {
                ClaimFormatTypeUid = ((System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
                return;
            }
            if (propName == "InsuranceOrder") {
                // For a nullable column, null is written straight to the row as DBNull under the
                // write lock, bypassing the typed setter.
                if (value == null) {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ var val = Row["InsuranceOrder"] = System.DBNull.Value; return val; });
                    return;
                }
                // Convert.ChangeType accepts IConvertible input: the string "5" and the long 5
                // both become 5. Non-numeric text throws FormatException, and a number outside the
                // int range throws OverflowException.
                InsuranceOrder = ((int)System.Convert.ChangeType(value, typeof(int)));
                return;
            }
            if (propName == "ClaimDate") {
                if (value == null) {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ var val = Row["ClaimDate"] = System.DBNull.Value; return val; });
                    return;
                }
                // The converted value then goes through the ClaimDate setter, which stores it as
                // UTC unless it is MinValue.
                ClaimDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                return;
            }
            if (propName == "ClaimingUserUid") {
                ClaimingUserUid = ((System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
                return;
            }
            if (propName == "FileName") {
                if (value == null) {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ var val = Row["FileName"] = System.DBNull.Value; return val; });
                    return;
                }
                // Converting to string uses the value's own string conversion, so the number 12 is
                // stored as "12".
                FileName = ((string)System.Convert.ChangeType(value, typeof(string)));
                return;
            }
            if (propName == "Comments") {
                if (value == null) {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ var val = Row["Comments"] = System.DBNull.Value; return val; });
                    return;
                }
                Comments = ((string)System.Convert.ChangeType(value, typeof(string)));
                return;
            }
            if (propName == "EClaimFileUid") {
                EClaimFileUid = ((System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
                return;
            }
            if (propName == "LastModifiedDate") {
                if (value == null) {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ var val = Row["LastModifiedDate"] = System.DBNull.Value; return val; });
                    return;
                }
                // Same path as ClaimDate: conversion first, then the setter's UTC storage.
                LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                return;
            }
            if (propName == "LastModifiedByUid") {
                LastModifiedByUid = ((System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
                return;
            }
            if (propName == "Status") {
                if (value == null) {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ var val = Row["Status"] = System.DBNull.Value; return val; });
                    return;
                }
                Status = ((string)System.Convert.ChangeType(value, typeof(string)));
                return;
            }
            if (propName == "BillingProviderUid") {
                BillingProviderUid = ((System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
                return;
            }
            if (propName == "ClaimClearingHouseUid") {
                ClaimClearingHouseUid = ((System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
                return;
            }
            if (propName == "SubmissionNumber") {
                // Null clears the column to DBNull, matching what SubmissionNumberNull does when
                // set to null.
                if (value == null) {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ var val = Row["SubmissionNumber"] = System.DBNull.Value; return val; });
                    return;
                }
                SubmissionNumber = ((int)System.Convert.ChangeType(value, typeof(int)));
                return;
            }
            // Names this class does not know, including the relation names, are left for the base
            // class to handle.
            base.SetProperty(propName, value);
        }
    }
    #endregion
    
    #region Data Relation

    /// <summary>
    /// Typed wrapper over a relation whose members are ClaimBatch entities. Each list method builds
    /// a new list from EntityMapFactory and fills it from the relation, so every call returns a
    /// separate list object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ClaimBatchRelation : ObjectRelationBase<ClaimBatch> {
        public ClaimBatchRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public ClaimBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        // get a read-only list of the related ClaimBatch entities
        public IEntityObjectList<ClaimBatch> GetReadOnlyList() {
            // A new list per call, so two calls never share one list object.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatch>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        // Get an in-memory and sorted list
        public IEntityObjectList<ClaimBatch> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatch>();
            // Sorts by the one named property in the given direction.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Overload taking several property names, all sorted in the one direction.
        /// </summary>
        public IEntityObjectList<ClaimBatch> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatch>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        // Get an in-memory and sorted list
        public IEntityObjectList<ClaimBatch> GetSortedList(System.Collections.IComparer comparer) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatch>();
            // Ordering here comes entirely from the supplied comparer rather than from property
            // names.
            CopyToListAndSort(list, comparer);
            return list;
        }

        // Get a in-memory set of entities using the Find method
        public IEntityObjectList<ClaimBatch> Find(string qualifierFormat, params object[] parameters) {
            // The cast requires base.Find to return a ClaimBatch list; any other list type throws
            // InvalidCastException.
            return (IEntityObjectList<ClaimBatch>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion

    #region Data Factory
    /// <summary>
    /// Loads, creates and queries ClaimBatch rows for one ObjectContext. Each method puts its
    /// arguments into the shape the ObjectFactoryTable base expects, then casts the result to a
    /// ClaimBatch object or list.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Generated code.")]
    [ExcludeFromCodeCoverage]
    public class ClaimBatchFactory : ObjectFactoryTable<ClaimBatch> {
        public ClaimBatchFactory(ObjectContext context) : base(context) {}
        
        // Factory methods that call through to FactoryBase methods
        public ClaimBatch CreateObject(System.Guid pkvalue) {
            // The single Guid is wrapped in a one-element key array, so this factory works with a
            // one-column key.
            return base.CreateObject(new object[] {pkvalue});
        }

        public ClaimBatch ReplaceObject(System.Guid arg0) {
            // Calls ReloadObject with the same one-element key array that CreateObject and
            // FindObject use.
            return base.ReloadObject(new object[] {arg0});
        }

        public ClaimBatch FindObject(System.Guid arg0) {
            // Casting a null result keeps it null, so a missing row comes back as null rather than
            // throwing.
            return (ClaimBatch)base.FindObject(new object[] {arg0});
        }
        
        public IEntityObjectList<ClaimBatch> Find(Neo.Core.Qualifier q) { 
            return (IEntityObjectList<ClaimBatch>)base.Find(q);
        }

        public IEntityObjectList<ClaimBatch> Find(string qualifierFormat, params object[] parameters) {
            // Qualifier.Format builds the qualifier from the format string and parameters before
            // the base Find runs, so this overload matches calling Find(Qualifier) with that
            // qualifier.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ClaimBatch>)base.Find(q);
        }

        public IEntityObjectList<ClaimBatch> FetchEntityList(string sSPName, params object[] args) {
            // sSPName names the stored procedure, and args are passed along with it to
            // FindStoredProcedure.
            return (IEntityObjectList<ClaimBatch>)base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ClaimBatch> FindAllObjects() {
            return (IEntityObjectList<ClaimBatch>)base.FindAllObjects();
        }

        public IEntityObjectList<ClaimBatch> ReplaceEntityList(string sSPName, params object[] args) {
            // Unlike the other lookups, this one calls the context's ReplaceEntityList directly
            // instead of a factory base method.
            return (IEntityObjectList<ClaimBatch>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ClaimBatch> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Formats the qualifier the same way as Find, then passes limit to the base
            // FindWithLimit together with it.
            return (IEntityObjectList<ClaimBatch>)base.FindWithLimit(limit, q);
        }

      
    }
    #endregion
}
