/*
 * Wraps one DataRow as a link entity holding a WaitingList key and a WaitingListDetail key. The
 * constructor fills a new row's key and timestamp, builds a relation to ViewFindWaitingListDetail
 * objects, and registers that relation and both parent relations. Navigation properties read a
 * foreign key cell inside the context's read-lock call and resolve the related object from it,
 * giving null when the cell is DBNull. Setters link objects through SetRelatedObject. GetProperty
 * and SetProperty map column-name strings to the typed properties and send other names to the base
 * class.
 */
using System;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelWaitingListWaitingListDetailBase : EntityObject<RelWaitingListWaitingListDetail>
    {
        /// <summary>
        /// Created once in the constructor for every instance and exposed read-only through
        /// ViewFindWaitingListDetailRelWaitingListWaitingListDetail.
        /// </summary>
        readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailRelWaitingListWaitingListDetail;

        public RelWaitingListWaitingListDetailBase(global::System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Only newly created objects get defaults, and only for cells that are still DBNull.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["RelWaitingListWaitingListDetailUid"] == System.DBNull.Value)
                    {
                        // A fresh Guid key is the one value IsComplete requires.
                        this.Row["RelWaitingListWaitingListDetailUid"] = System.Guid.NewGuid();
                    }

                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // Built for loaded and new objects alike, with Rule.None for both update and delete,
            // and registered on the next line under the same relation name.
            _ViewFindWaitingListDetailRelWaitingListWaitingListDetail = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailRelWaitingListWaitingListDetail", global::System.Data.Rule.None, global::System.Data.Rule.None);
            AddRelation<ViewFindWaitingListDetail>("ViewFindWaitingListDetailRelWaitingListWaitingListDetail", EntityMap.GetRelationInfo("ViewFindWaitingListDetailRelWaitingListWaitingListDetail"), _ViewFindWaitingListDetailRelWaitingListWaitingListDetail);
            // The two parent relations are registered by name only, with no relation object; the
            // navigation properties below resolve them through GetRelatedObject.
            AddRelation("WaitingList", EntityMap.GetRelationInfo("WaitingList"));
            AddRelation("WaitingListDetail", EntityMap.GetRelationInfo("WaitingListDetail"));
        }

        public virtual global::System.Guid RelWaitingListWaitingListDetailUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("RelWaitingListWaitingListDetailUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("RelWaitingListWaitingListDetailUid", value, true);
            }
        }

        public virtual global::System.Guid WaitingListUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("WaitingListUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("WaitingListUid", value, false);
            }
        }

        public virtual global::System.Guid WaitingListDetailUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("WaitingListDetailUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("WaitingListDetailUid", value, false);
            }
        }

        public virtual global::System.DateTime LastModifiedDate
        {
            get
            {
                var value = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned as is, and other values are converted from stored
                // UTC to local time, e.g. 09:00 stored, read in UTC-5, gives 04:00.
                return ((value == global::System.DateTime.MinValue) ? value : value.ToLocalTime());
            }
            set
            {
                var newVal = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                // Non-MinValue dates are stored in UTC, e.g. 04:00 local in UTC-5 becomes 09:00
                // stored.
                SetRowValue<global::System.DateTime>("LastModifiedDate", ((newVal == global::System.DateTime.MinValue) ? newVal : newVal.ToUniversalTime()), true);
            }
        }

        public virtual global::System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
            }
        }

        public virtual WaitingList WaitingList
        {
            get
            {
                        // The raw cell is read rather than WaitingListUid, so DBNull can be told
                        // apart and mapped to null instead of being looked up.
                        var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["WaitingListUid"]; });
                if (value != System.DBNull.Value)
                {
                    return (WaitingList)GetRelatedObject("WaitingList", value);
                }
                return null;
            }
            set
            {
                // Both column arguments are WaitingListUid, linking this row's foreign key column
                // to the WaitingList key column of the same name.
                SetRelatedObject(value, "WaitingListUid", "WaitingListUid");
            }
        }

        public virtual WaitingList WaitingListPreferred
        {
            get
            {
                // The DBNull check and the table load both happen inside one read-lock call. The
                // load uses the Preferred and ForceReload rules, unlike the WaitingList getter,
                // which uses GetRelatedObject.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var r = this.Row["WaitingListUid"]; return (r == System.DBNull.Value) ? null : Context.GetObjectFromTable<WaitingList>(r, (Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.ForceReload)); });
            }
            set
            {
                SetRelatedObject(value, "WaitingListUid", "WaitingListUid");
            }

        }

        public virtual WaitingListDetail WaitingListDetail
        {
            get
            {
                        var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["WaitingListDetailUid"]; });
                if (value != System.DBNull.Value)
                {
                    // The raw cell value, not a typed Guid, is passed as the key to
                    // GetRelatedObject under the WaitingListDetail relation name.
                    return (WaitingListDetail)GetRelatedObject("WaitingListDetail", value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "WaitingListDetailUid", "WaitingListDetailUid");
            }
        }

        public virtual WaitingListDetail WaitingListDetailPreferred
        {
            get
            {
                // Same pattern as WaitingListPreferred: null for DBNull, otherwise a table load
                // with the Preferred and ForceReload rules.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var r = this.Row["WaitingListDetailUid"]; return (r == System.DBNull.Value) ? null : Context.GetObjectFromTable<WaitingListDetail>(r, (Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.ForceReload)); });
            }
            set
            {
                SetRelatedObject(value, "WaitingListDetailUid", "WaitingListDetailUid");
            }
        }

        public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailRelWaitingListWaitingListDetail
        {
            get { return _ViewFindWaitingListDetailRelWaitingListWaitingListDetail; }
        }

        #region IEntityObject implementation

        /// <summary>
        /// Reads each raw cell inside the read-lock call; names outside these five columns,
        /// including relation names, return false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelWaitingListWaitingListDetailUid":
                        return this.Row["RelWaitingListWaitingListDetailUid"] == System.DBNull.Value;
                    case "WaitingListUid":
                        return this.Row["WaitingListUid"] == System.DBNull.Value;
                    case "WaitingListDetailUid":
                        return this.Row["WaitingListDetailUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return this.Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return this.Row["LastModifiedByUid"] == System.DBNull.Value;
                    default:
                        return false;                }    });
        }

        /// <summary>
        /// Only the link's own key is required, so both foreign keys may still be DBNull while the
        /// object counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get {
                return Row["RelWaitingListWaitingListDetailUid"] != System.DBNull.Value
                ;
            }
        }

        #endregion IEntityObject implementation

        #region IEntityObject implementation

        /// <summary>
        /// Besides the columns, the WaitingList and WaitingListDetail navigation objects can be
        /// read by name; only LastModifiedDate maps DBNull to null.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelWaitingListWaitingListDetailUid":
                    return this.RelWaitingListWaitingListDetailUid;
                case "WaitingListUid":
                    return this.WaitingListUid;
                case "WaitingListDetailUid":
                    return this.WaitingListDetailUid;
                case "LastModifiedDate":
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "WaitingList":
                    return this.WaitingList;
                case "WaitingListDetail":
                    return this.WaitingListDetail;
                default:
                    return base.GetProperty(propName);
                }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelWaitingListWaitingListDetailUid":
                    // Null becomes Guid.Empty. A non-null value must already be a Guid, since
                    // Convert.ChangeType throws InvalidCastException for other types such as
                    // string.
                    this.RelWaitingListWaitingListDetailUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
                    return;
                case "WaitingListUid":
                    this.WaitingListUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
                    return;
                case "WaitingListDetailUid":
                    this.WaitingListDetailUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
                    return;
                case "LastModifiedDate":
                    if(value == null)
                    {
                        // Null clears the cell to DBNull directly inside the write-lock call;
                        // other values pass through the setter's UTC conversion.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = System.DBNull.Value; });
                    }
                    else
                    {
                        this.LastModifiedDate = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                    }

                    return;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
                    return;
                default:
                    // WaitingList, WaitingListDetail and any other names without a case here are
                    // handed to the base EntityObject.
                    base.SetProperty(propName, value);
                    return;
            }
        }

        #endregion IEntityObject implementation
    }
}
