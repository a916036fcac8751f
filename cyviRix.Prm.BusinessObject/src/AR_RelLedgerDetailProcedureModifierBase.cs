/*
 * Wraps one row of the AR_RelLedgerDetailProcedureModifier table as a typed entity, exposing each
 * column through a property that reads and writes the row through GetRowValue and SetRowValue. The
 * constructor fills LastModifiedDate on newly created rows and registers the LedgerDetail
 * relation. The two LedgerDetail properties use the LedgerDetailUid column to look up the parent
 * AR_LedgerDetail. GetProperty and SetProperty map property names onto these accessors,
 * translating between null and DBNull for the nullable columns. LastModifiedDate is stored in UTC
 * and returned in local time, and several members wrap their row access in the context's
 * EntityObjectLock, keyed by emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class AR_RelLedgerDetailProcedureModifierBase : Neo.Framework.EntityObject<AR_RelLedgerDetailProcedureModifier>
    {
        /// <summary>
        /// Create a object of from an existing data row from the database.
        /// </summary>
        public AR_RelLedgerDetailProcedureModifierBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
            base(aRow, aContext)
        {
            // Only when IsCreated is true does this fill LastModifiedDate, and only if it is still
            // DBNull. Rows built from existing data keep their stored value. The check and the
            // write happen together under the table's write lock, so no other writer on that lock
            // can interleave.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                        {
                            // The value is stored in UTC to match the setter, which converts to
                            // UTC before storing. The getter then converts it back to local time.
                            this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                        }
                                                
                    });
            }
            
            // This runs on every construction, for new and loaded rows alike. It registers the
            // relation under the name "LedgerDetail", using the info the entity map holds for that
            // name.
            this.AddRelation("LedgerDetail", EntityMap.GetRelationInfo("LedgerDetail"));
        }
        
        public virtual System.Guid RelLedgerDetailProcedureModifierUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelLedgerDetailProcedureModifierUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("RelLedgerDetailProcedureModifierUid", value, true);
            }
        }
        
        public virtual System.Guid LedgerDetailUid
        {
            get
            {
                return GetRowValue<System.Guid>("LedgerDetailUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LedgerDetailUid", value, true);
            }
        }
        
        public virtual System.Guid ProcedureModifierUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProcedureModifierUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ProcedureModifierUid", value, true);
            }
        }
        
        public virtual short DisplayOrder
        {
            get
            {
                // The DisplayOrder column is Int16. GetProperty checks for DBNull before calling
                // this getter, so name-based reads of an unset value give null rather than a
                // number.
                return GetRowValue<short>("DisplayOrder", true);
            }
            set
            {
                this.SetRowValue<System.Int16>("DisplayOrder", value, true);
            }
        }
        
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned as it is, without a time-zone shift, so an unset
                // date compares equal to MinValue. Any other value is treated as UTC and
                // converted; for example, a stored 12:00 reads as 14:00 on a machine at UTC+2.
                if (time == System.DateTime.MinValue)
                {
                    return time;
                }
                else
                {
                    return time.ToLocalTime();
                }
            }
            set
            {
                System.DateTime time = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored unchanged so that the getter's MinValue check still matches
                // on the way back. Other values go through ToUniversalTime: one whose Kind is Utc
                // is left as it is, while Local and Unspecified values are treated as local time
                // and shifted.
                if (time != System.DateTime.MinValue)
                {
                    time = time.ToUniversalTime();
                }
                this.SetRowValue<System.DateTime>("LastModifiedDate", time, true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                // Unlike the other setters, this one passes false as the third argument to
                // SetRowValue.
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        public virtual AR_LedgerDetail LedgerDetail
        {
            get
            {
                // Only the foreign key is read under the read lock. The parent is then resolved
                // outside the lock through GetRelatedObject, keyed by the table name
                // "AR_LedgerDetail". A DBNull key gives null instead of a lookup.
                System.Object relatedPk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["LedgerDetailUid"]) ;
                if ((relatedPk != System.DBNull.Value))
                {
                    return ((AR_LedgerDetail)(this.GetRelatedObject("AR_LedgerDetail", relatedPk)));
                }
                return null;
            }
            set
            {
                // The relation is set through the LedgerDetailUid column, which is the column name
                // on both sides.
                this.SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        
        public virtual AR_LedgerDetail LedgerDetailPreferred
        {
            get
            {
                // Unlike LedgerDetail, this getter runs the whole lookup inside the read lock. It
                // loads the parent through GetObjectFromTable with LoadRules.Preferred instead of
                // GetRelatedObject, and still returns null when the key is DBNull.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    {
                        System.Object relatedPk = this.Row["LedgerDetailUid"];
                        if ((relatedPk != System.DBNull.Value))
                        {
                            return this.Context.GetObjectFromTable<AR_LedgerDetail>(relatedPk, Neo.Core.ObjectContext.LoadRules.Preferred);
                        }
                        return null;
                    });
            }
            set
            {
                this.SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        
        public override bool IsDBNullValue(string propName)
        {
            // Reports whether the named column currently holds DBNull, reading under the read
            // lock. Any name not listed here returns false, including the relation name
            // "LedgerDetail".
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    switch (propName) {
                        
                        case "RelLedgerDetailProcedureModifierUid":
                            return ((bool)(Row["RelLedgerDetailProcedureModifierUid"] == System.DBNull.Value));
                        
                        case "LedgerDetailUid":
                            return ((bool)(Row["LedgerDetailUid"] == System.DBNull.Value));
                        
                        case "ProcedureModifierUid":
                            return ((bool)(Row["ProcedureModifierUid"] == System.DBNull.Value));
                        
                        case "DisplayOrder":
                            return ((bool)(Row["DisplayOrder"] == System.DBNull.Value));
                        
                        case "Inactive":
                            return ((bool)(Row["Inactive"] == System.DBNull.Value));
                        
                        case "LastModifiedDate":
                            return ((bool)(Row["LastModifiedDate"] == System.DBNull.Value));
                        
                        case "LastModifiedByUid":
                            return ((bool)(Row["LastModifiedByUid"] == System.DBNull.Value));
                        default:
                            return false;
                    }
                });
        }
        
        public override bool IsComplete
        {
            get
            {
                // These reads are not under the lock. Only five columns are checked:
                // LastModifiedDate and LastModifiedByUid can be DBNull while the object still
                // counts as complete. For new rows, the constructor has already filled
                // LastModifiedDate.
                if ((Row["RelLedgerDetailProcedureModifierUid"] == System.DBNull.Value))
                {
                    return false;
                }
                if ((Row["LedgerDetailUid"] == System.DBNull.Value))
                {
                    return false;
                }
                if ((Row["ProcedureModifierUid"] == System.DBNull.Value))
                {
                    return false;
                }
                if ((Row["DisplayOrder"] == System.DBNull.Value))
                {
                    return false;
                }
                if ((Row["Inactive"] == System.DBNull.Value))
                {
                    return false;
                }
                return true;
            }
        }
        public override object GetProperty(string propName)
        {
            // Guid columns always return a Guid, even when the column is DBNull. DisplayOrder,
            // Inactive and LastModifiedDate are checked for DBNull first and return null, because
            // their typed getters can only return a value type. "LedgerDetail" returns the parent
            // object, and any other name is passed to the base class.
            switch (propName) {
                case "RelLedgerDetailProcedureModifierUid":
                    return this.RelLedgerDetailProcedureModifierUid;
                case "LedgerDetailUid":
                    return this.LedgerDetailUid;
                case "ProcedureModifierUid":
                    return this.ProcedureModifierUid;
                case "DisplayOrder":
                    if ((Row["DisplayOrder"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.DisplayOrder;
                    }
                case "Inactive":
                    if ((Row["Inactive"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.Inactive;
                    }
                case "LastModifiedDate":
                    if ((Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.LastModifiedDate;
                    }
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LedgerDetail":
                    return this.LedgerDetail;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        public override void SetProperty(string propName, object value)
        {
            switch (propName) {
                case "RelLedgerDetailProcedureModifierUid":
                    // A null value is replaced with Guid.Empty before the conversion. As a result,
                    // the Guid columns never receive DBNull through this path.
                    this.RelLedgerDetailProcedureModifierUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? ((object)System.Guid.Empty) : value), typeof(System.Guid))));
                    break;
                case "LedgerDetailUid":
                    this.LedgerDetailUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? ((object)System.Guid.Empty) : value), typeof(System.Guid))));
                    break;
                case "ProcedureModifierUid":
                    this.ProcedureModifierUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? ((object)System.Guid.Empty) : value), typeof(System.Guid))));
                    break;
                case "DisplayOrder":
                    // The typed setter cannot take null, so a null value writes DBNull straight
                    // into the row under the write lock. Otherwise ChangeType narrows the value:
                    // for example, int 3 becomes Int16 3, while 40000 exceeds Int16's range of
                    // 32767 and throws an OverflowException.
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DisplayOrder"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.DisplayOrder = ((System.Int16)(System.Convert.ChangeType(value, typeof(System.Int16))));
                    }
                    break;
                case "Inactive":
                    // Null is stored as DBNull directly. Any other value is converted to Boolean:
                    // for example, the integer 1 or the string "true" both become true.
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.Inactive = ((System.Boolean)(System.Convert.ChangeType(value, typeof(System.Boolean))));
                    }
                    break;
                case "LastModifiedDate":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
                    }
                    else
                    {
                        // A non-null value goes through the LastModifiedDate setter, so it is
                        // converted to UTC unless it is MinValue. A null value bypasses that
                        // setter and stores DBNull.
                        this.LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? ((object)System.Guid.Empty) : value), typeof(System.Guid))));
                    break;
                // Names this class does not map, including "LedgerDetail", are left to the base
                // class.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
