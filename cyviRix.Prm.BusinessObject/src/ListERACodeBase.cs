/*
 * Wraps a DataRow holding an ERA code record as a typed entity and exposes the related records
 * that point at it. The constructor fills defaults for a newly created row under the table's write
 * lock, then registers nineteen named relations. The typed properties read and write row columns
 * through GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue offer the same
 * columns by name and map DBNull to and from null. GetProperty and SetProperty pass unknown names
 * to the base class, while IsDBNullValue answers false for them. ListERACodeRelation is the
 * collection side, filling new lists of ListERACode objects that are read-only, sorted or
 * searched.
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
    /// <summary>
    /// The attribute excludes this class from coverage measurement. Each column has a typed
    /// property plus a case in IsDBNullValue, GetProperty and SetProperty, so a new column needs
    /// all four edits to be reachable by name.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListERACodeBase: EntityObject<ListERACode>
    {
        /// <summary>
        /// Relation objects are created once in the constructor and never reassigned, and the
        /// properties below hand out these same instances. Several fields share a type, as the
        /// Reason and Group pairs do, and are told apart only by the relation name string passed
        /// in.
        /// </summary>
        readonly AR_LedgerRelation _AR_LedgerReasonERACode;
        readonly AR_LedgerRelation _AR_LedgerGroupERACode;
        readonly COBClaimAdjustmentsRelation _COBClaimAdjustmentsGroupCodeERACode;
        readonly COBClaimAdjustmentsRelation _COBClaimAdjustmentsReasonCodeERACode;
        /// <summary>
        /// Five separate relations of one type, one per numbered remark code, each registered under
        /// its own name.
        /// </summary>
        readonly COBClaimDetailRelation _COBClaimDetailMOARemarkCode1;
        readonly COBClaimDetailRelation _COBClaimDetailMOARemarkCode2;
        readonly COBClaimDetailRelation _COBClaimDetailMOARemarkCode3;
        readonly COBClaimDetailRelation _COBClaimDetailMOARemarkCode4;
        readonly COBClaimDetailRelation _COBClaimDetailMOARemarkCode5;
        readonly COBLineAdjustmentsRelation _COBLineAdjustmentsGroupCodeERACode;
        readonly COBLineAdjustmentsRelation _COBLineAdjustmentsReasonCodeERACode;
        readonly ERAClaimAdjustmentRelation _ERAClaimAdjustmentGroupCodeERACode;
        readonly ERAClaimAdjustmentRelation _ERAClaimAdjustmentReasonCodeERACode;
        readonly ERAHealthCareRemarkCodeRelation _ERAHealthCareRemarkCodeIndustryCodeERACode;
        readonly ERAServiceAdjustmentRelation _ERAServiceAdjustmentGroupCodeERACode;
        readonly ERAServiceAdjustmentRelation _ERAServiceAdjustmentReasonCodeERACode;
        readonly ERAServiceAmountRelation _ERAServiceAmountQualiferCodeERACode;
        readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailGroupERACode;
        readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailReasonERACode;
        /// <summary>
        /// The row and context go to the base first, so Row, Context, IsCreated and EntityMap are
        /// usable in the body.
        /// </summary>
        public ListERACodeBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true, and only into columns still
            // holding DBNull, so values already in the row before construction are kept.
            if (IsCreated)
            {
                // The write lock is keyed by the table name, so these writes are serialized with
                // the other locked reads and writes this class makes on the same table.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["ERACodeUid"]==DBNull.Value)
                    {
                        // ERACodeUid, Inactive and UserDefined are three of the five columns
                        // IsComplete requires, so after these defaults only Code and Type must be
                        // supplied for a new row to count as complete.
                        Row["ERACodeUid"]=Guid.NewGuid();
                    }
                    if (Row["Inactive"]==DBNull.Value)
                    {
                        Row["Inactive"]=false;
                    }
                    if (Row["UserDefined"]==DBNull.Value)
                    {
                        // Written as 1, though the UserDefined property exposes this column as a
                        // short.
                        Row["UserDefined"]=1;
                    }
                    if (Row["LastModifiedDate"]==DBNull.Value)
                    {
                        // The stamp is taken in UTC, which matches LastModifiedDate: it stores UTC
                        // and converts to local time on read.
                        Row["LastModifiedDate"]=DateTime.UtcNow;
                    }
                });
            }
            // Each relation is built with its name and then registered under the same name with
            // the metadata EntityMap returns for it, so the three strings must agree. Rule.None
            // for both update and delete is the System.Data value for no cascading action on
            // related rows.
            _AR_LedgerReasonERACode=new AR_LedgerRelation(this, "AR_LedgerReasonERACode", Rule.None, Rule.None);
            AddRelation("AR_LedgerReasonERACode", EntityMap.GetRelationInfo("AR_LedgerReasonERACode"), _AR_LedgerReasonERACode);
            _AR_LedgerGroupERACode=new AR_LedgerRelation(this, "AR_LedgerGroupERACode", Rule.None, Rule.None);
            AddRelation("AR_LedgerGroupERACode", EntityMap.GetRelationInfo("AR_LedgerGroupERACode"), _AR_LedgerGroupERACode);
            _COBClaimAdjustmentsGroupCodeERACode=new COBClaimAdjustmentsRelation(this, "COBClaimAdjustmentsGroupCodeERACode", Rule.None, Rule.None);
            AddRelation("COBClaimAdjustmentsGroupCodeERACode", EntityMap.GetRelationInfo("COBClaimAdjustmentsGroupCodeERACode"), _COBClaimAdjustmentsGroupCodeERACode);
            _COBClaimAdjustmentsReasonCodeERACode=new COBClaimAdjustmentsRelation(this, "COBClaimAdjustmentsReasonCodeERACode", Rule.None, Rule.None);
            AddRelation("COBClaimAdjustmentsReasonCodeERACode", EntityMap.GetRelationInfo("COBClaimAdjustmentsReasonCodeERACode"), _COBClaimAdjustmentsReasonCodeERACode);
            _COBClaimDetailMOARemarkCode1=new COBClaimDetailRelation(this, "COBClaimDetailMOARemarkCode1", Rule.None, Rule.None);
            AddRelation("COBClaimDetailMOARemarkCode1", EntityMap.GetRelationInfo("COBClaimDetailMOARemarkCode1"), _COBClaimDetailMOARemarkCode1);
            _COBClaimDetailMOARemarkCode2=new COBClaimDetailRelation(this, "COBClaimDetailMOARemarkCode2", Rule.None, Rule.None);
            AddRelation("COBClaimDetailMOARemarkCode2", EntityMap.GetRelationInfo("COBClaimDetailMOARemarkCode2"), _COBClaimDetailMOARemarkCode2);
            _COBClaimDetailMOARemarkCode3=new COBClaimDetailRelation(this, "COBClaimDetailMOARemarkCode3", Rule.None, Rule.None);
            AddRelation("COBClaimDetailMOARemarkCode3", EntityMap.GetRelationInfo("COBClaimDetailMOARemarkCode3"), _COBClaimDetailMOARemarkCode3);
            _COBClaimDetailMOARemarkCode4=new COBClaimDetailRelation(this, "COBClaimDetailMOARemarkCode4", Rule.None, Rule.None);
            AddRelation("COBClaimDetailMOARemarkCode4", EntityMap.GetRelationInfo("COBClaimDetailMOARemarkCode4"), _COBClaimDetailMOARemarkCode4);
            _COBClaimDetailMOARemarkCode5=new COBClaimDetailRelation(this, "COBClaimDetailMOARemarkCode5", Rule.None, Rule.None);
            AddRelation("COBClaimDetailMOARemarkCode5", EntityMap.GetRelationInfo("COBClaimDetailMOARemarkCode5"), _COBClaimDetailMOARemarkCode5);
            _COBLineAdjustmentsGroupCodeERACode=new COBLineAdjustmentsRelation(this, "COBLineAdjustmentsGroupCodeERACode", Rule.None, Rule.None);
            AddRelation("COBLineAdjustmentsGroupCodeERACode", EntityMap.GetRelationInfo("COBLineAdjustmentsGroupCodeERACode"), _COBLineAdjustmentsGroupCodeERACode);
            _COBLineAdjustmentsReasonCodeERACode=new COBLineAdjustmentsRelation(this, "COBLineAdjustmentsReasonCodeERACode", Rule.None, Rule.None);
            AddRelation("COBLineAdjustmentsReasonCodeERACode", EntityMap.GetRelationInfo("COBLineAdjustmentsReasonCodeERACode"), _COBLineAdjustmentsReasonCodeERACode);
            _ERAClaimAdjustmentGroupCodeERACode=new ERAClaimAdjustmentRelation(this, "ERAClaimAdjustmentGroupCodeERACode", Rule.None, Rule.None);
            AddRelation("ERAClaimAdjustmentGroupCodeERACode", EntityMap.GetRelationInfo("ERAClaimAdjustmentGroupCodeERACode"), _ERAClaimAdjustmentGroupCodeERACode);
            _ERAClaimAdjustmentReasonCodeERACode=new ERAClaimAdjustmentRelation(this, "ERAClaimAdjustmentReasonCodeERACode", Rule.None, Rule.None);
            AddRelation("ERAClaimAdjustmentReasonCodeERACode", EntityMap.GetRelationInfo("ERAClaimAdjustmentReasonCodeERACode"), _ERAClaimAdjustmentReasonCodeERACode);
            _ERAHealthCareRemarkCodeIndustryCodeERACode=new ERAHealthCareRemarkCodeRelation(this, "ERAHealthCareRemarkCodeIndustryCodeERACode", Rule.None, Rule.None);
            AddRelation("ERAHealthCareRemarkCodeIndustryCodeERACode", EntityMap.GetRelationInfo("ERAHealthCareRemarkCodeIndustryCodeERACode"), _ERAHealthCareRemarkCodeIndustryCodeERACode);
            _ERAServiceAdjustmentGroupCodeERACode=new ERAServiceAdjustmentRelation(this, "ERAServiceAdjustmentGroupCodeERACode", Rule.None, Rule.None);
            AddRelation("ERAServiceAdjustmentGroupCodeERACode", EntityMap.GetRelationInfo("ERAServiceAdjustmentGroupCodeERACode"), _ERAServiceAdjustmentGroupCodeERACode);
            _ERAServiceAdjustmentReasonCodeERACode=new ERAServiceAdjustmentRelation(this, "ERAServiceAdjustmentReasonCodeERACode", Rule.None, Rule.None);
            AddRelation("ERAServiceAdjustmentReasonCodeERACode", EntityMap.GetRelationInfo("ERAServiceAdjustmentReasonCodeERACode"), _ERAServiceAdjustmentReasonCodeERACode);
            _ERAServiceAmountQualiferCodeERACode=new ERAServiceAmountRelation(this, "ERAServiceAmountQualiferCodeERACode", Rule.None, Rule.None);
            AddRelation("ERAServiceAmountQualiferCodeERACode", EntityMap.GetRelationInfo("ERAServiceAmountQualiferCodeERACode"), _ERAServiceAmountQualiferCodeERACode);
            _AR_ViewTransactionDetailGroupERACode=new AR_ViewTransactionDetailRelation(this, "AR_ViewTransactionDetailGroupERACode", Rule.None, Rule.None);
            AddRelation("AR_ViewTransactionDetailGroupERACode", EntityMap.GetRelationInfo("AR_ViewTransactionDetailGroupERACode"), _AR_ViewTransactionDetailGroupERACode);
            _AR_ViewTransactionDetailReasonERACode=new AR_ViewTransactionDetailRelation(this, "AR_ViewTransactionDetailReasonERACode", Rule.None, Rule.None);
            AddRelation("AR_ViewTransactionDetailReasonERACode", EntityMap.GetRelationInfo("AR_ViewTransactionDetailReasonERACode"), _AR_ViewTransactionDetailReasonERACode);
        }
        /// <summary>
        /// The getter and setter pass different values for the last flag of GetRowValue and
        /// SetRowValue. Of all the columns, only ERACodeUid passes different values in the two
        /// directions.
        /// </summary>
        public virtual Guid ERACodeUid { get {return GetRowValue<Guid>("ERACodeUid", false);} set {SetRowValue<Guid>("ERACodeUid", value, true);} }
        public virtual string ExternalID { get {return GetRowValue<string>("ExternalID", false);} set {SetRowValue<string>("ExternalID", value, false);} }
        /// <summary>
        /// Code, Type, Inactive and UserDefined pass true for that flag both ways and are also
        /// required by IsComplete. LastModifiedDate passes true but is not required.
        /// </summary>
        public virtual string Code { get {return GetRowValue<string>("Code", true);} set {SetRowValue<string>("Code", value, true);} }
        public virtual string Type { get {return GetRowValue<string>("Type", true);} set {SetRowValue<string>("Type", value, true);} }
        public virtual string StatementNote { get {return GetRowValue<string>("StatementNote", false);} set {SetRowValue<string>("StatementNote", value, false);} }
        public virtual string InternalNote { get {return GetRowValue<string>("InternalNote", false);} set {SetRowValue<string>("InternalNote", value, false);} }
        public virtual string Description { get {return GetRowValue<string>("Description", false);} set {SetRowValue<string>("Description", value, false);} }
        public virtual string Notes { get {return GetRowValue<string>("Notes", false);} set {SetRowValue<string>("Notes", value, false);} }
        public virtual bool Inactive { get {return GetRowValue<bool>("Inactive", true);} set {SetRowValue<bool>("Inactive", value, true);} }
        /// <summary>
        /// A short. When set through SetProperty, Convert.ChangeType converts the value first, so
        /// an out-of-range number such as 40000 throws OverflowException rather than wrapping.
        /// </summary>
        public virtual short UserDefined { get {return GetRowValue<short>("UserDefined", true);} set {SetRowValue<short>("UserDefined", value, true);} }
        /// <summary>
        /// Stored in UTC and read back in local time. On a machine at UTC+2, setting 14:00 local
        /// writes 12:00, and reading returns 14:00 again. DateTime.MinValue skips both conversions,
        /// so it round-trips unchanged. ToLocalTime treats a stored value of Unspecified Kind as
        /// UTC, and ToUniversalTime treats an incoming Unspecified value as local.
        /// </summary>
        public virtual DateTime LastModifiedDate { get { DateTime retVal = GetRowValue<DateTime>("LastModifiedDate", true); return (retVal!=DateTime.MinValue) ? retVal.ToLocalTime() : retVal;} set {DateTime tmp = (DateTime)Convert.ChangeType(value,typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (tmp!=DateTime.MinValue)? tmp.ToUniversalTime() : tmp, true);} }
        /// <summary>
        /// Each accessor returns the instance made in the constructor, so every caller works on
        /// that same relation object.
        /// </summary>
        public AR_LedgerRelation AR_LedgerReasonERACode { get { return _AR_LedgerReasonERACode; } }
        public AR_LedgerRelation AR_LedgerGroupERACode { get { return _AR_LedgerGroupERACode; } }
        public COBClaimAdjustmentsRelation COBClaimAdjustmentsGroupCodeERACode { get { return _COBClaimAdjustmentsGroupCodeERACode; } }
        public COBClaimAdjustmentsRelation COBClaimAdjustmentsReasonCodeERACode { get { return _COBClaimAdjustmentsReasonCodeERACode; } }
        public COBClaimDetailRelation COBClaimDetailMOARemarkCode1 { get { return _COBClaimDetailMOARemarkCode1; } }
        public COBClaimDetailRelation COBClaimDetailMOARemarkCode2 { get { return _COBClaimDetailMOARemarkCode2; } }
        public COBClaimDetailRelation COBClaimDetailMOARemarkCode3 { get { return _COBClaimDetailMOARemarkCode3; } }
        public COBClaimDetailRelation COBClaimDetailMOARemarkCode4 { get { return _COBClaimDetailMOARemarkCode4; } }
        public COBClaimDetailRelation COBClaimDetailMOARemarkCode5 { get { return _COBClaimDetailMOARemarkCode5; } }
        public COBLineAdjustmentsRelation COBLineAdjustmentsGroupCodeERACode { get { return _COBLineAdjustmentsGroupCodeERACode; } }
        public COBLineAdjustmentsRelation COBLineAdjustmentsReasonCodeERACode { get { return _COBLineAdjustmentsReasonCodeERACode; } }
        public ERAClaimAdjustmentRelation ERAClaimAdjustmentGroupCodeERACode { get { return _ERAClaimAdjustmentGroupCodeERACode; } }
        public ERAClaimAdjustmentRelation ERAClaimAdjustmentReasonCodeERACode { get { return _ERAClaimAdjustmentReasonCodeERACode; } }
        public ERAHealthCareRemarkCodeRelation ERAHealthCareRemarkCodeIndustryCodeERACode { get { return _ERAHealthCareRemarkCodeIndustryCodeERACode; } }
        public ERAServiceAdjustmentRelation ERAServiceAdjustmentGroupCodeERACode { get { return _ERAServiceAdjustmentGroupCodeERACode; } }
        public ERAServiceAdjustmentRelation ERAServiceAdjustmentReasonCodeERACode { get { return _ERAServiceAdjustmentReasonCodeERACode; } }
        public ERAServiceAmountRelation ERAServiceAmountQualiferCodeERACode { get { return _ERAServiceAmountQualiferCodeERACode; } }
        public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailGroupERACode { get { return _AR_ViewTransactionDetailGroupERACode; } }
        public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailReasonERACode { get { return _AR_ViewTransactionDetailReasonERACode; } }
        /// <summary>
        /// Reads the raw column under the table's read lock. Unlike GetProperty and SetProperty,
        /// this method does not pass unknown names to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ERACodeUid":
                    return Row["ERACodeUid"] == DBNull.Value;
                    case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value;
                    case "Code":
                    return Row["Code"] == DBNull.Value;
                    case "Type":
                    return Row["Type"] == DBNull.Value;
                    case "StatementNote":
                    return Row["StatementNote"] == DBNull.Value;
                    case "InternalNote":
                    return Row["InternalNote"] == DBNull.Value;
                    case "Description":
                    return Row["Description"] == DBNull.Value;
                    case "Notes":
                    return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                    return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value;
            };
            // Reached for any name without a case above, which makes unknown names read as not
            // null.
            return false;
        });
    }
    /// <summary>
    /// Checked directly against the row. A new row carrying the constructor defaults becomes
    /// complete once Code and Type are set, and the text columns and LastModifiedDate may stay
    /// DBNull.
    /// </summary>
    public override bool IsComplete { get {return Row["ERACodeUid"] != DBNull.Value && Row["Code"] != DBNull.Value && Row["Type"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;} }
        /// <summary>
        /// Boxes the typed value for callers that work by property name. Every column except
        /// ERACodeUid is checked for DBNull first and returns null, so a null result means an empty
        /// column rather than a default such as false or 0.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // No DBNull check here, so the value comes straight from the typed getter.
                case "ERACodeUid":
                return this.ERACodeUid;
                case "ExternalID":
                if (Row["ExternalID"] == DBNull.Value) return null;
                return this.ExternalID;
                case "Code":
                if (Row["Code"] == DBNull.Value) return null;
                return this.Code;
                case "Type":
                if (Row["Type"] == DBNull.Value) return null;
                return this.Type;
                case "StatementNote":
                if (Row["StatementNote"] == DBNull.Value) return null;
                return this.StatementNote;
                case "InternalNote":
                if (Row["InternalNote"] == DBNull.Value) return null;
                return this.InternalNote;
                case "Description":
                if (Row["Description"] == DBNull.Value) return null;
                return this.Description;
                case "Notes":
                if (Row["Notes"] == DBNull.Value) return null;
                return this.Notes;
                case "Inactive":
                if (Row["Inactive"] == DBNull.Value) return null;
                return this.Inactive;
                case "UserDefined":
                if (Row["UserDefined"] == DBNull.Value) return null;
                return this.UserDefined;
                // Returns the local-time value from the property, not the UTC value held in the
                // row.
                case "LastModifiedDate":
                if (Row["LastModifiedDate"] == DBNull.Value) return null;
                return this.LastModifiedDate;
            };
            // Names without a case, such as relation names, are resolved by the base class.
            return base.GetProperty(propName);
        }
        /// <summary>
        /// Converts a loosely typed value to the column type and assigns it through the typed
        /// property, so the property's flag and, for LastModifiedDate, its UTC conversion still
        /// apply. A null value instead writes DBNull straight into the row under the write lock and
        /// returns, skipping the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "ERACodeUid":
                    // Null becomes Guid.Empty here, not DBNull. Guid is not IConvertible, so
                    // Convert.ChangeType accepts only a value that is already a Guid. A Guid in
                    // string form throws InvalidCastException.
                    this.ERACodeUid = (Guid)Convert.ChangeType(value==null ? Guid.Empty : value, typeof(Guid));
                break;
                case "ExternalID":
                    // The early return skips both the break and the typed setter, and every
                    // nullable column below repeats this shape.
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); return; }
                    this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "Code":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code"] = DBNull.Value); return; }
                    this.Code = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "Type":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Type"] = DBNull.Value); return; }
                    this.Type = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "StatementNote":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StatementNote"] = DBNull.Value); return; }
                    this.StatementNote = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "InternalNote":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InternalNote"] = DBNull.Value); return; }
                    this.InternalNote = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "Description":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description"] = DBNull.Value); return; }
                    this.Description = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "Notes":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); return; }
                    this.Notes = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "Inactive":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); return; }
                    // Convert.ChangeType turns the string "True" or a nonzero number into true,
                    // but throws FormatException for a string such as "1".
                    this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                break;
                case "UserDefined":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); return; }
                    // Any numeric or numeric-string value is narrowed to short here, so 7 and "7"
                    // both store 7.
                    this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                break;
                case "LastModifiedDate":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; }
                    // The property setter then converts this value to UTC, and a value of
                    // Unspecified Kind is treated there as local time.
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                break;
            default:
                // Names without a case go to the base class unchanged.
                base.SetProperty(propName, value);
                break;
            }
        }
    }
    /// <summary>
    /// A collection of ListERACode objects reached through a named relation from another entity,
    /// with helpers that return new typed lists.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListERACodeRelation: ObjectRelationBase<ListERACode>
    {
        /// <summary>
        /// Passes the owning entity and relation name to the base, with no update or delete rule
        /// given.
        /// </summary>
        public ListERACodeRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Passes the update and delete rules to the base as given. The entity class above builds
        /// its own relations with Rule.None for both.
        /// </summary>
        public ListERACodeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Each call builds a new list from the entity map factory, and the base fills it and makes
        /// it read-only.
        /// </summary>
        public IEntityObjectList<ListERACode> GetReadOnlyList()
        {
            IEntityObjectList<ListERACode> retVal = (IEntityObjectList<ListERACode>)ObjectContext.EntityMapFactory.CreateEntityList<ListERACode>();
            CopyToListAndMakeReadOnly(retVal);
            return retVal;
        }
        /// <summary>
        /// Uses the same new-list pattern, with the list filled and sorted by the base on one
        /// property in the given direction.
        /// </summary>
        public IEntityObjectList<ListERACode> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListERACode> retVal = (IEntityObjectList<ListERACode>)ObjectContext.EntityMapFactory.CreateEntityList<ListERACode>();
            CopyToListAndSort(retVal, propName, dir);
            return retVal;
        }
        /// <summary>
        /// Overload that takes several property names, all sorted in the one direction given.
        /// </summary>
        public IEntityObjectList<ListERACode> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListERACode> retVal = (IEntityObjectList<ListERACode>)ObjectContext.EntityMapFactory.CreateEntityList<ListERACode>();
            CopyToListAndSort(retVal, propertyNames, dir);
            return retVal;
        }
        /// <summary>
        /// Overload that orders by a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListERACode> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListERACode> retVal = (IEntityObjectList<ListERACode>)ObjectContext.EntityMapFactory.CreateEntityList<ListERACode>();
            CopyToListAndSort(retVal, comparer);
            return retVal;
        }
        /// <summary>
        /// Passes the format and parameters to the base search and casts its result to the typed
        /// list. The cast throws InvalidCastException if the base returns a list of another type.
        /// </summary>
        public IEntityObjectList<ListERACode> Find(String qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListERACode>)base.Find(qualifierFormat, parameters);
        }
    }
}
