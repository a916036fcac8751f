/*
 * Exposes a Credit row's columns as typed properties over a DataRow. The typed getters take the
 * context's read lock and the setters its write lock, both keyed by the table name. A DBNull Guid
 * reads as Guid.Empty, a string as null, LastModifiedDate as DateTime.MinValue and Quantity as
 * zero. Writing Guid.Empty or a null string stores DBNull. A detached or deleted row reads as
 * those same empty values without touching Row. GetProperty and SetProperty give name-based access
 * that routes through the typed properties and use null for DBNull where a typed property cannot.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class CreditBase : EntityObject<Credit> {
        /// <summary>
        /// Only for a newly created row, fills CreditUid with a new Guid and LastModifiedDate with
        /// the current UTC time; a value already in the row is kept.
        /// </summary>
        public CreditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if(IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if(Row["CreditUid"] == System.DBNull.Value) Row["CreditUid"] = Guid.NewGuid();
                    // Stored as UTC, like the LastModifiedDate setter does; the getter converts
                    // back to local time.
                    if(Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
        }
        /// <summary>
        /// Guid.Empty stands for no value in both directions: DBNull and a detached or deleted row
        /// read as Guid.Empty, and assigning Guid.Empty stores DBNull.
        /// </summary>
        public virtual System.Guid CreditUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
                    object v = Row["CreditUid"];
                    return (System.Guid) (v == System.DBNull.Value? Guid.Empty : v);
                });
            }
            set {
                // The cast to object gives both branches of the conditional one type, so either
                // DBNull.Value or the boxed Guid can be stored.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreditUid"] = value == Guid.Empty? System.DBNull.Value : (object)value);
            }
        }
        /// <summary>
        /// Unlike the Guid and string properties, a DBNull Amount is not mapped to a fixed value.
        /// The result of HandleNullValueForProperty is cast to decimal, so a non-decimal result
        /// makes the cast throw.
        /// </summary>
        public virtual System.Decimal Amount {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Decimal.Zero;
                    object v = Row["Amount"];
                    return (System.Decimal) (v == System.DBNull.Value? HandleNullValueForProperty("Amount") : v);
                });
            }
            set {
                // Always stores a decimal; clearing Amount to DBNull is only possible through
                // SetProperty with null.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Amount"] = value);
            }
        }
        public virtual System.Guid CreditTypeUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
                    object v = Row["CreditTypeUid"];
                    return (System.Guid) (v == System.DBNull.Value? Guid.Empty : v);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreditTypeUid"] = value == Guid.Empty? System.DBNull.Value : (object)value);
            }
        }
        public virtual System.Guid CreditGroupUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
                    object v = Row["CreditGroupUid"];
                    return (System.Guid) (v == System.DBNull.Value? Guid.Empty : v);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreditGroupUid"] = value == Guid.Empty? System.DBNull.Value : (object)value);
            }
        }
        public virtual System.Guid GroupERACodeUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
                    object v = Row["GroupERACodeUid"];
                    return (System.Guid) (v == System.DBNull.Value? Guid.Empty : v);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GroupERACodeUid"] = value == Guid.Empty? System.DBNull.Value : (object)value);
            }
        }
        public virtual System.Guid ReasonERACodeUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
                    object v = Row["ReasonERACodeUid"];
                    return (System.Guid) (v == System.DBNull.Value? Guid.Empty : v);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReasonERACodeUid"] = value == Guid.Empty? System.DBNull.Value : (object)value);
            }
        }
        /// <summary>
        /// Strings follow the Guid rule with null in place of Guid.Empty; an empty string is stored
        /// as is, not as DBNull.
        /// </summary>
        public virtual System.String Notes {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
                    object v = Row["Notes"];
                    return (System.String) (v == System.DBNull.Value? null : v);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = value == null? System.DBNull.Value : (object)value);
            }
        }
        public virtual System.String StatementNote {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
                    object v = Row["StatementNote"];
                    return (System.String) (v == System.DBNull.Value? null : v);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StatementNote"] = value == null? System.DBNull.Value : (object)value);
            }
        }
        /// <summary>
        /// Read back in local time from the stored UTC value. For example, on a machine at UTC+2 a
        /// stored 10:00 reads as 12:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return DateTime.MinValue;
                    object v = Row["LastModifiedDate"];
                    if(v == System.DBNull.Value) return DateTime.MinValue;
                    return ((System.DateTime) v).ToLocalTime();
                });
            }
            set {
                // ChangeType from DateTime to DateTime returns the same value. ToUniversalTime
                // then shifts a Local or Unspecified value from local time to UTC and keeps a Utc
                // value as it is.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime());
            }
        }
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
                    object v = Row["LastModifiedByUid"];
                    return (System.Guid) (v == System.DBNull.Value? Guid.Empty : v);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedByUid"] = value == Guid.Empty? System.DBNull.Value : (object)value);
            }
        }
        /// <summary>
        /// DBNull reads as zero, so this property cannot tell a stored 0 from no value;
        /// QuantityNull keeps that difference.
        /// </summary>
        public virtual System.Decimal Quantity {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Decimal.Zero;
                    object v = Row["Quantity"];
                    return v == System.DBNull.Value? Decimal.Zero : (System.Decimal) v;
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Quantity"] = value);
            }
        }
        /// <summary>
        /// DBNull becomes null; otherwise the value comes from Quantity, which takes the read lock
        /// again while this one is held. Unlike Quantity, it reads Row without checking for a
        /// detached or deleted row.
        /// </summary>
        public virtual System.Nullable<decimal> QuantityNull {
            get {
                object value;
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    value = Row["Quantity"];
                    return value == DBNull.Value? default(System.Nullable<decimal>) : new System.Nullable<decimal>(Quantity);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // A value goes through the Quantity setter, which takes the write lock again
                    // inside this one; null writes DBNull directly.
                    if(value != null) Quantity = value.Value;
                    else Row["Quantity"] = DBNull.Value;
                });
            }
        }
        /// <summary>
        /// Checks the raw cell under the read lock; an unknown name returns false instead of
        /// deferring to the base.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch(propName) {
                    case "CreditUid": return Row["CreditUid"] == System.DBNull.Value;
                    case "Amount": return Row["Amount"] == System.DBNull.Value;
                    case "CreditTypeUid": return Row["CreditTypeUid"] == System.DBNull.Value;
                    case "CreditGroupUid": return Row["CreditGroupUid"] == System.DBNull.Value;
                    case "GroupERACodeUid": return Row["GroupERACodeUid"] == System.DBNull.Value;
                    case "ReasonERACodeUid": return Row["ReasonERACodeUid"] == System.DBNull.Value;
                    case "Notes": return Row["Notes"] == System.DBNull.Value;
                    case "StatementNote": return Row["StatementNote"] == System.DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "Quantity": return Row["Quantity"] == System.DBNull.Value;
                    default: return false;
                }
            });
        }
        /// <summary>
        /// Complete means CreditUid, Amount, CreditTypeUid and CreditGroupUid all hold values; this
        /// check reads Row without taking the lock.
        /// </summary>
        public override bool IsComplete {
            get {
                return Row["CreditUid"] != System.DBNull.Value && Row["Amount"] != System.DBNull.Value && Row["CreditTypeUid"] != System.DBNull.Value && Row["CreditGroupUid"] != System.DBNull.Value;
            }
        }
        /// <summary>
        /// Guid properties come back through their getters, so DBNull appears as Guid.Empty. The
        /// other columns check the raw cell first and return null for DBNull. LastModifiedDate
        /// comes back in local time.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                case "CreditUid": return CreditUid;
                case "Amount": return Row["Amount"] == System.DBNull.Value? null : (object)Amount;
                case "CreditTypeUid": return CreditTypeUid;
                case "CreditGroupUid": return CreditGroupUid;
                case "GroupERACodeUid": return GroupERACodeUid;
                case "ReasonERACodeUid": return ReasonERACodeUid;
                case "Notes": return Row["Notes"] == System.DBNull.Value? null : (object)Notes;
                case "StatementNote": return Row["StatementNote"] == System.DBNull.Value? null : (object)StatementNote;
                case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value? null : (object)LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "Quantity": return Row["Quantity"] == System.DBNull.Value? null : (object)Quantity;
                default: return base.GetProperty(propName);
            }
        }
        public override void SetProperty(string propName, object value) {
            switch(propName) {
                // null becomes Guid.Empty, which the setter stores as DBNull. A Guid passes
                // through ChangeType unchanged, while a string or other type throws
                // InvalidCastException.
                case "CreditUid": CreditUid = (Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(Guid)); break;
                // null writes DBNull directly, because the Amount setter has no way to express
                // null.
                case "Amount": if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Amount"] = System.DBNull.Value); else Amount = (decimal)Convert.ChangeType(value, typeof(decimal)); break;
                case "CreditTypeUid": CreditTypeUid = (Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(Guid)); break;
                case "CreditGroupUid": CreditGroupUid = (Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(Guid)); break;
                case "GroupERACodeUid": GroupERACodeUid = (Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(Guid)); break;
                case "ReasonERACodeUid": ReasonERACodeUid = (Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(Guid)); break;
                case "Notes": if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
                case "StatementNote": if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StatementNote"] = System.DBNull.Value); else StatementNote = (string)Convert.ChangeType(value, typeof(string)); break;
                // Converts to UTC before the setter calls ToUniversalTime again. The converted
                // value's Kind is Utc, so the second call leaves it unchanged and there is no
                // double shift.
                case "LastModifiedDate": if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(Guid)); break;
                case "Quantity": if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Quantity"] = System.DBNull.Value); else Quantity = (decimal)Convert.ChangeType(value, typeof(decimal)); break;
                // Names not listed above are handled by the base implementation.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
