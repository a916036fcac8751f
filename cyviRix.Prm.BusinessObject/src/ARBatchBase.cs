/*
 * Wraps one ARBatch DataRow as an entity. Typed properties read and write its columns, while the
 * name-based GetProperty, SetProperty and IsDBNullValue let generic code reach the same columns by
 * string. When the entity is newly created, the constructor fills defaults for unset columns. It
 * then registers four child relations and the Owner relation with the base EntityObject, so
 * related rows can be navigated. Much of the row access goes through Context.EntityObjectLock
 * keyed by the table name, with a write lock for direct row writes and a read lock for null checks
 * and owner lookups. LastModifiedDate is held as UTC in the row and returned in local time.
 */
#region

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ARBatchBase : EntityObject<ARBatch>
    {
        /// <summary>
        /// Child-side relation objects, built once in the constructor and exposed through read-only
        /// properties; each is also registered with AddRelation under the same name.
        /// </summary>
        private readonly AR_LedgerRelation _AR_LedgerArBatch;
        private readonly DepositRelation _DepositARBatch;
        private readonly ViewARBatchRelation _ViewARBatchARBatch;
        private readonly AR_ViewPayerCreditByDepositRelation _AR_ViewPayerCreditByDepositARBatch;

        /// <summary>
        /// Builds the entity over an existing row. Defaults are applied only when IsCreated is
        /// true, so rows loaded from storage keep their stored values, nulls included.
        /// </summary>
        public ARBatchBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // The defaults are written under the table's write lock, and each one is set only
                // if its column is still DBNull, so values already placed in the row are kept.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate
                {
                    if (Row["ARBatchUid"] == DBNull.Value)
                    {
                        // A new batch gets a fresh key here; ARBatchUid is one of the six columns
                        // IsComplete requires.
                        Row["ARBatchUid"] = Guid.NewGuid();
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["IsLocked"] == DBNull.Value)
                    {
                        Row["IsLocked"] = false;
                    }
                    if (Row["IsClosed"] == DBNull.Value)
                    {
                        Row["IsClosed"] = false;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored as UTC; the LastModifiedDate getter converts it back to local
                        // time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }

            // Each relation is created with Rule.None for both the update rule and the delete
            // rule, then registered with the relation info the EntityMap returns for the same name
            // string used to build it.
            _AR_LedgerArBatch = new AR_LedgerRelation(this, "AR_LedgerArBatch", Rule.None, Rule.None);

            AddRelation("AR_LedgerArBatch", EntityMap.GetRelationInfo("AR_LedgerArBatch"),
                _AR_LedgerArBatch);
            _DepositARBatch = new DepositRelation(this, "DepositARBatch", Rule.None, Rule.None);

            AddRelation("DepositARBatch", EntityMap.GetRelationInfo("DepositARBatch"),
                _DepositARBatch);
            _ViewARBatchARBatch = new ViewARBatchRelation(this, "ViewARBatchARBatch", Rule.None, Rule.None);

            AddRelation("ViewARBatchARBatch", EntityMap.GetRelationInfo("ViewARBatchARBatch"),
                _ViewARBatchARBatch);
            _AR_ViewPayerCreditByDepositARBatch =
                new AR_ViewPayerCreditByDepositRelation(this, "AR_ViewPayerCreditByDepositARBatch", Rule.None,
                    Rule.None);

            AddRelation("AR_ViewPayerCreditByDepositARBatch",
                EntityMap.GetRelationInfo("AR_ViewPayerCreditByDepositARBatch"),
                _AR_ViewPayerCreditByDepositARBatch);
            // Owner is registered from map info only, with no relation object; it is reached
            // through the Owner and OwnerPreferred properties, which resolve OwnerUid.
            AddRelation("Owner", EntityMap.GetRelationInfo("Owner"));
        }


        /// <summary>
        ///     The mandatory ARBatchUid property.
        /// </summary>
        public virtual Guid ARBatchUid
        {
            get { return GetRowValue<Guid>("ARBatchUid", false); }
            set { SetRowValue<Guid>("ARBatchUid", value, true); }
        }

        /// <summary>
        ///     The ExternalID property.
        /// </summary>
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        /// <summary>
        ///     The mandatory Name property.
        /// </summary>
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        /// <summary>
        ///     The mandatory Inactive property.
        /// </summary>
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary>
        ///     The Notes property.
        /// </summary>
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        ///     The mandatory GLDate property.
        /// </summary>
        public virtual NeoDate GLDate
        {
            get { return GetRowValue<NeoDate>("GLDate", false); }
            // The setter stores the wrapped DateTime rather than the NeoDate, while the getter
            // reads the column back as a NeoDate.
            set { SetRowValue<NeoDate>("GLDate", value.DateTime, true); }
        }

        /// <summary>
        ///     The mandatory IsLocked property.
        /// </summary>
        public virtual bool IsLocked
        {
            get { return GetRowValue<bool>("IsLocked", true); }
            set { SetRowValue<bool>("IsLocked", value, true); }
        }

        /// <summary>
        ///     The mandatory IsClosed property.
        /// </summary>
        public virtual bool IsClosed
        {
            get { return GetRowValue<bool>("IsClosed", true); }
            set { SetRowValue<bool>("IsClosed", value, true); }
        }

        /// <summary>
        ///     The OwnerUid property.
        /// </summary>
        public virtual Guid OwnerUid
        {
            get { return GetRowValue<Guid>("OwnerUid", false); }
            set { SetRowValue<Guid>("OwnerUid", value, false); }
        }

        /// <summary>
        ///     The LastModifiedDate property.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC. DateTime.MinValue is returned unchanged as an unset marker;
                // any other value is converted to local time, e.g. a stored 08:00 UTC reads as
                // 10:00 on a machine at UTC+2.
                var result = GetRowValue<DateTime>("LastModifiedDate", true);
                return result == DateTime.MinValue ? result : result.ToLocalTime();
            }
            set
            {
                // Converting a DateTime to DateTime returns it unchanged. MinValue is stored as
                // is; other values go through ToUniversalTime, which treats a value of unspecified
                // kind as local, so 10:00 local at UTC+2 is stored as 08:00.
                var dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }

        /// <summary>
        ///     The LastModifiedByUid property.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        ///     The UserPRM entity referenced by the Owner relation.
        /// </summary>
        public virtual UserPRM Owner
        {
            get
            {
                // Only the OwnerUid read happens under the read lock; the GetRelatedObject lookup
                // then runs outside it. A DBNull key yields null without a lookup.
                var dbValue =
                    EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                        () => (object)Row["OwnerUid"]);

                return (UserPRM)(dbValue == DBNull.Value
                    ? null
                    : GetRelatedObject("UserPRM", dbValue));
            }
            // Both owner setters call SetRelatedObject with OwnerUid as this row's column and
            // PersonUid as the related object's column.
            set { SetRelatedObject(value, "OwnerUid", "PersonUid"); }
        }

        /// <summary>
        ///     The UserPRM entity referenced by the Owner relation.
        /// </summary>
        public virtual UserPRM OwnerPreferred
        {
            // Same null handling as Owner, but the key read and the Context.GetObjectFromTable
            // lookup both run inside the read lock, and the lookup is by generic type rather than
            // by the "UserPRM" name.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                    () =>
                    {
                        var dbValue = Row["OwnerUid"];
                        return (dbValue == DBNull.Value)
                            ? null
                            : Context.GetObjectFromTable<UserPRM>(dbValue);
                    });
            }
            set { SetRelatedObject(value, "OwnerUid", "PersonUid"); }
        }

        /// <summary>
        ///     The AR_Ledger entities referenced by the AR_LedgerArBatch relation.
        /// </summary>
        public AR_LedgerRelation AR_LedgerArBatch
        {
            get { return _AR_LedgerArBatch; }
        }

        /// <summary>
        ///     The Deposit entities referenced by the DepositARBatch relation.
        /// </summary>
        public DepositRelation DepositARBatch
        {
            get { return _DepositARBatch; }
        }

        /// <summary>
        ///     The ViewARBatch entities referenced by the ViewARBatchARBatch relation.
        /// </summary>
        public ViewARBatchRelation ViewARBatchARBatch
        {
            get { return _ViewARBatchARBatch; }
        }

        /// <summary>
        ///     The AR_ViewPayerCreditByDeposit entities referenced by the AR_ViewPayerCreditByDepositARBatch relation.
        /// </summary>
        public AR_ViewPayerCreditByDepositRelation AR_ViewPayerCreditByDepositARBatch
        {
            get { return _AR_ViewPayerCreditByDepositARBatch; }
        }

        /// <summary>
        /// Reports whether a named column holds DBNull, reading under the table's read lock. Only
        /// the eleven column properties are recognised; any other name, including Owner and the
        /// relation names, returns false rather than reaching the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
            {
                switch (propName)
                {
                    case "ARBatchUid":
                        return (Row["ARBatchUid"] == DBNull.Value);
                    case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
                    case "Name":
                        return (Row["Name"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "Notes":
                        return (Row["Notes"] == DBNull.Value);
                    case "GLDate":
                        return (Row["GLDate"] == DBNull.Value);
                    case "IsLocked":
                        return (Row["IsLocked"] == DBNull.Value);
                    case "IsClosed":
                        return (Row["IsClosed"] == DBNull.Value);
                    case "OwnerUid":
                        return (Row["OwnerUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when all six required columns are set: ARBatchUid, Name, Inactive, GLDate,
        /// IsLocked and IsClosed. ExternalID, Notes, OwnerUid, LastModifiedDate and
        /// LastModifiedByUid may be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return !((Row["ARBatchUid"] == DBNull.Value || Row["Name"] == DBNull.Value || Row["Inactive"] == DBNull.Value || Row["GLDate"] == DBNull.Value || Row["IsLocked"] == DBNull.Value || Row["IsClosed"] == DBNull.Value));
            }
        }

        /// <summary>
        /// Name-based read for generic code. Columns with a DBNull check return null when unset, so
        /// callers get null rather than a default, and value types come back boxed. Names not
        /// listed, including the four relation property names, fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // ARBatchUid, OwnerUid and LastModifiedByUid go straight to their typed getters
                // with no DBNull check, so whatever those getters return for an unset column is
                // passed on.
                case "ARBatchUid":
                    return ARBatchUid;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : Name;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : Notes;
                case "GLDate":
                    return Row["GLDate"] == DBNull.Value ? null : (object)GLDate;
                case "IsLocked":
                    return Row["IsLocked"] == DBNull.Value ? null : (object)IsLocked;
                case "IsClosed":
                    return Row["IsClosed"] == DBNull.Value ? null : (object)IsClosed;
                case "OwnerUid":
                    return OwnerUid;
                case "LastModifiedDate":
                    // Goes through the property, so the value comes back in local time.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "Owner":
                    return Owner;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write, the counterpart of GetProperty. For columns with a null case, null
        /// writes DBNull straight to the row under the write lock, bypassing the typed setter.
        /// Other values are converted with Convert.ChangeType and assigned through the typed
        /// property; for example, the string "true" or the integer 1 becomes true for IsLocked.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ARBatchUid":
                    // The three Guid columns have no DBNull case: null is replaced by Guid.Empty
                    // before conversion, so clearing one stores an empty Guid, not DBNull.
                    ARBatchUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["ExternalID"] = DBNull.Value; });
                    }
                    else
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));

                    break;
                case "Name":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["Name"] = DBNull.Value; });
                    }
                    else
                        Name = (string)Convert.ChangeType(value, typeof(string));

                    break;
                case "Inactive":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["Inactive"] = DBNull.Value; });
                    }
                    else
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));

                    break;
                case "Notes":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["Notes"] = DBNull.Value; });
                    }
                    else
                        Notes = (string)Convert.ChangeType(value, typeof(string));

                    break;
                case "GLDate":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["GLDate"] = DBNull.Value; });
                    }
                    else
                        GLDate = new NeoDate(value);

                    break;
                case "IsLocked":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["IsLocked"] = DBNull.Value; });
                    }
                    else
                        IsLocked = (bool)Convert.ChangeType(value, typeof(bool));

                    break;
                case "IsClosed":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["IsClosed"] = DBNull.Value; });
                    }
                    else
                        IsClosed = (bool)Convert.ChangeType(value, typeof(bool));

                    break;
                case "OwnerUid":
                    OwnerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate { return Row["LastModifiedDate"] = DBNull.Value; });
                    }
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));

                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                // Unknown names, including Owner and the relation names, are passed to the base
                // class.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
