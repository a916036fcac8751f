/*
 * Maps one JobHistory record onto a DataRow owned by an ObjectContext, with typed properties
 * reading and writing its columns through GetRowValue and SetRowValue or directly under the lock
 * keyed by the entity map's table name. The three date columns hold UTC in the row and are shown
 * as local time. Each *Null companion maps DBNull to null. GetProperty and SetProperty give the
 * same columns by name, send values through the typed properties, and pass any other name to the
 * base class. The constructor registers the JobSchedule relation that the JobSchedule property
 * later needs, so that call must run before the parent can be resolved.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated base for JobHistory rows. Each property reads and writes its DataRow column under
    /// the context's per-table lock.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class JobHistoryBase : EntityObject<JobHistory>
    {
        public JobHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {
            
			// Only new rows get defaults: a fresh key, active status, and the current UTC time. A
			// value the caller already put in the row is never overwritten.
			if (IsCreated)
            {
                // The three checks and writes run together inside one write lock on the table, so
                // the row's defaults are filled in a single locked step.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        // The test is against DBNull only, so any real value already set counts as
                        // present. For example, a row whose JobHistoryUid is Guid.Empty keeps
                        // Guid.Empty and gets no new key.
                        if (Row["JobHistoryUid"] == DBNull.Value)
                        {
                            Row["JobHistoryUid"] = Guid.NewGuid();
                        }
                        if (Row["Inactive"] == DBNull.Value)
                        {
                            Row["Inactive"] = false;
                        }
						if (Row["LastModifiedDate"] == DBNull.Value)
                        {
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    }
                );
            }
            // The relation is registered on every construction, whether the row is new or loaded,
            // so JobSchedule can be resolved either way.
            AddRelation("JobSchedule", base.EntityMap.GetRelationInfo("JobSchedule"));
        }
        
				
		#region Scalar Properties
		
		/// <summary>
		/// The true flag passed to SetRowValue appears on exactly the four properties the map marks
		/// required: this key, JobScheduleUid, Inactive and LastModifiedDate.
		/// </summary>
		public virtual Guid JobHistoryUid
        {
            get { return GetRowValue<Guid>("JobHistoryUid", false); }
            set { SetRowValue<Guid>("JobHistoryUid", value, true); }
        }
		
		public virtual Guid JobScheduleUid
        {
            get { return GetRowValue<Guid>("JobScheduleUid", false); }
            set { SetRowValue<Guid>("JobScheduleUid", value, true); }
        }
		
		public virtual DateTime DateStarted
        {
            get 
			{
				DateTime val = GetRowValue<DateTime>("DateStarted", false);
				// The row stores UTC and the property returns local time. DateTime.MinValue passes
				// through unchanged as the "no value" marker, because converting it could move it
				// outside the valid DateTime range.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
            set 
			{
				// ToUniversalTime treats a value of Unspecified kind as local time and returns a
				// value of Utc kind unchanged, so the kind of the incoming DateTime decides
				// whether it is shifted.
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// The value is converted back to UTC before it is stored. For example, 10:00 local
				// at UTC+2 is stored as 08:00.
				SetRowValue<DateTime>("DateStarted", val == DateTime.MinValue ? val : val.ToUniversalTime(), false); 
			}
        }
        /// <summary>
        /// The *Null properties show DBNull as null. The plain property returns the type's default
        /// instead, for example MinValue or 0.
        /// </summary>
        public virtual DateTime? DateStartedNull
        {
            get 
			{
				// The DBNull check and the converted read run inside one read lock, so both see
				// the column in the same state.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
					object val = Row["DateStarted"];
					// A DBNull column gives null. A stored 08:00 UTC at UTC+2 comes back as 10:00
					// through DateStarted.
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return DateStarted;
					}
				});
			}
            set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					// A null value writes DBNull straight into the row, skipping SetRowValue and
					// the UTC conversion.
					if (value == null)
					{
						Row["DateStarted"] = DBNull.Value;
					}
					else
					{
						// This goes through DateStarted so the UTC conversion is applied. The
						// write lock taken here is held around that inner set.
						DateStarted = value.Value;
					}
                });
			}
        }
		
		/// <summary>
		/// DateEnded follows the same rules as DateStarted: UTC in the row, local time out, and
		/// MinValue passed through unchanged in both directions.
		/// </summary>
		public virtual DateTime DateEnded
        {
            get 
			{
				DateTime val = GetRowValue<DateTime>("DateEnded", false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
            set 
			{
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("DateEnded", val == DateTime.MinValue ? val : val.ToUniversalTime(), false); 
			}
        }
        /// <summary>
        /// This mirrors DateStartedNull for the DateEnded column.
        /// </summary>
        public virtual DateTime? DateEndedNull
        {
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
					object val = Row["DateEnded"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return DateEnded;
					}
				});
			}
            set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					if (value == null)
					{
						Row["DateEnded"] = DBNull.Value;
					}
					else
					{
						DateEnded = value.Value;
					}
                });
			}
        }
		
		/// <summary>
		/// An empty Status column reads as 0 here. StatusNull tells that apart from a stored 0 by
		/// returning null.
		/// </summary>
		public virtual Int16 Status
        {
            get { return GetRowValue<Int16>("Status", false); }
            set { SetRowValue<Int16>("Status", value, false); }
        }
        public virtual Int16? StatusNull
        {
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, () =>
                {
					object val = Row["Status"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return Status;
					}
				});
			}
            set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					if (value == null)
					{
						Row["Status"] = DBNull.Value;
					}
					else
					{
						// This runs the Status setter, and so SetRowValue, while this lambda still
						// holds the table's write lock.
						Status = value.Value;
					}
                });
			}
        }
		
		/// <summary>
		/// This follows the same Int16 pattern as Status, with a nullable companion for DBNull.
		/// </summary>
		public virtual Int16 NeedNotification
        {
            get { return GetRowValue<Int16>("NeedNotification", false); }
            set { SetRowValue<Int16>("NeedNotification", value, false); }
        }
        public virtual Int16? NeedNotificationNull
        {
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, () =>
                {
					object val = Row["NeedNotification"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return NeedNotification;
					}
				});
			}
            set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					if (value == null)
					{
						Row["NeedNotification"] = DBNull.Value;
					}
					else
					{
						NeedNotification = value.Value;
					}
                });
			}
        }
		
		/// <summary>
		/// This is the only scalar getter besides LastModifiedDate that passes true to GetRowValue.
		/// It has no *Null companion because the constructor fills it with false for new rows.
		/// </summary>
		public virtual Boolean Inactive
        {
            get { return GetRowValue<Boolean>("Inactive", true); }
            set { SetRowValue<Boolean>("Inactive", value, true); }
        }
		
		/// <summary>
		/// This has no *Null companion. GetProperty returns null for an empty column instead.
		/// </summary>
		public virtual String JobInfo
        {
            get { return GetRowValue<String>("JobInfo", false); }
            set { SetRowValue<String>("JobInfo", value, false); }
        }
		
		/// <summary>
		/// This has no *Null companion and no DBNull check in GetProperty, so an empty column comes
		/// back as the getter's default.
		/// </summary>
		public virtual Guid AuditWorkflowLogUid
        {
            get { return GetRowValue<Guid>("AuditWorkflowLogUid", false); }
            set { SetRowValue<Guid>("AuditWorkflowLogUid", value, false); }
        }
		
		/// <summary>
		/// The constructor fills this with the UTC time of creation. A row created at 12:00 UTC
		/// reads as 14:00 at UTC+2.
		/// </summary>
		public virtual DateTime LastModifiedDate
        {
            get 
			{
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
            set 
			{
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
			}
        }
		
		/// <summary>
		/// Like AuditWorkflowLogUid, GetProperty returns this without a DBNull check.
		/// </summary>
		public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
		
		#endregion
		#region Object Properties
		
		/// <summary>
		/// This returns null when no schedule key is set. Otherwise it resolves through the
		/// JobSchedule relation that the constructor registered.
		/// </summary>
		public virtual JobSchedule JobSchedule
        {
            get 
			{
				// Only the key read is held under the read lock. GetRelatedObject runs after the
				// lock is released.
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
					return  Row["JobScheduleUid"];
				});
				if (obj != DBNull.Value)
				{
					return (JobSchedule)GetRelatedObject("JobSchedule", obj);
				}
				return null;
			}
            set 
			{
				// Both column names are JobScheduleUid, the column on which this row and its
				// schedule are joined.
				SetRelatedObject(value, "JobScheduleUid", "JobScheduleUid");
			}
        }
		
		public virtual JobSchedule JobSchedulePreferred
        {
            get 
			{
				// Unlike JobSchedule, the whole lookup, including the context search, runs inside
				// the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
					object obj = Row["JobScheduleUid"];
					if (obj != DBNull.Value)
					{
				        // Unlike JobSchedule, this looks the object up in the current context
				        // first and falls back to the database.
				        return Context.GetObjectFromTable<JobSchedule>(obj,
                            ObjectContext.LoadRules.Preferred);
                    }
                    return null;
				});
			}
            set 
			{ 
				SetRelatedObject(value, "JobScheduleUid", "JobScheduleUid"); 
			}
        }
		#endregion
        /// <summary>
        /// Each listed name checks its own column under the read lock. Any other name, such as
        /// "JobSchedule" or a misspelling, returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) 
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "JobHistoryUid":
                        return Row["JobHistoryUid"] == DBNull.Value;
                    case "JobScheduleUid":
                        return Row["JobScheduleUid"] == DBNull.Value;
                    case "DateStarted":
                        return Row["DateStarted"] == DBNull.Value;
                    case "DateEnded":
                        return Row["DateEnded"] == DBNull.Value;
                    case "Status":
                        return Row["Status"] == DBNull.Value;
                    case "NeedNotification":
                        return Row["NeedNotification"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "JobInfo":
                        return Row["JobInfo"] == DBNull.Value;
                    case "AuditWorkflowLogUid":
                        return Row["AuditWorkflowLogUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// A row is complete when it has its key, its schedule link and the Inactive flag. Dates,
        /// status and the other fields may still be empty.
        /// </summary>
        public override bool IsComplete 
        {
            get
            {
                // These reads are done without taking the lock, unlike IsDBNullValue.
                return     Row["JobHistoryUid"] != DBNull.Value
                        && Row["JobScheduleUid"] != DBNull.Value
                        && Row["Inactive"] != DBNull.Value;
            }
        }
        

        
        
        /// <summary>
        /// This dispatches by property name to the typed getters, so date values come back in local
        /// time. Names not listed go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
				
				case "JobHistoryUid":
					return JobHistoryUid;
				
				case "JobScheduleUid":
					return JobScheduleUid;
				
				case "DateStarted":
					// Nullable columns return null for DBNull. The Guid columns without a check
					// return the getter's default when the value is empty.
					return Row["DateStarted"] == DBNull.Value ? null : (object)DateStarted;
				
				case "DateEnded":
					return Row["DateEnded"] == DBNull.Value ? null : (object)DateEnded;
				
				case "Status":
					// The boxed value is an Int16, not an int, so callers that unbox must use
					// short.
					return Row["Status"] == DBNull.Value ? null : (object)Status;
				
				case "NeedNotification":
					return Row["NeedNotification"] == DBNull.Value ? null : (object)NeedNotification;
				
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				
				case "JobInfo":
					return Row["JobInfo"] == DBNull.Value ? null : (object)JobInfo;
				
				case "AuditWorkflowLogUid":
					return AuditWorkflowLogUid;
				
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				
				case "LastModifiedByUid":
					return LastModifiedByUid;
				
				
					// This returns the related schedule, or null when JobScheduleUid is DBNull.
					case "JobSchedule":
						return JobSchedule;
				default:
                    return base.GetProperty(propName);
               
			}
        }
	
		
        /// <summary>
        /// Values are converted with Convert.ChangeType before reaching the typed setter. An int 3
        /// for Status becomes Int16 3, and 70000 throws OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				
				case "JobHistoryUid":
					// For Guid columns, null is stored as Guid.Empty, not DBNull.
					JobHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				
				// Convert.ChangeType accepts only a Guid or null here. A string such as a Guid's
				// text form throws InvalidCastException, because string cannot convert to Guid
				// that way.
				case "JobScheduleUid":
					JobScheduleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				
				case "DateStarted":
					// Null clears the column to DBNull under the write lock. Any other value goes
					// through the DateStarted setter, so it is converted to UTC.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
							Row["DateStarted"] = DBNull.Value;
						});
					}
					else
					{
						// A string value is parsed by Convert.ChangeType using the current culture
						// before the UTC conversion.
						DateStarted = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				
				case "DateEnded":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
							Row["DateEnded"] = DBNull.Value;
						});
					}
					else
					{
						DateEnded = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				
				case "Status":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
							Row["Status"] = DBNull.Value;
						});
					}
					else
					{
						Status = (Int16)Convert.ChangeType(value, typeof(Int16));
					}
					break;
				
				case "NeedNotification":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
							Row["NeedNotification"] = DBNull.Value;
						});
					}
					else
					{
						NeedNotification = (Int16)Convert.ChangeType(value, typeof(Int16));
					}
					break;
				
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
							Row["Inactive"] = DBNull.Value;
						});
					}
					else
					{
						// Storing DBNull through the null branch above makes IsComplete return
						// false for this row.
						Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					}
					break;
				
				case "JobInfo":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
							Row["JobInfo"] = DBNull.Value;
						});
					}
					else
					{
						// Convert.ChangeType turns other convertible values into text, so an int 5
						// is stored as "5".
						JobInfo = (String)Convert.ChangeType(value, typeof(String));
					}
					break;
				
				case "AuditWorkflowLogUid":
					// As with the other Guid columns, null becomes Guid.Empty rather than DBNull,
					// so IsDBNullValue then reports false.
					AuditWorkflowLogUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
							Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						// The setter converts to UTC, so a local value is shifted before it is
						// stored.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				
                // JobSchedule has no case here, even though GetProperty handles it, so setting it
                // by name goes to base.SetProperty.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
