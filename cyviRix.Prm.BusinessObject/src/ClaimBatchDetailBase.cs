/*
 * Wraps one DataRow as a typed claim batch detail entity. Typed properties read and write columns
 * through GetRowValue and SetRowValue, and relation properties turn the key columns into related
 * objects. GetProperty, SetProperty and IsDBNullValue let callers reach the same columns by string
 * name. Most row access goes through Context.EntityObjectLock, keyed by emap.TableName: reads take
 * the read lock and writes take the write lock. IsComplete and the DBNull checks inside
 * GetProperty read the row without that lock. The constructor must run before any relation getter,
 * because it registers the relation names those getters look up. Cleared Guid columns become
 * Guid.Empty, while every other column becomes DBNull.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The row, context and entity map all come from the EntityObject base. The lock key
    /// emap.TableName is the same for every entity on this table, so these locks also serialise
    /// against other rows of the table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ClaimBatchDetailBase : EntityObject<ClaimBatchDetail>
    {
        public ClaimBatchDetailBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults apply only to newly created rows, and only to columns still DBNull, so
            // values already set on the row are kept.
            if (IsCreated)
            {
                // The defaults are written under the write lock for this table, so other readers
                // of the same table never see a half-filled new row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                // A Guid is generated only when the key is still DBNull. A created row that
                // already carries a key keeps it, even when it is wrapped again.
                if (Row["ClaimBatchDetailUid"] == DBNull.Value) Row["ClaimBatchDetailUid"] = Guid.NewGuid();
                // Only IncludedInBatch among the IsComplete columns gets a default besides the
                // key. ClaimBatchUid, SuperbillUid, InsurancePlanUid and Status stay DBNull, so a
                // new row reports IsComplete false until a caller sets all four.
                if (Row["IncludedInBatch"] == DBNull.Value) Row["IncludedInBatch"] = false;
                // Stored as UTC; the LastModifiedDate getter turns it back into local time.
                if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Relations are registered on every construction, new or loaded, so the relation
            // getters below can resolve them by name.
            AddRelation("ClaimBatch", base.EntityMap.GetRelationInfo("ClaimBatch"));
            // Each name passed to AddRelation must match the string a relation getter later passes
            // to GetRelatedObject. Renaming one side alone breaks that lookup.
            AddRelation("InsurancePlan", base.EntityMap.GetRelationInfo("InsurancePlan"));
            AddRelation("Superbill", base.EntityMap.GetRelationInfo("Superbill"));
            // ViewSuperbillPayer and ViewSuperbillPayerCurrentCarrier are both reached through
            // SuperbillUid, the same key as Superbill.
            AddRelation("ViewSuperbillPayer", base.EntityMap.GetRelationInfo("ViewSuperbillPayer"));
            AddRelation("ViewSuperbillPayerCurrentCarrier", base.EntityMap.GetRelationInfo("ViewSuperbillPayerCurrentCarrier"));
        }


        /// <summary>
        /// This is the row key, filled by the constructor for new rows. Passing null through
        /// SetProperty stores Guid.Empty, not DBNull.
        /// </summary>
        public virtual System.Guid ClaimBatchDetailUid
        {
            get{ return GetRowValue<System.Guid>("ClaimBatchDetailUid", false); }
            set{ SetRowValue<System.Guid>("ClaimBatchDetailUid", value, true); }
        }

        /// <summary>
        /// This is the key behind the ClaimBatch and ClaimBatchPreferred getters. Writing it
        /// directly changes which batch both of them return.
        /// </summary>
        public virtual System.Guid ClaimBatchUid
        {
            get{ return GetRowValue<System.Guid>("ClaimBatchUid", false); }
            set{ SetRowValue<System.Guid>("ClaimBatchUid", value, true); }
        }

        /// <summary>
        /// This single column is the key for Superbill, ViewSuperbillPayer and
        /// ViewSuperbillPayerCurrentCarrier. Changing it, or setting any of those three relations,
        /// changes all three getters at once.
        /// </summary>
        public virtual System.Guid SuperbillUid
        {
            get{ return GetRowValue<System.Guid>("SuperbillUid", false); }
            set{ SetRowValue<System.Guid>("SuperbillUid", value, true); }
        }

        /// <summary>
        /// This is the key behind InsurancePlan and InsurancePlanPreferred.
        /// </summary>
        public virtual System.Guid InsurancePlanUid
        {
            get{ return GetRowValue<System.Guid>("InsurancePlanUid", false); }
            set{ SetRowValue<System.Guid>("InsurancePlanUid", value, true); }
        }

        public virtual System.String Status
        {
            // The second argument differs by column: Status, IncludedInBatch and LastModifiedDate
            // pass true, while Comments, LastModifiedByUid and DisplayOrder pass false.
            get{ return GetRowValue<System.String>("Status", true); }
            // Status is required by IsComplete. A row can only get Status back to DBNull through
            // SetProperty with null, which bypasses this setter.
            set{ SetRowValue<System.String>("Status", value, true); }
        }

        public virtual System.String Comments
        {
            get{ return GetRowValue<System.String>("Comments", false); }
            set{ SetRowValue<System.String>("Comments", value, false); }
        }

        /// <summary>
        /// New rows start at false from the constructor default.
        /// </summary>
        public virtual System.Boolean IncludedInBatch
        {
            get{ return GetRowValue<System.Boolean>("IncludedInBatch", true); }
            set{ SetRowValue<System.Boolean>("IncludedInBatch", value, true); }
        }

        /// <summary>
        /// The row holds UTC and callers see local time. DateTime.MinValue is passed through
        /// unchanged both ways, so the empty marker is never shifted by the zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { 
            // The value arrives in the UTC form that the setter stored.
            System.DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
            if(d != DateTime.MinValue) {
                // ToLocalTime treats a value of Kind Unspecified as UTC, which matches how the
                // setter writes the column. The result has Kind Local.
                return d.ToLocalTime();
            }
            return d; 
            }
            set { 
            // Example: in a UTC+2 zone, setting 10:00 local stores 08:00, and reading it back
            // returns 10:00 again.
            System.DateTime d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
            // ToUniversalTime returns a Kind Utc value unchanged and treats Unspecified or Local
            // as local time. For example, a Utc 08:00 is stored as 08:00, while an Unspecified
            // 10:00 in a UTC+2 zone is stored as 08:00.
            SetRowValue<System.DateTime>("LastModifiedDate", 
                d == DateTime.MinValue ? d : d.ToUniversalTime(), true); 
            }
        }

        /// <summary>
        /// Nothing here fills this column for new rows, and IsComplete does not require it. A null
        /// sent through SetProperty becomes Guid.Empty.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get{ return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The int type cannot show a DBNull column, so use DisplayOrderNull when the difference
        /// matters.
        /// </summary>
        public virtual System.Int32 DisplayOrder
        {
            get{ return GetRowValue<System.Int32>("DisplayOrder", false); }
            set{ SetRowValue<System.Int32>("DisplayOrder", value, false); }
        }

        /// <summary>
        /// Nullable view of DisplayOrder. It tells a DBNull column apart from a stored value, which
        /// the int property cannot do.
        /// </summary>
        public virtual System.Nullable<System.Int32> DisplayOrderNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
                {
                object v = Row["DisplayOrder"];
                if (v == DBNull.Value) return null;
                // This reads through DisplayOrder while the read lock is already held, so the lock
                // has to allow a nested read on the same table.
                return (System.Nullable<System.Int32>) DisplayOrder;
                });
            }
            set
            {
                // A non-null value is written through the DisplayOrder setter while this write
                // lock is still held. A null value writes DBNull straight to the row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                if (value == null)
                    Row["DisplayOrder"] = DBNull.Value;
                else
                    DisplayOrder = ((System.Int32) value);
                });
            }
        }



        #region Relations
        
        /// <summary>
        /// GetRelatedObject is called with the relation registered under "ClaimBatch" in the
        /// constructor, passing the raw key object read from the row.
        /// </summary>
        public virtual ClaimBatch ClaimBatch
        {
            get
              {
              // Only the key read runs under the lock; the related object is fetched after the
              // lock is released.
              object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              return Row["ClaimBatchUid"];
              });
              // A DBNull key gives null. A Guid.Empty key is not DBNull and is passed on to the
              // lookup.
              if(o != DBNull.Value)
                  return (ClaimBatch) GetRelatedObject("ClaimBatch", o);
              else
                  return null; 
              }
            // The plain and Preferred setters make the same call. They differ only in how their
            // getters resolve the key.
            set { SetRelatedObject(value, "ClaimBatchUid", "ClaimBatchUid");}
        }
        
        /// <summary>
        /// The "Preferred" form resolves the key through Context.GetObjectFromTable instead of the
        /// registered relation, and does the lookup while still holding the read lock.
        /// </summary>
        public virtual ClaimBatch ClaimBatchPreferred
        {
            get
              {
              // The key comes from the row, and GetObjectFromTable resolves it straight from the
              // context. It does not use the relation registered by the constructor.
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              object o = Row["ClaimBatchUid"];
              if(o != DBNull.Value)
                  return (ClaimBatch) Context.GetObjectFromTable<ClaimBatch>(o);
              else
                  return null; 
              });
              }
            set { SetRelatedObject(value, "ClaimBatchUid", "ClaimBatchUid");}
        }
        
        
        /// <summary>
        /// This follows the same pattern as ClaimBatch, using InsurancePlanUid and the relation
        /// registered as "InsurancePlan".
        /// </summary>
        public virtual InsurancePlan InsurancePlan
        {
            get
              {
              object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              return Row["InsurancePlanUid"];
              });
              if(o != DBNull.Value)
                  return (InsurancePlan) GetRelatedObject("InsurancePlan", o);
              else
                  return null; 
              }
            set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");}
        }
        
        /// <summary>
        /// This resolves InsurancePlanUid through Context.GetObjectFromTable while holding the read
        /// lock.
        /// </summary>
        public virtual InsurancePlan InsurancePlanPreferred
        {
            get
              {
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              object o = Row["InsurancePlanUid"];
              if(o != DBNull.Value)
                  return (InsurancePlan) Context.GetObjectFromTable<InsurancePlan>(o);
              else
                  return null; 
              });
              }
            set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");}
        }
        
        
        /// <summary>
        /// Superbill shares SuperbillUid with the two payer view relations below.
        /// </summary>
        public virtual Superbill Superbill
        {
            get
              {
              object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              return Row["SuperbillUid"];
              });
              if(o != DBNull.Value)
                  return (Superbill) GetRelatedObject("Superbill", o);
              else
                  return null; 
              }
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid");}
        }
        
        /// <summary>
        /// This resolves SuperbillUid through Context.GetObjectFromTable while holding the read
        /// lock.
        /// </summary>
        public virtual Superbill SuperbillPreferred
        {
            get
              {
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              object o = Row["SuperbillUid"];
              if(o != DBNull.Value)
                  return (Superbill) Context.GetObjectFromTable<Superbill>(o);
              else
                  return null; 
              });
              }
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid");}
        }
        
        
        /// <summary>
        /// This reads SuperbillUid, the same key as Superbill, but goes through the relation
        /// registered as "ViewSuperbillPayer".
        /// </summary>
        public virtual ViewSuperbillPayer ViewSuperbillPayer
        {
            get
              {
              object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              return Row["SuperbillUid"];
              });
              if(o != DBNull.Value)
                  return (ViewSuperbillPayer) GetRelatedObject("ViewSuperbillPayer", o);
              else
                  return null; 
              }
            // Setting a payer view writes SuperbillUid. This also changes what Superbill and
            // ViewSuperbillPayerCurrentCarrier return.
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid");}
        }
        
        /// <summary>
        /// This resolves SuperbillUid through Context.GetObjectFromTable while holding the read
        /// lock.
        /// </summary>
        public virtual ViewSuperbillPayer ViewSuperbillPayerPreferred
        {
            get
              {
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              object o = Row["SuperbillUid"];
              if(o != DBNull.Value)
                  return (ViewSuperbillPayer) Context.GetObjectFromTable<ViewSuperbillPayer>(o);
              else
                  return null; 
              });
              }
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid");}
        }
        
        
        public virtual ViewSuperbillPayerCurrentCarrier ViewSuperbillPayerCurrentCarrier
        {
            get
              {
              object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              return Row["SuperbillUid"];
              });
              if(o != DBNull.Value)
                  return (ViewSuperbillPayerCurrentCarrier) GetRelatedObject("ViewSuperbillPayerCurrentCarrier", o);
              else
                  return null; 
              }
            // The setter names SuperbillUid as both columns, the same key the getter reads.
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid");}
        }
        
        /// <summary>
        /// This resolves SuperbillUid through Context.GetObjectFromTable while holding the read
        /// lock.
        /// </summary>
        public virtual ViewSuperbillPayerCurrentCarrier ViewSuperbillPayerCurrentCarrierPreferred
        {
            get
              {
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
              {
              object o = Row["SuperbillUid"];
              if(o != DBNull.Value)
                  return (ViewSuperbillPayerCurrentCarrier) Context.GetObjectFromTable<ViewSuperbillPayerCurrentCarrier>(o);
              else
                  return null; 
              });
              }
            // This setter writes SuperbillUid just like the Superbill setter, so it changes all
            // three relations that share that key.
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid");}
        }
        
        
        #endregion

        /// <summary>
        /// Reports whether the named column is DBNull. Any unknown name returns false rather than
        /// throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock (emap.TableName, () =>
            {
                // The cases are column names only. Relation names such as "Superbill", or a
                // property name like "DisplayOrderNull", fall to the default and return false even
                // when the key is DBNull.
                switch (propName)
                {
                    case "ClaimBatchDetailUid":
                        return (Row["ClaimBatchDetailUid"] == DBNull.Value);

                    case "ClaimBatchUid":
                        return (Row["ClaimBatchUid"] == DBNull.Value);

                    case "SuperbillUid":
                        return (Row["SuperbillUid"] == DBNull.Value);

                    case "InsurancePlanUid":
                        return (Row["InsurancePlanUid"] == DBNull.Value);

                    case "Status":
                        return (Row["Status"] == DBNull.Value);

                    case "Comments":
                        return (Row["Comments"] == DBNull.Value);

                    case "IncludedInBatch":
                        return (Row["IncludedInBatch"] == DBNull.Value);

                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);

                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);

                    case "DisplayOrder":
                        return (Row["DisplayOrder"] == DBNull.Value);

                    default:
                        break;
                }
                return false;
            });
        }

        /// <summary>
        /// Required columns are those checked here; Comments, LastModifiedDate, LastModifiedByUid
        /// and DisplayOrder may stay DBNull. This getter reads the row without taking the lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                
                // The checks stop at the first DBNull column found. A key holding Guid.Empty is
                // not DBNull, so it passes, and a row whose keys were cleared through SetProperty
                // still counts as complete.
                if (Row["ClaimBatchDetailUid"] == DBNull.Value) return false; 

                if (Row["ClaimBatchUid"] == DBNull.Value) return false; 

                if (Row["SuperbillUid"] == DBNull.Value) return false; 

                if (Row["InsurancePlanUid"] == DBNull.Value) return false; 

                if (Row["Status"] == DBNull.Value) return false; 

                if (Row["IncludedInBatch"] == DBNull.Value) return false; 


                return true;
            }
        }

        /// <summary>
        /// Nullable columns return null when DBNull. The Guid columns always return a Guid, and
        /// unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Column cases return values as the typed getters give them. Relation cases return the
            // related object, or null when its key is DBNull.
            switch (propName)
            {
                case "ClaimBatchDetailUid":
                    return this.ClaimBatchDetailUid;

                case "ClaimBatchUid":
                    return this.ClaimBatchUid;

                case "SuperbillUid":
                    return this.SuperbillUid;

                case "InsurancePlanUid":
                    return this.InsurancePlanUid;

                case "Status":
                    // The DBNull check reads the row without the lock, and the property getter
                    // then reads it again under its own handling.
                    if(Row["Status"] == DBNull.Value) return null;
                    return this.Status;

                case "Comments":
                    if(Row["Comments"] == DBNull.Value) return null;
                    return this.Comments;

                case "IncludedInBatch":
                    if(Row["IncludedInBatch"] == DBNull.Value) return null;
                    return this.IncludedInBatch;

                case "LastModifiedDate":
                    if(Row["LastModifiedDate"] == DBNull.Value) return null;
                    // This returns local time through the property getter, not the stored UTC
                    // value.
                    return this.LastModifiedDate;

                case "LastModifiedByUid":
                    return this.LastModifiedByUid;

                case "DisplayOrder":
                    if(Row["DisplayOrder"] == DBNull.Value) return null;
                    return this.DisplayOrder;



                // Only the non-Preferred relation getters are reachable by name here. The
                // Preferred forms fall to the base class.
                case "ClaimBatch":
                    return this.ClaimBatch;

                case "InsurancePlan":
                    return this.InsurancePlan;

                case "Superbill":
                    return this.Superbill;

                case "ViewSuperbillPayer":
                    return this.ViewSuperbillPayer;

                case "ViewSuperbillPayerCurrentCarrier":
                    return this.ViewSuperbillPayerCurrentCarrier;
                default:
                    // Any name not matched above, including the Preferred relation names, is
                    // handled by EntityObject.GetProperty.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Each value is converted with Convert.ChangeType to the column type and then stored
        /// through the typed setter, except where null is handled separately. Unmatched names go to
        /// the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Convert.ChangeType returns a Guid argument unchanged. A value of another type,
                // such as a string holding a Guid, throws InvalidCastException, because Guid has
                // no IConvertible conversion.
                case "ClaimBatchDetailUid":
                    // A null value becomes Guid.Empty, not DBNull, so a cleared key still counts
                    // as set for IsDBNullValue and IsComplete.
                    this.ClaimBatchDetailUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;

                case "ClaimBatchUid":
                    this.ClaimBatchUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;

                case "SuperbillUid":
                    this.SuperbillUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;

                case "InsurancePlanUid":
                    this.InsurancePlanUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;

                case "Status":
                    // Null clears the column to DBNull under the write lock, bypassing the typed
                    // setter.
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                            {
                            // The lambda returns DBNull.Value as the result of the assignment, so
                            // it fits the value-returning form of PerformUsingWriteLock.
                            return Row["Status"] = DBNull.Value;
                            });
                    else
                        this.Status = (string) Convert.ChangeType(value, typeof(string));
                    break;

                case "Comments":
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                            {
                            return Row["Comments"] = DBNull.Value;
                            });
                    else
                        this.Comments = (string) Convert.ChangeType(value, typeof(string));
                    break;

                case "IncludedInBatch":
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                            {
                            return Row["IncludedInBatch"] = DBNull.Value;
                            });
                    else
                        this.IncludedInBatch = (bool) Convert.ChangeType(value, typeof(bool));
                    break;

                case "LastModifiedDate":
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                            {
                            return Row["LastModifiedDate"] = DBNull.Value;
                            });
                    else
                      this.LastModifiedDate =  (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;

                case "LastModifiedByUid":
                    this.LastModifiedByUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;

                case "DisplayOrder":
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                            {
                            return Row["DisplayOrder"] = DBNull.Value;
                            });
                    else
                        this.DisplayOrder = (int) Convert.ChangeType(value, typeof(int));
                    break;

                default:
                    // Names handled by the base include anything not listed above. Relation names
                    // are not handled here, so setting "ClaimBatch" by name reaches the base and
                    // not the ClaimBatch setter.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
