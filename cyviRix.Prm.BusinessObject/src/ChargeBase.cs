/*
 * Maps one charge row held in a DataRow to typed properties, and supplies the relation and factory
 * types that return lists of such charges. ChargeBase reads and writes every column inside the
 * context's EntityObjectLock, using the read or write lock keyed by emap.TableName. It hides
 * database nulls behind per-type values: Guid.Empty for Guid columns, 0 or a
 * HandleNullValueForProperty result for numbers, and DateTime.MinValue or a null or default
 * NeoDate for dates. The name-based GetProperty and SetProperty route by column name to those same
 * typed properties, so a write by name mostly follows the same null mapping and time-zone
 * conversion as a typed write. ChargeRelation and ChargeFactory obtain Charge lists from
 * EntityMapFactory, the base classes or the context, casting to lists of Charge where needed.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// Typed accessors over the charge row's columns; every property getter checks the row state
    /// before reading, and every property setter writes under the write lock.
    /// </summary>
    public class ChargeBase : EntityObject<Charge> {
        /// <summary>
        /// Defaults are applied only when IsCreated is true; otherwise the row is left exactly as
        /// passed in, nulls included.
        /// </summary>
        public ChargeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if (this.IsCreated) {
                // Each default is written only where the column is DBNull, so values already
                // placed in the row before construction are kept. All of them are set inside one
                // write lock on the same key that the getters read under.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
                    if ((this.Row["ChargeUid"] == DBNull.Value)) {
                        // A fresh Guid keeps a created row from carrying Guid.Empty in its key
                        // column, which the ChargeUid setter would store as DBNull.
                        this.Row["ChargeUid"] = Guid.NewGuid();
                    }
                    if ((this.Row["LiabilityDate"] == DBNull.Value)) {
                        // LiabilityDate is stored in local time, as its setter stores it. The other
                        // default timestamps are UTC; their getters convert them to local time on
                        // read, and their setters convert back to UTC.
                        this.Row["LiabilityDate"] = DateTime.Now;
                    }
                    // LiabilityOwner and Amount start at 0 rather than null, so IsComplete's
                    // checks on them pass for a new charge. The getters reach
                    // HandleNullValueForProperty only if the column is later cleared through
                    // SetProperty.
                    if ((this.Row["LiabilityOwner"] == DBNull.Value)) {
                        this.Row["LiabilityOwner"] = 0;
                    }
                    if ((this.Row["Amount"] == DBNull.Value)) {
                        this.Row["Amount"] = 0;
                    }
                    // Both audit timestamps start at UtcNow and are read back through ToLocalTime;
                    // for example, a charge created at 14:00 UTC reads as 15:00 on a machine at
                    // UTC+1.
                    if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    if ((this.Row["CreateDateTime"] == DBNull.Value)) {
                        this.Row["CreateDateTime"] = DateTime.UtcNow;
                    }});
            }
        }

        /// <summary>
        /// Returns Guid.Empty both for an unreadable row and for a DBNull column, so the value
        /// alone cannot tell these apart; IsDBNullValue("ChargeUid") shows a stored null.
        /// </summary>
        public virtual System.Guid ChargeUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    // The row-state check comes before any column read because DataRow throws
                    // DeletedRowInaccessibleException when the current values of a deleted row are
                    // read.
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["ChargeUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            // Guid.Empty is stored as DBNull, so assigning Guid.Empty clears the column and the
            // getter then returns Guid.Empty again. The delegate computes the same conditional a
            // second time to return the written value.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["ChargeUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        /// <summary>
        /// Same Guid-to-DBNull mapping as ChargeUid. ARContextUid is the one column checked by
        /// IsComplete that the constructor does not default, so a newly created charge stays
        /// incomplete until it is given a non-empty Guid here.
        /// </summary>
        public virtual System.Guid ARContextUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["ARContextUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["ARContextUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        public virtual Neo.Core.NeoDate LiabilityDate {
            get {
                // A detached or deleted row yields NeoDate.Null, while a DBNull column yields
                // default(NeoDate). A stored DateTime is wrapped in a new NeoDate with no
                // time-zone conversion, unlike LastModifiedDate and CreateDateTime.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return Neo.Core.NeoDate.Null;
                    }
                    object val = this.Row["LiabilityDate"];
                    return ((val == DBNull.Value) ? default(Neo.Core.NeoDate) : new Neo.Core.NeoDate(((System.DateTime)(val)))) ;
                });
            }
            // A NeoDate without a value clears the column to DBNull; otherwise its DateTime is
            // stored unchanged, in whatever zone the caller supplied.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                        delegate {
                            return ((object)(this.Row["LiabilityDate"] = (!value.HasValue ? ((object)(DBNull.Value)) : ((object)(value.DateTime))))) ;
                        });
            }
        }

        /// <summary>
        /// Detached or deleted rows read as 0. A DBNull column does not become 0 here; the getter
        /// defers to HandleNullValueForProperty and unboxes its result to int, so that result must
        /// be a boxed int or the cast throws InvalidCastException.
        /// </summary>
        public virtual int LiabilityOwner {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return 0;
                    }
                    object val = this.Row["LiabilityOwner"];
                    return (int)((val != DBNull.Value) ? val : (object)this.HandleNullValueForProperty("LiabilityOwner"));
                });
            }
            // No null mapping exists for this column: 0 is stored as 0, and only SetProperty with
            // a null value writes DBNull.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                        delegate {
                            return ((object)(this.Row["LiabilityOwner"] = value)) ;
                        });
            }
        }

        /// <summary>
        /// Same Guid mapping as ChargeUid. IsComplete does not check this column and the
        /// constructor does not default it, so it may stay DBNull and read as Guid.Empty.
        /// </summary>
        public virtual System.Guid InsurancePlanUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["InsurancePlanUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["InsurancePlanUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        /// <summary>
        /// Same pattern as LiabilityOwner with decimal: 0M for an unreadable row, and
        /// HandleNullValueForProperty for a DBNull column. Its result must unbox to decimal; a
        /// boxed double, for example, would make the cast throw.
        /// </summary>
        public virtual decimal Amount {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return 0M;
                    }
                    object val = this.Row["Amount"];
                    return (decimal)((val != DBNull.Value) ? val : (object)this.HandleNullValueForProperty("Amount"));
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                        delegate {
                            return ((object)(this.Row["Amount"] = value)) ;
                        });
            }
        }

        /// <summary>
        /// Same NeoDate mapping as LiabilityDate. GLDate is neither defaulted by the constructor
        /// nor checked by IsComplete, so a new charge reads default(NeoDate) here until one is set.
        /// </summary>
        public virtual Neo.Core.NeoDate GLDate {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return Neo.Core.NeoDate.Null;
                    }
                    object val = this.Row["GLDate"];
                    return ((val == DBNull.Value) ? default(Neo.Core.NeoDate) : new Neo.Core.NeoDate(((System.DateTime)(val)))) ;
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                        delegate {
                            return ((object)(this.Row["GLDate"] = (!value.HasValue ? ((object)(DBNull.Value)) : ((object)(value.DateTime))))) ;
                        });
            }
        }

        /// <summary>
        /// Guid column with the usual mapping: Guid.Empty on read for null or an unreadable row,
        /// and DBNull on write for Guid.Empty.
        /// </summary>
        public virtual System.Guid ARLockUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["ARLockUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["ARLockUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        /// <summary>
        /// Stored in UTC and returned in local time. A DBNull column or an unreadable row both
        /// return DateTime.MinValue, never null; use GetProperty or IsDBNullValue to detect the
        /// null.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return DateTime.MinValue;
                    }
                    object val = this.Row["LastModifiedDate"];
                    return ((val == DBNull.Value) ? DateTime.MinValue : ((System.DateTime)(val)).ToLocalTime());
                });
            }
            // Convert.ChangeType of a DateTime to DateTime returns it unchanged. ToUniversalTime
            // then treats a value of Kind Local or Unspecified as local time and shifts it, while
            // a value of Kind Utc is kept; 15:00 local on a UTC+1 machine is stored as 14:00.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                        delegate {
                            return ((object)(this.Row["LastModifiedDate"] = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)))).ToUniversalTime())) ;
                        });
            }
        }

        /// <summary>
        /// Guid column with the same Empty-to-DBNull mapping as ChargeUid.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["LastModifiedByUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["LastModifiedByUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        /// <summary>
        /// Guid column with the same Empty-to-DBNull mapping; Guid.Empty on read means no parent is
        /// stored or the row is unreadable.
        /// </summary>
        public virtual System.Guid ParentChargeUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["ParentChargeUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["ParentChargeUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        /// <summary>
        /// Same UTC storage and local-time reading as LastModifiedDate, including DateTime.MinValue
        /// for a null column.
        /// </summary>
        public virtual System.DateTime CreateDateTime {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return DateTime.MinValue;
                    }
                    object val = this.Row["CreateDateTime"];
                    return ((val == DBNull.Value) ? DateTime.MinValue : ((System.DateTime)(val)).ToLocalTime());
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                        delegate {
                            return ((object)(this.Row["CreateDateTime"] = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)))).ToUniversalTime())) ;
                        });
            }
        }

        /// <summary>
        /// Nullable view of CreateDateTime: null stands for a DBNull column or an unreadable row,
        /// so unlike CreateDateTime it separates a missing time from DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime? CreateDateTimeNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    // A detached or deleted row is not read; it returns null. The non-null branch
                    // reads through CreateDateTime.
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return ((System.DateTime?)(null));
                    }
                    object v; 
                    v = this.Row["CreateDateTime"];
                    return ((v == DBNull.Value) ? ((System.DateTime?)(null)) : ((System.DateTime?)(this.CreateDateTime)));
                });
            }
            // Null clears the column directly; a value goes through the CreateDateTime setter, so
            // it gets the same conversion to UTC.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                        delegate {
                            if (!value.HasValue) {
                                this.Row["CreateDateTime"] = DBNull.Value;
                            }
                            else {
                                this.CreateDateTime = value.Value;
                            }
                        });
            }
        }

        public virtual System.Guid ARBatchUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["ARBatchUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["ARBatchUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        public virtual System.Guid DepositSuperbillUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    if (((this.RowState == DataRowState.Detached) 
                                || (this.RowState == DataRowState.Deleted))) {
                        return System.Guid.Empty;
                    }
                    object val = this.Row["DepositSuperbillUid"];
                    return (System.Guid)((val != DBNull.Value) ? val : System.Guid.Empty);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    this.Row["DepositSuperbillUid"] = ((value.Equals(System.Guid.Empty)) 
                                ? DBNull.Value : ((object)(value)));
                    return ((object)(((value.Equals(System.Guid.Empty)) 
                                    ? DBNull.Value : ((object)(value)))));
                });
            }
        }

        /// <summary>
        /// Tests the raw column and bypasses the values the getters substitute, so this is how to
        /// tell a stored null from a real Guid.Empty or 0. Unlike the getters, it reads the row
        /// without checking the row state first.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                if ((propName == "ChargeUid")) {
                    return (this.Row["ChargeUid"] == DBNull.Value);
                }
                if ((propName == "ARContextUid")) {
                    return (this.Row["ARContextUid"] == DBNull.Value);
                }
                if ((propName == "LiabilityDate")) {
                    return (this.Row["LiabilityDate"] == DBNull.Value);
                }
                if ((propName == "LiabilityOwner")) {
                    return (this.Row["LiabilityOwner"] == DBNull.Value);
                }
                if ((propName == "InsurancePlanUid")) {
                    return (this.Row["InsurancePlanUid"] == DBNull.Value);
                }
                if ((propName == "Amount")) {
                    return (this.Row["Amount"] == DBNull.Value);
                }
                if ((propName == "GLDate")) {
                    return (this.Row["GLDate"] == DBNull.Value);
                }
                if ((propName == "ARLockUid")) {
                    return (this.Row["ARLockUid"] == DBNull.Value);
                }
                if ((propName == "LastModifiedDate")) {
                    return (this.Row["LastModifiedDate"] == DBNull.Value);
                }
                if ((propName == "LastModifiedByUid")) {
                    return (this.Row["LastModifiedByUid"] == DBNull.Value);
                }
                if ((propName == "ParentChargeUid")) {
                    return (this.Row["ParentChargeUid"] == DBNull.Value);
                }
                if ((propName == "CreateDateTime")) {
                    return (this.Row["CreateDateTime"] == DBNull.Value);
                }
                if ((propName == "ARBatchUid")) {
                    return (this.Row["ARBatchUid"] == DBNull.Value);
                }
                if ((propName == "DepositSuperbillUid")) {
                    return (this.Row["DepositSuperbillUid"] == DBNull.Value);
                }
                // Names not matched above, including misspelled ones, return false instead of
                // reaching a base implementation.
                return false;
            });
        }

        /// <summary>
        /// True only when ChargeUid, ARContextUid, LiabilityDate, LiabilityOwner and Amount all
        /// hold values. The constructor fills four of these for a created charge, so the result
        /// then depends on ARContextUid. The row is read here without taking the entity lock.
        /// </summary>
        public override bool IsComplete {
            get {
                return (((((this.Row["ChargeUid"] != DBNull.Value) 
                                && (this.Row["ARContextUid"] != DBNull.Value)) 
                                && (this.Row["LiabilityDate"] != DBNull.Value)) 
                                && (this.Row["LiabilityOwner"] != DBNull.Value)) 
                                && (this.Row["Amount"] != DBNull.Value));
            }
        }

        /// <summary>
        /// Name-based read returning boxed values. Guid columns go through their getters and return
        /// Guid.Empty for null, while date and number columns are checked for DBNull first and
        /// return null. This keeps HandleNullValueForProperty and DateTime.MinValue out of this
        /// path. Unlisted names fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            if ((propName == "ChargeUid")) {
                return this.ChargeUid;
            }
            if ((propName == "ARContextUid")) {
                return this.ARContextUid;
            }
            if ((propName == "LiabilityDate")) {
                // Checking the raw column here makes a cleared LiabilityDate return null instead
                // of default(NeoDate).
                if ((this.Row["LiabilityDate"] == DBNull.Value)) {
                    return null;
                }
                return this.LiabilityDate;
            }
            if ((propName == "LiabilityOwner")) {
                if ((this.Row["LiabilityOwner"] == DBNull.Value)) {
                    return null;
                }
                return this.LiabilityOwner;
            }
            if ((propName == "InsurancePlanUid")) {
                return this.InsurancePlanUid;
            }
            if ((propName == "Amount")) {
                if ((this.Row["Amount"] == DBNull.Value)) {
                    return null;
                }
                return this.Amount;
            }
            if ((propName == "GLDate")) {
                if ((this.Row["GLDate"] == DBNull.Value)) {
                    return null;
                }
                return this.GLDate;
            }
            if ((propName == "ARLockUid")) {
                return this.ARLockUid;
            }
            // The non-null case returns the local-time value from the getter, not the UTC value
            // stored in the row.
            if ((propName == "LastModifiedDate")) {
                if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                    return null;
                }
                return this.LastModifiedDate;
            }
            if ((propName == "LastModifiedByUid")) {
                return this.LastModifiedByUid;
            }
            if ((propName == "ParentChargeUid")) {
                return this.ParentChargeUid;
            }
            if ((propName == "CreateDateTime")) {
                if ((this.Row["CreateDateTime"] == DBNull.Value)) {
                    return null;
                }
                return this.CreateDateTime;
            }
            if ((propName == "ARBatchUid")) {
                return this.ARBatchUid;
            }
            if ((propName == "DepositSuperbillUid")) {
                return this.DepositSuperbillUid;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Name-based write that converts the incoming object and assigns the typed property, so
        /// the setters' mapping and lock apply. Only the null branches for date and number columns
        /// write DBNull directly under the write lock, since those setters cannot receive null.
        /// Unlisted names go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            if ((propName == "ChargeUid")) {
                // A null value becomes Guid.Empty, which the setter stores as DBNull.
                // Convert.ChangeType returns a boxed Guid as is, but a value of another type, such
                // as a Guid in string form, makes it throw InvalidCastException.
                this.ChargeUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            if ((propName == "ARContextUid")) {
                this.ARContextUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            if ((propName == "LiabilityDate")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                            delegate {
                                return ((object)(this.Row["LiabilityDate"] = DBNull.Value)) ;
                            });
                }
                else {
                    // A non-null value is passed to the NeoDate constructor and then stored
                    // through the LiabilityDate setter.
                    this.LiabilityDate = new Neo.Core.NeoDate(value);
                }
                return;
            }
            if ((propName == "LiabilityOwner")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                            delegate {
                                return ((object)(this.Row["LiabilityOwner"] = DBNull.Value)) ;
                            });
                }
                else {
                    // Convert.ChangeType accepts other numeric types and numeric strings; a long 7
                    // or the string "7" both become 7, and a value outside the int range throws
                    // OverflowException.
                    this.LiabilityOwner = ((int)(Convert.ChangeType(value, typeof(int))));
                }
                return;
            }
            if ((propName == "InsurancePlanUid")) {
                this.InsurancePlanUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            if ((propName == "Amount")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                            delegate {
                                return ((object)(this.Row["Amount"] = DBNull.Value)) ;
                            });
                }
                else {
                    // A double 12.5, for example, becomes 12.5M, and a string is parsed using the
                    // current culture.
                    this.Amount = ((decimal)(Convert.ChangeType(value, typeof(decimal))));
                }
                return;
            }
            if ((propName == "GLDate")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                            delegate {
                                return ((object)(this.Row["GLDate"] = DBNull.Value)) ;
                            });
                }
                else {
                    this.GLDate = new Neo.Core.NeoDate(value);
                }
                return;
            }
            if ((propName == "ARLockUid")) {
                this.ARLockUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            if ((propName == "LastModifiedDate")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                            delegate {
                                return ((object)(this.Row["LastModifiedDate"] = DBNull.Value)) ;
                            });
                }
                else {
                    // ToUniversalTime runs here and again in the setter. The second call leaves
                    // the value unchanged because the first already produced Kind Utc, so the time
                    // is shifted only once.
                    this.LastModifiedDate = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)))).ToUniversalTime();
                }
                return;
            }
            if ((propName == "LastModifiedByUid")) {
                this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            if ((propName == "ParentChargeUid")) {
                this.ParentChargeUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            if ((propName == "CreateDateTime")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                            delegate {
                                return ((object)(this.Row["CreateDateTime"] = DBNull.Value)) ;
                            });
                }
                else {
                    // Same double call to ToUniversalTime as LastModifiedDate, with only the first
                    // call shifting the time.
                    this.CreateDateTime = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)))).ToUniversalTime();
                }
                return;
            }
            if ((propName == "ARBatchUid")) {
                this.ARBatchUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            if ((propName == "DepositSuperbillUid")) {
                this.DepositSuperbillUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : ((object)(value))), typeof(System.Guid))));
                return;
            }
            base.SetProperty(propName, value);
        }
    }

    /// <summary>
    /// Relation whose list methods each create a new Charge list from EntityMapFactory and fill it
    /// from the relation, so every call returns a separate list.
    /// </summary>
    public class ChargeRelation : ObjectRelationBase<Charge> {
        public ChargeRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }

        /// <summary>
        /// This overload also passes System.Data.Rule values for update and delete to the base
        /// relation.
        /// </summary>
        public ChargeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }

        public IEntityObjectList<Charge> GetReadOnlyList() {
            IEntityObjectList<Charge> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Charge>();
            this.CopyToListAndMakeReadOnly(ret);
            return ret;
        }

        /// <summary>
        /// Sorting applies to the new copy, by one property name in the given direction; the next
        /// overloads sort by several property names or by an IComparer.
        /// </summary>
        public IEntityObjectList<Charge> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<Charge> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Charge>();
            this.CopyToListAndSort(ret, propName, dir);
            return ret;
        }

        public IEntityObjectList<Charge> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<Charge> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Charge>();
            this.CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }

        public IEntityObjectList<Charge> GetSortedList(IComparer comparer) {
            IEntityObjectList<Charge> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Charge>();
            this.CopyToListAndSort(ret, comparer);
            return ret;
        }

        /// <summary>
        /// Passes the qualifier format and its parameters to the base Find and casts the result to
        /// a Charge list.
        /// </summary>
        public IEntityObjectList<Charge> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<Charge>)(base.Find(qualifierFormat, parameters)));
        }
    }

    /// <summary>
    /// Lookups by the single Guid primary key; each method wraps that key in a one-element object
    /// array for the base table factory.
    /// </summary>
    public class ChargeFactory : ObjectFactoryTable<Charge> {
        public ChargeFactory(ObjectContext context) :
                base(context) {
        }

        public Charge CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {
                        pkvalue});
        }

        /// <summary>
        /// Calls base.ReloadObject with the key.
        /// </summary>
        public Charge ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }

        public Charge FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {
                        arg0});
        }

        public IEntityObjectList<Charge> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters with Qualifier.Format before
        /// querying, the same step FindWithLimit takes.
        /// </summary>
        public IEntityObjectList<Charge> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the stored procedure named by sSPName with args through base.FindStoredProcedure.
        /// </summary>
        public IEntityObjectList<Charge> FetchEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<Charge>)(base.FindStoredProcedure(sSPName, args)));
        }

        public IEntityObjectList<Charge> FindAllObjects() {
            return ((IEntityObjectList<Charge>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Unlike the other finders, this goes through the ObjectContext's ReplaceEntityList rather
        /// than the base factory.
        /// </summary>
        public IEntityObjectList<Charge> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<Charge>)(this.Context.ReplaceEntityList(sSPName, args)));
        }

        /// <summary>
        /// limit is passed to base.FindWithLimit together with the built qualifier, and the result
        /// is cast to a Charge list.
        /// </summary>
        public IEntityObjectList<Charge> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<Charge>)(base.FindWithLimit(limit, q)));
        }
    }
}
