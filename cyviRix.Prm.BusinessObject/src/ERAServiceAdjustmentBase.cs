namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    /// <summary>
    /// Object representation for DB table ERAServiceAdjustment
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ERAServiceAdjustmentBase : EntityObject<ERAServiceAdjustment> {

        /// <summary>
        /// Held in a field, not only registered through AddRelation, so the typed
        /// ERAServiceAdjustmentErrorERAServiceAdjustment property returns the same container
        /// instance on every call.
        /// </summary>
        readonly ERAServiceAdjustmentErrorRelation _ERAServiceAdjustmentErrorERAServiceAdjustment;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aRow">The row in the database table</param>
        /// <param name="aContext">The context that this object belongs to</param>
        public ERAServiceAdjustmentBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are filled only for newly created rows; rows loaded from the database keep
            // whatever they hold, including a null key or date.
            if (this.IsCreated) {
                // Both default writes run under one write lock on this table, so other threads
                // sharing the context never see the key set without the date.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
                    // A key already given, for example by the factory's CreateObject(pkvalue), is
                    // kept; a new Guid is made only when the column is still null.
                    if ((this.Row["ERAServiceAdjustmentUid"] == System.DBNull.Value)) {
                        this.Row["ERAServiceAdjustmentUid"] = System.Guid.NewGuid();
                    }
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        // Stored in UTC, matching the LastModifiedDate setter, which converts to
                        // UTC before writing.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // Update rule None leaves error rows untouched when this row changes; delete rule
            // Cascade removes the related error rows when this adjustment is deleted.
            _ERAServiceAdjustmentErrorERAServiceAdjustment = new ERAServiceAdjustmentErrorRelation(this, "ERAServiceAdjustmentErrorERAServiceAdjustment", Rule.None, Rule.Cascade);
            this.AddRelation("ERAServiceAdjustmentErrorERAServiceAdjustment", this.EntityMap.GetRelationInfo("ERAServiceAdjustmentErrorERAServiceAdjustment"), _ERAServiceAdjustmentErrorERAServiceAdjustment);
            // These four relations get no typed container here; the matching properties below read
            // the foreign key column and load the single related object on demand.
            this.AddRelation("LedgerDetail", this.EntityMap.GetRelationInfo("LedgerDetail"));
            this.AddRelation("ERAServicePaymentInfo", this.EntityMap.GetRelationInfo("ERAServicePaymentInfo"));
            this.AddRelation("GroupCodeERACode", this.EntityMap.GetRelationInfo("GroupCodeERACode"));
            this.AddRelation("ReasonCodeERACode", this.EntityMap.GetRelationInfo("ReasonCodeERACode"));
        }

        /// <summary>
        /// Get/set value for property ERAServiceAdjustmentUid
        /// </summary>
        public virtual System.Guid ERAServiceAdjustmentUid {
            get {
                // The false flag is passed for Guid, foreign key and Quantity columns, and true
                // for the string, Amount and date columns; the flag's meaning is defined by the
                // base class.
                return GetRowValue<System.Guid>("ERAServiceAdjustmentUid", false);
            }
            set {
                // This primary key column is usually filled by the constructor or the factory; it
                // can still be overwritten here.
                SetRowValue<System.Guid>("ERAServiceAdjustmentUid", value, true);
            }
        }

        /// <summary>
        /// Get/set value for property ERAServicePaymentInfoUid
        /// </summary>
        public virtual System.Guid ERAServicePaymentInfoUid {
            get {
                return GetRowValue<System.Guid>("ERAServicePaymentInfoUid", false);
            }
            set {
                SetRowValue<System.Guid>("ERAServicePaymentInfoUid", value, true);
            }
        }

        /// <summary>
        /// Get/set value for property GroupCode
        /// </summary>
        public virtual string GroupCode {
            get {
                return GetRowValue<string>("GroupCode", true);
            }
            set {
                SetRowValue<string>("GroupCode", value, true);
            }
        }

        /// <summary>
        /// Get/set value for property GroupCodeERACodeUid
        /// </summary>
        public virtual System.Guid GroupCodeERACodeUid {
            get {
                return GetRowValue<System.Guid>("GroupCodeERACodeUid", false);
            }
            set {
                // Setting this Guid does not change GroupCode; the code text and the linked code
                // row are kept in separate columns and are not synced here.
                SetRowValue<System.Guid>("GroupCodeERACodeUid", value, false);
            }
        }

        /// <summary>
        /// Get/set value for property ReasonCode
        /// </summary>
        public virtual string ReasonCode {
            get {
                return GetRowValue<string>("ReasonCode", true);
            }
            set {
                SetRowValue<string>("ReasonCode", value, true);
            }
        }

        /// <summary>
        /// Get/set value for property ReasonCodeERACodeUid
        /// </summary>
        public virtual System.Guid ReasonCodeERACodeUid {
            get {
                return GetRowValue<System.Guid>("ReasonCodeERACodeUid", false);
            }
            set {
                // As with the group code, ReasonCode text and this link are written on their own
                // and never checked against each other here.
                SetRowValue<System.Guid>("ReasonCodeERACodeUid", value, false);
            }
        }

        /// <summary>
        /// Get/set value for property Amount
        /// </summary>
        public virtual decimal Amount {
            get {
                return GetRowValue<decimal>("Amount", true);
            }
            set {
                SetRowValue<decimal>("Amount", value, true);
            }
        }

        /// <summary>
        /// Get/set value for property Quantity
        /// </summary>
        public virtual decimal Quantity {
            get {
                // A null column goes through GetRowValue and is not reported as null; use
                // QuantityNull or IsDBNullValue to tell a null apart from a stored value.
                return GetRowValue<decimal>("Quantity", false);
            }
            set {
                SetRowValue<decimal>("Quantity", value, false);
            }
        }
        /// <summary>
        /// Get/set the value for the Quantity property, which may be 'null'
        /// </summary>
        public virtual System.Nullable<decimal> QuantityNull {
            get {
                // Checking DBNull and reading the value both happen inside one read lock, so
                // another thread cannot null the column between the check and the read.
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    object v = this.Row["Quantity"];
                    if ((v == System.DBNull.Value)) {
                        return ((System.Nullable<decimal>)(null));
                    }
                    else {
                        // Reuses the Quantity getter so the conversion rules are the same for both
                        // properties.
                        return ((System.Nullable<decimal>)(Quantity));
                    }
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
                    // A null value writes DBNull directly; a non-null value goes through the
                    // Quantity setter so its handling stays the same.
                    if ((value == null)) {
                        this.Row["Quantity"] = System.DBNull.Value;
                        return;
                    }
                    else {
                        Quantity = ((decimal)(value));
                        return;
                    }
                });
            }
        }

        /// <summary>
        /// Get/set value for property CreditUid
        /// </summary>
        public virtual System.Guid CreditUid {
            get {
                return GetRowValue<System.Guid>("CreditUid", false);
            }
            set {
                SetRowValue<System.Guid>("CreditUid", value, false);
            }
        }

        /// <summary>
        /// Get/set value for property LastModifiedDate
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                // The column holds UTC. MinValue is the sentinel for no date and is returned as
                // is, because converting it to local time could shift it out of range or away from
                // the sentinel.
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Only the MinValue sentinel skips conversion; every other value is treated as UTC
                // and turned into local time.
                if ((val == System.DateTime.MinValue)) {
                    return val;
                }
                return val.ToLocalTime();
            }
            set {
                // Convert.ChangeType on a DateTime already returns the same value.
                System.DateTime date = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                // MinValue is written as is so the getter can still see the sentinel. For example,
                // a local 10:00 at UTC+2 is stored as 08:00 UTC.
                if ((date != System.DateTime.MinValue)) {
                    date = date.ToUniversalTime();
                }
                SetRowValue<System.DateTime>("LastModifiedDate", date, true);
            }
        }

        /// <summary>
        /// Get/set value for property LedgerDetailUid
        /// </summary>
        public virtual System.Guid LedgerDetailUid {
            get {
                return GetRowValue<System.Guid>("LedgerDetailUid", false);
            }
            set {
                SetRowValue<System.Guid>("LedgerDetailUid", value, false);
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'AR_LedgerDetail' for the 'LedgerDetailUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return the related object only if the object in fact exists in the database, otherwise the relation may return null
        /// even if a relation exists.
        /// </remarks>
        public virtual AR_LedgerDetail LedgerDetail {
            get {
                // Only the key read takes the lock; the related object is loaded after the lock is
                // released.
                object relatedPkValue = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    return this.Row["LedgerDetailUid"];
                });
                // A DBNull key means there is no link, so null is returned and no lookup happens.
                if ((relatedPkValue != System.DBNull.Value)) {
                    // Uses the relation named "AR_LedgerDetail"; the constructor registered this
                    // relation as "LedgerDetail".
                    return ((AR_LedgerDetail)(GetRelatedObject("AR_LedgerDetail", relatedPkValue)));
                }
                return null;
            }
            set {
                // The first name is this row's foreign key column and the second is the key column
                // on the related entity; only the code relations below use a different target
                // name.
                SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'AR_LedgerDetail' for the 'LedgerDetailUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return <b>NULL</b> if the object doesn't exists in the database even if a relation exists
        /// between both the actual objects
        /// </remarks>
        public virtual AR_LedgerDetail LedgerDetailPreferred {
            get {
                // Unlike LedgerDetail, the lookup itself runs inside the read lock and goes
                // straight to the table with the ConsistentRead load rule, not through the
                // relation cache.
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    object pkValue = this.Row["LedgerDetailUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        // Returns null when no row exists for the key, even though the key column
                        // is set.
                        return this.Context.GetObjectFromTable<AR_LedgerDetail>(pkValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'ERAServicePaymentInfo' for the 'ERAServicePaymentInfoUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return the related object only if the object in fact exists in the database, otherwise the relation may return null
        /// even if a relation exists.
        /// </remarks>
        public virtual ERAServicePaymentInfo ERAServicePaymentInfo {
            get {
                object relatedPkValue = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    return this.Row["ERAServicePaymentInfoUid"];
                });
                if ((relatedPkValue != System.DBNull.Value)) {
                    return ((ERAServicePaymentInfo)(GetRelatedObject("ERAServicePaymentInfo", relatedPkValue)));
                }
                return null;
            }
            set {
                SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'ERAServicePaymentInfo' for the 'ERAServicePaymentInfoUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return <b>NULL</b> if the object doesn't exists in the database even if a relation exists
        /// between both the actual objects
        /// </remarks>
        public virtual ERAServicePaymentInfo ERAServicePaymentInfoPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    object pkValue = this.Row["ERAServicePaymentInfoUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ERAServicePaymentInfo>(pkValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'ListERACode' for the 'GroupCodeERACodeUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return the related object only if the object in fact exists in the database, otherwise the relation may return null
        /// even if a relation exists.
        /// </remarks>
        public virtual ListERACode GroupCodeERACode {
            get {
                object relatedPkValue = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    return this.Row["GroupCodeERACodeUid"];
                });
                if ((relatedPkValue != System.DBNull.Value)) {
                    return ((ListERACode)(GetRelatedObject("ListERACode", relatedPkValue)));
                }
                return null;
            }
            set {
                // Both the group and reason links point at ListERACode rows, keyed by ERACodeUid,
                // not by a column named like the local one.
                SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid");
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'ListERACode' for the 'GroupCodeERACodeUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return <b>NULL</b> if the object doesn't exists in the database even if a relation exists
        /// between both the actual objects
        /// </remarks>
        public virtual ListERACode GroupCodeERACodePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    object pkValue = this.Row["GroupCodeERACodeUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListERACode>(pkValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                // Same column mapping as the GroupCodeERACode setter; the two setters write the
                // same column.
                SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid");
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'ListERACode' for the 'ReasonCodeERACodeUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return the related object only if the object in fact exists in the database, otherwise the relation may return null
        /// even if a relation exists.
        /// </remarks>
        public virtual ListERACode ReasonCodeERACode {
            get {
                object relatedPkValue = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    return this.Row["ReasonCodeERACodeUid"];
                });
                if ((relatedPkValue != System.DBNull.Value)) {
                    // Uses the same "ListERACode" relation name as the group code lookup; only the
                    // key value read from the row tells the two apart.
                    return ((ListERACode)(GetRelatedObject("ListERACode", relatedPkValue)));
                }
                return null;
            }
            set {
                SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid");
            }
        }
        
        /// <summary>
        /// Get/set related entity of type 'ListERACode' for the 'ReasonCodeERACodeUid' relation.
        /// </summary>
        /// <remarks>
        /// This will return <b>NULL</b> if the object doesn't exists in the database even if a relation exists
        /// between both the actual objects
        /// </remarks>
        public virtual ListERACode ReasonCodeERACodePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                    object pkValue = this.Row["ReasonCodeERACodeUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListERACode>(pkValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid");
            }
        }
        
        /// <summary>
        /// Get the object relation container for the list of ERAServiceAdjustmentError related
        /// to this object by ERAServiceAdjustmentErrorERAServiceAdjustment
        /// </summary>
        public ERAServiceAdjustmentErrorRelation ERAServiceAdjustmentErrorERAServiceAdjustment {
            get {
                // Always the instance made in the constructor; it is never null after
                // construction.
                return _ERAServiceAdjustmentErrorERAServiceAdjustment;
            }
        }
        
        /// <summary>
        /// Check if property 'propName' is null
        /// </summary>
        /// <param name="propName">The name of the property to check</param>
        /// <returns>true if property 'propName' is null</returns>
        public override bool IsDBNullValue(string propName) {
            // Property names are matched case-sensitively. Unknown names, including relation
            // names, return false and are never passed to the base class.
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
                if ((propName == "ERAServiceAdjustmentUid")) {
                    return (this.Row["ERAServiceAdjustmentUid"] == System.DBNull.Value);
                }
                if ((propName == "ERAServicePaymentInfoUid")) {
                    return (this.Row["ERAServicePaymentInfoUid"] == System.DBNull.Value);
                }
                if ((propName == "GroupCode")) {
                    return (this.Row["GroupCode"] == System.DBNull.Value);
                }
                if ((propName == "GroupCodeERACodeUid")) {
                    return (this.Row["GroupCodeERACodeUid"] == System.DBNull.Value);
                }
                if ((propName == "ReasonCode")) {
                    return (this.Row["ReasonCode"] == System.DBNull.Value);
                }
                if ((propName == "ReasonCodeERACodeUid")) {
                    return (this.Row["ReasonCodeERACodeUid"] == System.DBNull.Value);
                }
                if ((propName == "Amount")) {
                    return (this.Row["Amount"] == System.DBNull.Value);
                }
                if ((propName == "Quantity")) {
                    return (this.Row["Quantity"] == System.DBNull.Value);
                }
                if ((propName == "CreditUid")) {
                    return (this.Row["CreditUid"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedDate")) {
                    return (this.Row["LastModifiedDate"] == System.DBNull.Value);
                }
                if ((propName == "LedgerDetailUid")) {
                    return (this.Row["LedgerDetailUid"] == System.DBNull.Value);
                }
                return false;
            });
        }
        
        /// <summary>
        /// Get indication if this object's state is complete and consistent.
        /// </summary>
        /// <returns>true if object is complete.</returns>
        public override bool IsComplete {
            get {
                // Only the primary key, payment info link, both code strings and Amount are
                // required. Quantity, CreditUid, LedgerDetailUid, the code links and
                // LastModifiedDate may be null. No read lock is taken here, unlike IsDBNullValue.
                return (((((this.Row["ERAServiceAdjustmentUid"] != System.DBNull.Value) 
                            && (this.Row["ERAServicePaymentInfoUid"] != System.DBNull.Value)) 
                            && (this.Row["GroupCode"] != System.DBNull.Value)) 
                            && (this.Row["ReasonCode"] != System.DBNull.Value)) 
                            && (this.Row["Amount"] != System.DBNull.Value));
            }
        }
        
        /// <summary>
        /// Get a property based on it's name
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns>The value of the property</returns>
        public override object GetProperty(string propName) {
            // Nullable-value columns return null for DBNull. Guid columns always go through their
            // typed getter, so a null Guid column is not returned as null here.
            switch (propName) {
                case "ERAServiceAdjustmentUid":
                    return this.ERAServiceAdjustmentUid;
                case "ERAServicePaymentInfoUid":
                    return this.ERAServicePaymentInfoUid;
                case "GroupCode":
                    if ((this.Row["GroupCode"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.GroupCode;
                case "GroupCodeERACodeUid":
                    return this.GroupCodeERACodeUid;
                case "ReasonCode":
                    if ((this.Row["ReasonCode"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReasonCode;
                case "ReasonCodeERACodeUid":
                    return this.ReasonCodeERACodeUid;
                case "Amount":
                    if ((this.Row["Amount"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Amount;
                case "Quantity":
                    if ((this.Row["Quantity"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Quantity;
                case "CreditUid":
                    return this.CreditUid;
                case "LastModifiedDate":
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    // The value is returned in local time, by way of the typed getter.
                    return this.LastModifiedDate;
                case "LedgerDetailUid":
                    return this.LedgerDetailUid;
                // Relation names return the related entity object, loaded through the
                // non-Preferred getters.
                case "LedgerDetail":
                    return this.LedgerDetail;
                case "ERAServicePaymentInfo":
                    return this.ERAServicePaymentInfo;
                case "GroupCodeERACode":
                    return this.GroupCodeERACode;
                case "ReasonCodeERACode":
                    return this.ReasonCodeERACode;
                default:
                    // Names not handled here, including
                    // ERAServiceAdjustmentErrorERAServiceAdjustment, fall through to the base
                    // class.
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Set a named property to a specified value
        /// </summary>
        /// <param name="propName">Name of property to set</param>
        /// <param name="value">The new value to set</param>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "ERAServiceAdjustmentUid":
                    // A null value becomes Guid.Empty, not DBNull, so the column is never nulled
                    // through SetProperty. Values that are not Guids, such as strings, fail in
                    // Convert.ChangeType.
                    this.ERAServiceAdjustmentUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "ERAServicePaymentInfoUid":
                    this.ERAServicePaymentInfoUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "GroupCode":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
                            // A null value is written as DBNull directly, under the write lock,
                            // and skips the typed setter.
                            return this.Row["GroupCode"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Convert.ChangeType turns values that are not strings, such as numbers,
                        // into their string form.
                        this.GroupCode = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "GroupCodeERACodeUid":
                    this.GroupCodeERACodeUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "ReasonCode":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
                            return this.Row["ReasonCode"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.ReasonCode = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "ReasonCodeERACodeUid":
                    this.ReasonCodeERACodeUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "Amount":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
                            return this.Row["Amount"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Convert.ChangeType accepts numeric types and numeric strings, and throws
                        // on other input.
                        this.Amount = ((decimal)(Convert.ChangeType(value, typeof(decimal))));
                    }
                    break;
                case "Quantity":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
                            return this.Row["Quantity"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.Quantity = ((decimal)(Convert.ChangeType(value, typeof(decimal))));
                    }
                    break;
                case "CreditUid":
                    this.CreditUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
                            return this.Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                case "LedgerDetailUid":
                    // As with the other Guid links, null stores Guid.Empty, and IsDBNullValue then
                    // reports false.
                    this.LedgerDetailUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                default:
                    // The relation properties, such as LedgerDetail, are not handled here and go
                    // to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
