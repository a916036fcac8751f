/*
 * Maps one DataRow of a ledger-detail adjustment table onto typed properties. Each decimal column
 * has a plain accessor built on GetRowValue and SetRowValue, plus a nullable twin that reads or
 * writes DBNull itself under the context's lock for the mapped table. The constructor stamps new
 * rows and registers the LedgerDetail relation, which LedgerDetail and LedgerDetailPreferred
 * resolve from the LedgerDetailUid column, one by GetRelatedObject and the other only from the
 * local context. GetProperty, SetProperty and IsDBNullValue give string-keyed access to the same
 * columns for generic callers; the decimal and date columns map DBNull to null and null back to
 * DBNull, while the Guid columns do not.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;

    using System;
    using System.Data;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    /// <summary>
    /// Entity for a ledger detail adjustment row: allowed amounts, work and total RVUs and tax,
    /// tied to one AR_LedgerDetail.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_RelLedgerDetailModifierBase : EntityObject<AR_RelLedgerDetailModifier>
    {
        /// <summary>
        /// Every instance, loaded or new, registers the relation here with Rule.None for updates.
        /// The stamp is written under the same emap.TableName write lock that the nullable
        /// accessors and SetProperty use.
        /// </summary>
        public AR_RelLedgerDetailModifierBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Only a newly created row gets a default LastModifiedDate, and only if none was set;
            // loaded rows keep their stored value.
            if (this.IsCreated)
            {
                // The DBNull test and the write sit in one write-lock section, so the check and
                // the assignment on the row happen together under the table's lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        if (Row["LastModifiedDate"] == DBNull.Value)
                        {
                            // Stored in UTC so the stamp does not depend on the server's time
                            // zone.
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    });
            }

            // Rule.Cascade on delete removes this row with its ledger detail; updates are not
            // cascaded.
            AddRelation<AR_LedgerDetail>("LedgerDetail", EntityMap.GetRelationInfo("LedgerDetail"), new ObjectRelationBase<AR_LedgerDetail>(this, "LedgerDetail", Rule.None, Rule.Cascade));
        }

        /// <summary>
        /// This is the foreign key column that LedgerDetail, LedgerDetailPreferred and IsComplete
        /// test for DBNull. GetProperty returns this plain getter's value for the name without
        /// first checking for DBNull.
        /// </summary>
        public virtual System.Guid LedgerDetailUid
        {
            get
            {
                return GetRowValue<System.Guid>("LedgerDetailUid", false);
            }
            set
            {
                // The third argument is true here and for LastModifiedDate only, unlike the other
                // setters.
                SetRowValue<System.Guid>("LedgerDetailUid", value, true);
            }
        }
        /// <summary>
        /// The nullable view and GetProperty call this getter only after they have ruled out DBNull
        /// for the column.
        /// </summary>
        public virtual decimal OriginalAmountAllowed
        {
            get
            {
                return GetRowValue<decimal>("OriginalAmountAllowed", false);
            }
            set
            {
                // Writes with false as the third argument, like every decimal setter in this
                // class.
                SetRowValue<decimal>("OriginalAmountAllowed", value, false);
            }
        }
        /// <summary>
        /// Nullable view of OriginalAmountAllowed: DBNull reads as null, and null writes DBNull;
        /// the same pattern repeats for the other decimal fields.
        /// </summary>
        public virtual decimal? OriginalAmountAllowedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate()
                    {
                       // Checked under the read lock because the plain getter cannot express a
                       // missing value.
                       object value = Row["OriginalAmountAllowed"];
                       if (value == DBNull.Value)
                       {
                           return (decimal?) null;
                       }
                       // A non-null column falls back to the plain getter while the read lock is
                       // still held. For example, a stored 12.50 returns 12.50, and DBNull returns
                       // null without reaching GetRowValue.
                       return OriginalAmountAllowed;
                    });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        // Null is written straight to the row as DBNull. A value instead goes
                        // through the plain setter, so it takes the same SetRowValue path, called
                        // from inside this write lock.
                        if (value == null)
                    {
                        Row["OriginalAmountAllowed"] = DBNull.Value;
                    }
                        else
                    {
                    OriginalAmountAllowed = value.Value;
                }
                    });
            }
        }
        public virtual decimal ActualAmountAllowed
        {
            get
            {
                return GetRowValue<decimal>("ActualAmountAllowed", false);
            }
            set
            {
                SetRowValue<decimal>("ActualAmountAllowed", value, false);
            }
        }
        /// <summary>
        /// Same read and write pattern as OriginalAmountAllowedNull, applied to the
        /// ActualAmountAllowed column.
        /// </summary>
        public virtual decimal? ActualAmountAllowedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate()
                    {
                       object value = Row["ActualAmountAllowed"];
                       if (value == DBNull.Value)
                       {
                           return (decimal?) null;
                       }
                       return ActualAmountAllowed;
                    });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        if (value == null)
                    {
                        Row["ActualAmountAllowed"] = DBNull.Value;
                    }
                        else
                    {
                    ActualAmountAllowed = value.Value;
                }
                    });
            }
        }
        /// <summary>
        /// WorkRVU and RVU are separate columns, and nothing in this class derives one from the
        /// other.
        /// </summary>
        public virtual decimal WorkRVU
        {
            get
            {
                return GetRowValue<decimal>("WorkRVU", false);
            }
            set
            {
                SetRowValue<decimal>("WorkRVU", value, false);
            }
        }
        public virtual decimal? WorkRVUNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate()
                    {
                       object value = Row["WorkRVU"];
                       if (value == DBNull.Value)
                       {
                           return (decimal?) null;
                       }
                       return WorkRVU;
                    });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        if (value == null)
                    {
                        Row["WorkRVU"] = DBNull.Value;
                    }
                        else
                    {
                    WorkRVU = value.Value;
                }
                    });
            }
        }
        public virtual decimal RVU
        {
            get
            {
                return GetRowValue<decimal>("RVU", false);
            }
            set
            {
                SetRowValue<decimal>("RVU", value, false);
            }
        }
        public virtual decimal? RVUNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate()
                    {
                       object value = Row["RVU"];
                       if (value == DBNull.Value)
                       {
                           return (decimal?) null;
                       }
                       return RVU;
                    });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        if (value == null)
                    {
                        Row["RVU"] = DBNull.Value;
                    }
                        else
                    {
                    RVU = value.Value;
                }
                    });
            }
        }
        public virtual decimal TotalTax
        {
            get
            {
                return GetRowValue<decimal>("TotalTax", false);
            }
            set
            {
                SetRowValue<decimal>("TotalTax", value, false);
            }
        }
        /// <summary>
        /// TotalTax has the same nullable handling as the other decimal columns; a DBNull tax reads
        /// as null here, not as a number.
        /// </summary>
        public virtual decimal? TotalTaxNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate()
                    {
                       object value = Row["TotalTax"];
                       if (value == DBNull.Value)
                       {
                           return (decimal?) null;
                       }
                       return TotalTax;
                    });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        if (value == null)
                    {
                        Row["TotalTax"] = DBNull.Value;
                    }
                        else
                    {
                    TotalTax = value.Value;
                }
                    });
            }
        }
        /// <summary>
        /// The getter reads a NeoDate, while the setter stores value.DateTime rather than the
        /// NeoDate itself, with true as the third argument. The constructor's default bypasses this
        /// setter and writes DateTime.UtcNow straight to Row.
        /// </summary>
        public virtual NeoDate LastModifiedDate
        {
            get
            {
                return GetRowValue<NeoDate>("LastModifiedDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("LastModifiedDate", value.DateTime, true);
            }
        }
        /// <summary>
        /// Unlike LastModifiedDate, nothing in this class fills this column on creation.
        /// GetProperty returns it without a DBNull check.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// Gives null when the foreign key is DBNull; otherwise it resolves the object through
        /// GetRelatedObject, which may load it.
        /// </summary>
        public virtual AR_LedgerDetail LedgerDetail
        {
            get
            {
                // Only the key read runs inside the read lock. GetRelatedObject is called after
                // that lock section ends, so any load it performs happens outside it.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
                    delegate()
                    {
                        return Row["LedgerDetailUid"];
                    });
                if (value != DBNull.Value)
                {
                    return (AR_LedgerDetail) GetRelatedObject("AR_LedgerDetail", value);
                }
                return null;
            }
            set
            {
                // The setters of LedgerDetail and LedgerDetailPreferred make the same
                // SetRelatedObject call with the key column name twice, so assigning through
                // either one has the same effect.
                SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        /// <summary>
        /// Unlike LedgerDetail, it looks only among objects already in the context
        /// (LoadRules.LocalOnly) and does not fetch from the database.
        /// </summary>
        public virtual AR_LedgerDetail LedgerDetailPreferred
        {
            get
            {
                // Here the whole lookup, key read and GetObjectFromTable, runs inside the read
                // lock, unlike LedgerDetail, which releases the lock before resolving.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate()
                    {
                        var value = Row["LedgerDetailUid"];
                        if (value != DBNull.Value)
                        {
                            return Context.GetObjectFromTable<AR_LedgerDetail>(value, ObjectContext.LoadRules.LocalOnly);
                        }
                        return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }

        /// <summary>
        /// Unknown property names give false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate()
            {
                // Each case compares the raw column to DBNull. Navigation names such as
                // LedgerDetail have no case, so they fall through to false.
                switch (propName)
                {
                    case "LedgerDetailUid":
                        return (Row["LedgerDetailUid"] == DBNull.Value);
                    case "OriginalAmountAllowed":
                        return (Row["OriginalAmountAllowed"] == DBNull.Value);
                    case "ActualAmountAllowed":
                        return (Row["ActualAmountAllowed"] == DBNull.Value);
                    case "WorkRVU":
                        return (Row["WorkRVU"] == DBNull.Value);
                    case "RVU":
                        return (Row["RVU"] == DBNull.Value);
                    case "TotalTax":
                        return (Row["TotalTax"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                }
                return false;
            });
        }

        /// <summary>
        /// A row is complete once it has a LedgerDetailUid, its only required link.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only DBNull fails this test. A key of Guid.Empty, which SetProperty writes for a
                // null LedgerDetailUid, still counts as complete.
                return Row["LedgerDetailUid"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Nullable columns give null for DBNull so callers see no default such as 0; the guid
        /// properties are returned as they are.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The decimal and date cases test Row for DBNull before calling the typed getter.
            // LedgerDetailUid and LastModifiedByUid skip that test and return whatever their
            // getters give for an empty column.
            switch (propName)
            {
                case "LedgerDetailUid":
                    return LedgerDetailUid;
                case "OriginalAmountAllowed":
                    if (Row["OriginalAmountAllowed"] == DBNull.Value)
                        return null;
                    return OriginalAmountAllowed;
                case "ActualAmountAllowed":
                    if (Row["ActualAmountAllowed"] == DBNull.Value)
                        return null;
                    return ActualAmountAllowed;
                case "WorkRVU":
                    if (Row["WorkRVU"] == DBNull.Value)
                        return null;
                    return WorkRVU;
                case "RVU":
                    if (Row["RVU"] == DBNull.Value)
                        return null;
                    return RVU;
                case "TotalTax":
                    if (Row["TotalTax"] == DBNull.Value)
                        return null;
                    return TotalTax;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                    // The navigation property can be read by name here, but SetProperty has no
                    // LedgerDetail case and passes that name to base.SetProperty.
                    case "LedgerDetail":
                return LedgerDetail;
            }
            // Any name not matched above is resolved by the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Each case converts the incoming object to the column type and assigns through the typed
        /// setter, so the setter's own third argument applies just as with direct assignment. For
        /// example, SetProperty("RVU", 2) is converted by Convert.ChangeType to 2m and then stored
        /// through the RVU setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "LedgerDetailUid":
                    // A null value becomes Guid.Empty, so the column is never set to DBNull
                    // through this path.
                    LedgerDetailUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "OriginalAmountAllowed":
                    // Null clears the column to DBNull under the write lock; other values are
                    // converted to decimal, and Convert.ChangeType throws if they cannot be.
                    if (value == null)
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                    delegate() { return Row["OriginalAmountAllowed"] = DBNull.Value; });
                    else
                        OriginalAmountAllowed = (decimal) Convert.ChangeType(value, typeof(decimal));
                    break;
                // Same null-or-convert handling as OriginalAmountAllowed; the WorkRVU, RVU and
                // TotalTax cases below repeat it for their own columns.
                case "ActualAmountAllowed":
                    if (value == null)
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                    delegate() { return Row["ActualAmountAllowed"] = DBNull.Value; });
                    else
                        ActualAmountAllowed = (decimal) Convert.ChangeType(value, typeof(decimal));
                    break;
                case "WorkRVU":
                    if (value == null)
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                    delegate() { return Row["WorkRVU"] = DBNull.Value; });
                    else
                        WorkRVU = (decimal) Convert.ChangeType(value, typeof(decimal));
                    break;
                case "RVU":
                    if (value == null)
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                    delegate() { return Row["RVU"] = DBNull.Value; });
                    else
                        RVU = (decimal) Convert.ChangeType(value, typeof(decimal));
                    break;
                case "TotalTax":
                    if (value == null)
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                    delegate() { return Row["TotalTax"] = DBNull.Value; });
                    else
                        TotalTax = (decimal) Convert.ChangeType(value, typeof(decimal));
                    break;
                // A non-null date is wrapped with new NeoDate(value) instead of
                // Convert.ChangeType, then stored through the LastModifiedDate setter. Null clears
                // the column, even though the constructor stamps new rows.
                case "LastModifiedDate":
                    if (value == null)
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                    delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        LastModifiedDate = new NeoDate(value);
                    break;
                case "LastModifiedByUid":
                    // Same Guid handling as LedgerDetailUid, so null is stored as Guid.Empty, not
                    // DBNull.
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                default:
                    // Unmatched names, including LedgerDetail, go to the base implementation.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
