/*
 * Wraps one DataRow of the adjustment table as a typed entity holding a generated key, a
 * transaction-set key, a provider id, a fiscal period date, six groups of reason code, identifier
 * and amount, and a last-modified timestamp. Typed properties go through GetRowValue and
 * SetRowValue, while most code that touches Row directly does so inside the context's
 * EntityObjectLock, keyed on the table name, taking a read lock to inspect and a write lock to
 * change. The AmountNNull wrappers, IsDBNullValue and GetProperty report a DBNull column as C#
 * null, and SetProperty turns a null argument back into DBNull for every field except the two
 * keys. GetProperty and SetProperty dispatch on field-name strings so callers can work by name,
 * and they hand unknown names to the base class. The constructor fills the key and timestamp of
 * new rows and registers the transaction-set relation that the relationship properties later look
 * up.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#region Imports
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using emap = cyviRix.Prm.BusinessObject.ERAProviderAdjustment.ERAProviderAdjustmentEntityMap;
using smap = cyviRix.Prm.BusinessObject.ERAProviderAdjustment.ERAProviderAdjustmentEntityMap.FieldNames;
using rmap = cyviRix.Prm.BusinessObject.ERAProviderAdjustment.ERAProviderAdjustmentEntityMap.RelationNames;

using System.Diagnostics.CodeAnalysis;
#endregion

#region ERAProviderAdjustment Entity Class
namespace cyviRix.Prm.BusinessObject
{

    /// <summary>
    /// Entity base for the adjustment row; the attribute keeps the class out of code coverage
    /// reports.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAProviderAdjustmentBase : EntityObject<ERAProviderAdjustment>
    {

        /// <summary>
        /// Builds the entity over an existing row and context. For a row that IsCreated reports as
        /// new, the key and timestamp are filled before any caller reads them, so a freshly added
        /// row already has a unique ERAProviderAdjustmentUid and a LastModifiedDate. The relation
        /// is registered on every construction, whether the row is new or loaded.
        /// </summary>
        public ERAProviderAdjustmentBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

            // Loaded rows skip this block entirely, so a loaded row whose key or timestamp is
            // DBNull keeps the DBNull.
            if (IsCreated)
            {
                // Both defaults are set inside a single write lock on the table name, the same key
                // that the other direct Row accesses in this class use.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // Only a DBNull key is replaced; a key the caller already put into the new row
                    // is kept as it is.
                    if ((Row[smap.ERAProviderAdjustmentUid] == DBNull.Value))
                        Row[smap.ERAProviderAdjustmentUid] = Guid.NewGuid();
                    // The timestamp is stored as UTC, which matches the LastModifiedDate setter
                    // (it converts to universal time before storing) and the getter (it converts
                    // back to local time).
                    if ((Row[smap.LastModifiedDate] == DBNull.Value))
                        Row[smap.LastModifiedDate] = DateTime.UtcNow;
                });
            }

            // Registers the ERATransactionSet relation with its metadata from EntityMap; the
            // ERATransactionSet getter later passes the same relation name to GetRelatedObject.
            AddRelation(rmap.ERATransactionSet, EntityMap.GetRelationInfo(rmap.ERATransactionSet));

        }


        #region Properties

        /// <summary>
        /// Gets or sets the ERAProviderAdjustmentUid value.
        /// </summary>
        public virtual System.Guid ERAProviderAdjustmentUid
        {
            get { return GetRowValue<System.Guid>(smap.ERAProviderAdjustmentUid, false); }
            set { SetRowValue<System.Guid>(smap.ERAProviderAdjustmentUid, value); }
        }

        /// <summary>
        /// Gets or sets the ERATransactionSetUid value.
        /// </summary>
        public virtual System.Guid ERATransactionSetUid
        {
            // Foreign key of the related transaction set; ERATransactionSet and
            // ERATransactionSetPreferred both read this same column to find the related object.
            get { return GetRowValue<System.Guid>(smap.ERATransactionSetUid, false); }
            set { SetRowValue<System.Guid>(smap.ERATransactionSetUid, value); }
        }

        /// <summary>
        /// Gets or sets the ProviderID value.
        /// </summary>
        public virtual string ProviderID
        {
            // Unlike most getters here, ProviderID, ReasonCode1, Amount1 and LastModifiedDate call
            // GetRowValue without the trailing false argument; ProviderID, ReasonCode1 and Amount1
            // are also among the columns IsComplete requires.
            get { return GetRowValue<string>(smap.ProviderID); }
            set { SetRowValue<string>(smap.ProviderID, value); }
        }

        /// <summary>
        /// Gets or sets the FiscalPeriodDate value.
        /// </summary>
        public virtual Neo.Core.NeoDate FiscalPeriodDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>(smap.FiscalPeriodDate, false); }
            // The setter hands value.DateTime to SetRowValue, so the column receives the wrapped
            // DateTime rather than the NeoDate itself; the getter wraps the stored value as
            // NeoDate again.
            set { SetRowValue<Neo.Core.NeoDate>(smap.FiscalPeriodDate, value.DateTime); }
        }

        /// <summary>
        /// Gets or sets the ReasonCode1 value.
        /// </summary>
        public virtual string ReasonCode1
        {
            get { return GetRowValue<string>(smap.ReasonCode1); }
            set { SetRowValue<string>(smap.ReasonCode1, value); }
        }

        /// <summary>
        /// Gets or sets the Identifier1 value.
        /// </summary>
        public virtual string Identifier1
        {
            get { return GetRowValue<string>(smap.Identifier1, false); }
            // The Identifier setters, and the ReasonCode and Amount setters from 2 to 6, pass
            // false as a third argument to SetRowValue; the ProviderID, ReasonCode1 and Amount1
            // setters do not.
            set { SetRowValue<string>(smap.Identifier1, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount1 value.
        /// </summary>
        public virtual decimal Amount1
        {
            // Amount1 has no nullable companion property, so a DBNull Amount1 shows up only
            // through IsDBNullValue, or through GetProperty, which returns null for it.
            get { return GetRowValue<decimal>(smap.Amount1); }
            set { SetRowValue<decimal>(smap.Amount1, value); }
        }

        /// <summary>
        /// Gets or sets the ReasonCode2 value.
        /// </summary>
        public virtual string ReasonCode2
        {
            get { return GetRowValue<string>(smap.ReasonCode2, false); }
            set { SetRowValue<string>(smap.ReasonCode2, value, false); }
        }

        /// <summary>
        /// Gets or sets the Identifier2 value.
        /// </summary>
        public virtual string Identifier2
        {
            get { return GetRowValue<string>(smap.Identifier2, false); }
            set { SetRowValue<string>(smap.Identifier2, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount2 value.
        /// </summary>
        public virtual decimal Amount2
        {
            // Amount2 through Amount6 each pair this plain decimal property with an AmountNNull
            // property that maps DBNull to null.
            get { return GetRowValue<decimal>(smap.Amount2, false); }
            set { SetRowValue<decimal>(smap.Amount2, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount2 value as decimal?.
        /// </summary>
        public virtual decimal? Amount2Null
        {
            // Inside one read lock, returns null for a DBNull column and otherwise reads through
            // the Amount2 getter. A stored 0 therefore comes back as 0m, not null. Example: a
            // DBNull column gives null, and a column holding 12.50 gives 12.50m.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (Row[smap.Amount2] == DBNull.Value) ? (decimal?)null : Amount2); }
            set {
                // A null value writes DBNull straight into the row. A non-null value goes through
                // the Amount2 setter while the write lock is still held. Example: setting null
                // makes Amount2Null read null, and setting 5m stores 5.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                    {
                        Row[smap.Amount2] = DBNull.Value;
                    }
                    else
                    {
                        Amount2 = value.Value;
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the ReasonCode3 value.
        /// </summary>
        public virtual string ReasonCode3
        {
            get { return GetRowValue<string>(smap.ReasonCode3, false); }
            set { SetRowValue<string>(smap.ReasonCode3, value, false); }
        }

        /// <summary>
        /// Gets or sets the Identifier3 value.
        /// </summary>
        public virtual string Identifier3
        {
            get { return GetRowValue<string>(smap.Identifier3, false); }
            set { SetRowValue<string>(smap.Identifier3, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount3 value.
        /// </summary>
        public virtual decimal Amount3
        {
            get { return GetRowValue<decimal>(smap.Amount3, false); }
            set { SetRowValue<decimal>(smap.Amount3, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount3 value as decimal?.
        /// </summary>
        public virtual decimal? Amount3Null
        {
            // Same DBNull-to-null mapping as Amount2Null, applied to the Amount3 column.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (Row[smap.Amount3] == DBNull.Value) ? (decimal?)null : Amount3); }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                    {
                        Row[smap.Amount3] = DBNull.Value;
                    }
                    else
                    {
                        // As in Amount2Null, a non-null value is stored through the plain typed
                        // setter, here Amount3.
                        Amount3 = value.Value;
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the ReasonCode4 value.
        /// </summary>
        public virtual string ReasonCode4
        {
            get { return GetRowValue<string>(smap.ReasonCode4, false); }
            set { SetRowValue<string>(smap.ReasonCode4, value, false); }
        }

        /// <summary>
        /// Gets or sets the Identifier4 value.
        /// </summary>
        public virtual string Identifier4
        {
            get { return GetRowValue<string>(smap.Identifier4, false); }
            set { SetRowValue<string>(smap.Identifier4, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount4 value.
        /// </summary>
        public virtual decimal Amount4
        {
            get { return GetRowValue<decimal>(smap.Amount4, false); }
            set { SetRowValue<decimal>(smap.Amount4, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount4 value as decimal?.
        /// </summary>
        public virtual decimal? Amount4Null
        {
            // Same DBNull-to-null mapping as Amount2Null, applied to the Amount4 column.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (Row[smap.Amount4] == DBNull.Value) ? (decimal?)null : Amount4); }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                    {
                        Row[smap.Amount4] = DBNull.Value;
                    }
                    else
                    {
                        Amount4 = value.Value;
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the ReasonCode5 value.
        /// </summary>
        public virtual string ReasonCode5
        {
            get { return GetRowValue<string>(smap.ReasonCode5, false); }
            set { SetRowValue<string>(smap.ReasonCode5, value, false); }
        }

        /// <summary>
        /// Gets or sets the Identifier5 value.
        /// </summary>
        public virtual string Identifier5
        {
            get { return GetRowValue<string>(smap.Identifier5, false); }
            set { SetRowValue<string>(smap.Identifier5, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount5 value.
        /// </summary>
        public virtual decimal Amount5
        {
            get { return GetRowValue<decimal>(smap.Amount5, false); }
            set { SetRowValue<decimal>(smap.Amount5, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount5 value as decimal?.
        /// </summary>
        public virtual decimal? Amount5Null
        {
            // Same DBNull-to-null mapping as Amount2Null, applied to the Amount5 column.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (Row[smap.Amount5] == DBNull.Value) ? (decimal?)null : Amount5); }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                    {
                        Row[smap.Amount5] = DBNull.Value;
                    }
                    else
                    {
                        Amount5 = value.Value;
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the ReasonCode6 value.
        /// </summary>
        public virtual string ReasonCode6
        {
            get { return GetRowValue<string>(smap.ReasonCode6, false); }
            set { SetRowValue<string>(smap.ReasonCode6, value, false); }
        }

        /// <summary>
        /// Gets or sets the Identifier6 value.
        /// </summary>
        public virtual string Identifier6
        {
            get { return GetRowValue<string>(smap.Identifier6, false); }
            set { SetRowValue<string>(smap.Identifier6, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount6 value.
        /// </summary>
        public virtual decimal Amount6
        {
            get { return GetRowValue<decimal>(smap.Amount6, false); }
            set { SetRowValue<decimal>(smap.Amount6, value, false); }
        }

        /// <summary>
        /// Gets or sets the Amount6 value as decimal?.
        /// </summary>
        public virtual decimal? Amount6Null
        {
            // Same DBNull-to-null mapping as Amount2Null, applied to the Amount6 column.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (Row[smap.Amount6] == DBNull.Value) ? (decimal?)null : Amount6); }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                    {
                        Row[smap.Amount6] = DBNull.Value;
                    }
                    else
                    {
                        Amount6 = value.Value;
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the LastModifiedDate value.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The value is stored as UTC and returned as local time. DateTime.MinValue passes
            // through unchanged in both directions, so it stays MinValue instead of being shifted
            // by the zone offset. Example: in a zone at UTC+2, a stored 08:00 reads as 10:00.
            // ToLocalTime treats a value of Kind Utc or Unspecified as UTC.
            get
            {
                var dt = GetRowValue<System.DateTime>(smap.LastModifiedDate);
                return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType returns a DateTime argument as it is. ToUniversalTime then
                // treats a Local or Unspecified Kind as local time, so at UTC+2 setting 10:00
                // stores 08:00. A value already of Kind Utc is stored unchanged.
                var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>(smap.LastModifiedDate, (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime());
            }
        }

        #endregion
        #region Relationship Properties

        /// <summary>
        /// Returns the related ERATransactionSet 
        /// </summary>
        public virtual ERATransactionSet ERATransactionSet
        {
            get
            {
                // Only the key read happens under the read lock; the related object is fetched
                // after the lock is released. A DBNull key yields null without any lookup.
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row[smap.ERATransactionSetUid]);
                // GetRelatedObject receives the relation name registered in the constructor
                // together with the raw key value from the row.
                return (value != DBNull.Value) ? (ERATransactionSet)GetRelatedObject(rmap.ERATransactionSet, value) : null;
            }
            // Assignment goes through SetRelatedObject, with ERATransactionSetUid passed as both
            // field arguments; it is the column that both relationship getters read.
            set { SetRelatedObject(value, smap.ERATransactionSetUid, smap.ERATransactionSetUid); }
        }

        /// <summary>
        /// Returns the preferred related  ERATransactionSet
        /// </summary>
        public virtual ERATransactionSet ERATransactionSetPreferred
        {
            get 
            {
                // Unlike ERATransactionSet, this getter runs both the key read and the
                // GetObjectFromTable lookup with LoadRules.Preferred while the read lock is held;
                // a DBNull key gives null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = Row[smap.ERATransactionSetUid];
                    return (value != DBNull.Value) ? Context.GetObjectFromTable<ERATransactionSet>(value, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            // Uses the same assignment path as the ERATransactionSet setter, so setting either
            // property updates the same key column.
            set { SetRelatedObject(value, smap.ERATransactionSetUid, smap.ERATransactionSetUid); }
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Checks whether the column of the given property holds no value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Under one read lock, returns true only when propName equals one of the listed field
            // names and that column holds DBNull. A name that matches no listed field returns
            // false and is not passed to the base class. Example: "Amount3" over a DBNull column
            // gives true, and "Amount3" over a column holding 0 gives false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => ((propName == smap.ERAProviderAdjustmentUid) && Row[smap.ERAProviderAdjustmentUid] == DBNull.Value) ||
                    ((propName == smap.ERATransactionSetUid) && Row[smap.ERATransactionSetUid] == DBNull.Value) ||
                    ((propName == smap.ProviderID) && Row[smap.ProviderID] == DBNull.Value) ||
                    ((propName == smap.FiscalPeriodDate) && Row[smap.FiscalPeriodDate] == DBNull.Value) ||
                    ((propName == smap.ReasonCode1) && Row[smap.ReasonCode1] == DBNull.Value) ||
                    ((propName == smap.Identifier1) && Row[smap.Identifier1] == DBNull.Value) ||
                    ((propName == smap.Amount1) && Row[smap.Amount1] == DBNull.Value) ||
                    ((propName == smap.ReasonCode2) && Row[smap.ReasonCode2] == DBNull.Value) ||
                    ((propName == smap.Identifier2) && Row[smap.Identifier2] == DBNull.Value) ||
                    ((propName == smap.Amount2) && Row[smap.Amount2] == DBNull.Value) ||
                    ((propName == smap.ReasonCode3) && Row[smap.ReasonCode3] == DBNull.Value) ||
                    ((propName == smap.Identifier3) && Row[smap.Identifier3] == DBNull.Value) ||
                    ((propName == smap.Amount3) && Row[smap.Amount3] == DBNull.Value) ||
                    ((propName == smap.ReasonCode4) && Row[smap.ReasonCode4] == DBNull.Value) ||
                    ((propName == smap.Identifier4) && Row[smap.Identifier4] == DBNull.Value) ||
                    ((propName == smap.Amount4) && Row[smap.Amount4] == DBNull.Value) ||
                    ((propName == smap.ReasonCode5) && Row[smap.ReasonCode5] == DBNull.Value) ||
                    ((propName == smap.Identifier5) && Row[smap.Identifier5] == DBNull.Value) ||
                    ((propName == smap.Amount5) && Row[smap.Amount5] == DBNull.Value) ||
                    ((propName == smap.ReasonCode6) && Row[smap.ReasonCode6] == DBNull.Value) ||
                    ((propName == smap.Identifier6) && Row[smap.Identifier6] == DBNull.Value) ||
                    ((propName == smap.Amount6) && Row[smap.Amount6] == DBNull.Value) ||
                    ((propName == smap.LastModifiedDate) && Row[smap.LastModifiedDate] == DBNull.Value));
        }

        /// <summary>
        /// This implementation checks to see if all of the non-nullable properties
        /// are set.
        /// </summary>
        public override bool IsComplete
        {
            // True only when all six of these columns hold a value: the two keys, ProviderID,
            // FiscalPeriodDate, ReasonCode1 and Amount1. The other reason codes, identifiers and
            // amounts, and LastModifiedDate, may stay DBNull. For a new row the constructor has
            // already filled the adjustment key, which leaves the other five for the caller to
            // set.
            get { return (Row[smap.ERAProviderAdjustmentUid] != DBNull.Value) &&
                    (Row[smap.ERATransactionSetUid] != DBNull.Value) &&
                    (Row[smap.ProviderID] != DBNull.Value) &&
                    (Row[smap.FiscalPeriodDate] != DBNull.Value) &&
                    (Row[smap.ReasonCode1] != DBNull.Value) &&
                    (Row[smap.Amount1] != DBNull.Value); }
        }

        /// <summary>Get property based on FieldName</summary>
        public override object GetProperty(string propName)
        {
            // Returns boxed values by field name. For each column except the two keys, a DBNull
            // column gives null, so a missing amount comes back as null instead of 0m.
            switch (propName)
            {
                // The two key cases do no DBNull check; they return whatever the typed getter
                // produces for the column.
                case smap.ERAProviderAdjustmentUid: return ERAProviderAdjustmentUid;
                case smap.ERATransactionSetUid: return ERATransactionSetUid;
                case smap.ProviderID: return (Row[smap.ProviderID] == DBNull.Value) ? null : (object)ProviderID;
                case smap.FiscalPeriodDate: return (Row[smap.FiscalPeriodDate] == DBNull.Value) ? null : (object)FiscalPeriodDate;
                case smap.ReasonCode1: return (Row[smap.ReasonCode1] == DBNull.Value) ? null : (object)ReasonCode1;
                case smap.Identifier1: return (Row[smap.Identifier1] == DBNull.Value) ? null : (object)Identifier1;
                case smap.Amount1: return (Row[smap.Amount1] == DBNull.Value) ? null : (object)Amount1;
                case smap.ReasonCode2: return (Row[smap.ReasonCode2] == DBNull.Value) ? null : (object)ReasonCode2;
                case smap.Identifier2: return (Row[smap.Identifier2] == DBNull.Value) ? null : (object)Identifier2;
                case smap.Amount2: return (Row[smap.Amount2] == DBNull.Value) ? null : (object)Amount2;
                case smap.ReasonCode3: return (Row[smap.ReasonCode3] == DBNull.Value) ? null : (object)ReasonCode3;
                case smap.Identifier3: return (Row[smap.Identifier3] == DBNull.Value) ? null : (object)Identifier3;
                case smap.Amount3: return (Row[smap.Amount3] == DBNull.Value) ? null : (object)Amount3;
                case smap.ReasonCode4: return (Row[smap.ReasonCode4] == DBNull.Value) ? null : (object)ReasonCode4;
                case smap.Identifier4: return (Row[smap.Identifier4] == DBNull.Value) ? null : (object)Identifier4;
                case smap.Amount4: return (Row[smap.Amount4] == DBNull.Value) ? null : (object)Amount4;
                case smap.ReasonCode5: return (Row[smap.ReasonCode5] == DBNull.Value) ? null : (object)ReasonCode5;
                case smap.Identifier5: return (Row[smap.Identifier5] == DBNull.Value) ? null : (object)Identifier5;
                case smap.Amount5: return (Row[smap.Amount5] == DBNull.Value) ? null : (object)Amount5;
                case smap.ReasonCode6: return (Row[smap.ReasonCode6] == DBNull.Value) ? null : (object)ReasonCode6;
                case smap.Identifier6: return (Row[smap.Identifier6] == DBNull.Value) ? null : (object)Identifier6;
                case smap.Amount6: return (Row[smap.Amount6] == DBNull.Value) ? null : (object)Amount6;
                // Returns the local-time value from the LastModifiedDate getter, not the UTC value
                // stored in the row.
                case smap.LastModifiedDate: return (Row[smap.LastModifiedDate] == DBNull.Value) ? null : (object)LastModifiedDate;

                // The relation name returns the related transaction set, or null when its key
                // column is DBNull.
                case rmap.ERATransactionSet: return this.ERATransactionSet;
            }
            // Names not handled above are passed to the base implementation.
            return base.GetProperty(propName);
        }

        /// <summary>Set property based on FieldName</summary>
        public override void SetProperty(string propName, object value)
        {
            // Sets a column by name from an untyped value. For each case except the two keys, a
            // null value clears the column to DBNull under the write lock. Any other value is
            // converted with Convert.ChangeType, or wrapped as NeoDate, and assigned through the
            // typed setter. There is no case for the relation name, so it falls through to the
            // base class.
            switch (propName)
            {
                case smap.ERAProviderAdjustmentUid:
                    // A null value becomes Guid.Empty rather than DBNull. Convert.ChangeType
                    // returns a Guid argument unchanged, but a string, even a well-formed Guid
                    // text, makes it throw InvalidCastException, so callers must pass a Guid.
                    ERAProviderAdjustmentUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                    break;
                case smap.ERATransactionSetUid:
                    ERATransactionSetUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                    break;
                case smap.ProviderID:
                    // A non-string value is turned into its string form first; for example, the
                    // int 12345 is stored as "12345".
                    if (value != null)
                        ProviderID = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.ProviderID] = DBNull.Value);
                    break;
                case smap.FiscalPeriodDate:
                    // There is no Convert.ChangeType step here; the raw value goes to the NeoDate
                    // constructor, and that constructor decides which inputs it accepts.
                    if (value != null)
                        FiscalPeriodDate = new Neo.Core.NeoDate(value);
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.FiscalPeriodDate] = DBNull.Value);
                    break;
                case smap.ReasonCode1:
                    if (value != null)
                        ReasonCode1 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.ReasonCode1] = DBNull.Value);
                    break;
                case smap.Identifier1:
                    if (value != null)
                        Identifier1 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Identifier1] = DBNull.Value);
                    break;
                case smap.Amount1:
                    // Convert.ChangeType parses a string with the current culture. So "12.50"
                    // becomes 12.50m where the decimal separator is a period but is read
                    // differently, or rejected, where it is a comma. Non-numeric text throws
                    // FormatException.
                    if (value != null)
                        Amount1 = (decimal)Convert.ChangeType(value, typeof(decimal));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Amount1] = DBNull.Value);
                    break;
                case smap.ReasonCode2:
                    if (value != null)
                        ReasonCode2 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.ReasonCode2] = DBNull.Value);
                    break;
                case smap.Identifier2:
                    if (value != null)
                        Identifier2 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Identifier2] = DBNull.Value);
                    break;
                case smap.Amount2:
                    // A null value clears the column the same way the Amount2Null setter does, but
                    // this path writes DBNull directly instead of calling Amount2Null.
                    if (value != null)
                        Amount2 = (decimal)Convert.ChangeType(value, typeof(decimal));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Amount2] = DBNull.Value);
                    break;
                case smap.ReasonCode3:
                    if (value != null)
                        ReasonCode3 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.ReasonCode3] = DBNull.Value);
                    break;
                case smap.Identifier3:
                    if (value != null)
                        Identifier3 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Identifier3] = DBNull.Value);
                    break;
                case smap.Amount3:
                    if (value != null)
                        Amount3 = (decimal)Convert.ChangeType(value, typeof(decimal));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Amount3] = DBNull.Value);
                    break;
                case smap.ReasonCode4:
                    if (value != null)
                        ReasonCode4 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.ReasonCode4] = DBNull.Value);
                    break;
                case smap.Identifier4:
                    if (value != null)
                        Identifier4 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Identifier4] = DBNull.Value);
                    break;
                case smap.Amount4:
                    if (value != null)
                        Amount4 = (decimal)Convert.ChangeType(value, typeof(decimal));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Amount4] = DBNull.Value);
                    break;
                case smap.ReasonCode5:
                    if (value != null)
                        ReasonCode5 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.ReasonCode5] = DBNull.Value);
                    break;
                case smap.Identifier5:
                    if (value != null)
                        Identifier5 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Identifier5] = DBNull.Value);
                    break;
                case smap.Amount5:
                    if (value != null)
                        Amount5 = (decimal)Convert.ChangeType(value, typeof(decimal));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Amount5] = DBNull.Value);
                    break;
                case smap.ReasonCode6:
                    if (value != null)
                        ReasonCode6 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.ReasonCode6] = DBNull.Value);
                    break;
                case smap.Identifier6:
                    if (value != null)
                        Identifier6 = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Identifier6] = DBNull.Value);
                    break;
                case smap.Amount6:
                    if (value != null)
                        Amount6 = (decimal)Convert.ChangeType(value, typeof(decimal));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.Amount6] = DBNull.Value);
                    break;
                case smap.LastModifiedDate:
                    // The value goes through the LastModifiedDate setter, so it is converted to
                    // UTC before it is stored; a null value clears the column with no conversion.
                    if (value != null)
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[smap.LastModifiedDate] = DBNull.Value);
                    break;
                // Unknown names, including relation names, are passed to the base SetProperty.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion // End of Public Methods

    }
    #endregion // End of Entity Class
}
