/*
 * Base entity for ListReplicationUpdateScript rows. Typed properties read and write the underlying
 * DataRow through GetRowValue and SetRowValue, and the CacheMachine relation resolves the
 * ListCacheMachine row named by CacheMachineUid. When IsCreated is true, the constructor fills an
 * empty key with a new Guid and an empty LastModifiedDate with the current UTC time, under the
 * table's write lock. Raw row reads in IsDBNullValue and the relation getters run under the
 * table's read lock from the context's EntityObjectLock. GetProperty and SetProperty give access
 * by name, turning DBNull into null and back for SqlScript and LastModifiedDate, and pass unknown
 * names to the base class.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListReplicationUpdateScriptBase : EntityObject<ListReplicationUpdateScript>
    {
        /// <summary>
        /// Only empty columns get defaults, so values already placed on a new row are kept. The
        /// CacheMachine relation is registered whether or not the object is new.
        /// </summary>
        public ListReplicationUpdateScriptBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {
            if (IsCreated) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["ReplicationUpdateScriptUid"] == DBNull.Value)
                        Row["ReplicationUpdateScriptUid"] = Guid.NewGuid();
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
                
            }
            AddRelation("CacheMachine", EntityMap.GetRelationInfo("CacheMachine"));
        }

        public virtual Guid ReplicationUpdateScriptUid
        {
            get { return GetRowValue<Guid>("ReplicationUpdateScriptUid", false); }
            set { SetRowValue<Guid>("ReplicationUpdateScriptUid", value, true); }
        }

        public virtual string SqlScript
        {
            get { return GetRowValue<string>("SqlScript", true); }
            set { SetRowValue<string>("SqlScript", value, true); }
        }

        public virtual Guid CacheMachineUid
        {
            get { return GetRowValue<Guid>("CacheMachineUid", false); }
            set { SetRowValue<Guid>("CacheMachineUid", value, false); }
        }

        public virtual DateTime LastModifiedDate
        {
            // The column holds UTC and the getter returns local time; for example, in UTC+2 a
            // stored 10:00 reads as 12:00. DateTime.MinValue marks an empty value and is returned
            // unchanged, without conversion. The setter does the reverse, storing the UTC form
            // unless the value is MinValue.
            get { DateTime tempValue =  GetRowValue<DateTime>("LastModifiedDate", true); if (tempValue != DateTime.MinValue) { return tempValue.ToLocalTime(); } else { return tempValue; } }
            set { DateTime t = (DateTime) System.Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The getter reads the foreign key under the read lock but does the related-object lookup
        /// after releasing it. A DBNull key yields null. The setter links through CacheMachineUid
        /// on both sides.
        /// </summary>
        public virtual ListCacheMachine CacheMachine
        {
            get{
                object val = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                    return Row["CacheMachineUid"];
                    });
                if (val != DBNull.Value) {
                    return ((ListCacheMachine) GetRelatedObject("ListCacheMachine", val));
                } else {
                    return null;
                }
            }
            set{ SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");}
        }
        
        /// <summary>
        ///  This will return a ListCacheMachine (ListCacheMachine), and will attempt to get the ListCacheMachine as cached within this context but will go to the database if it is not.
        /// </summary>
        public virtual ListCacheMachine CacheMachinePreferred
        {
            // Unlike CacheMachine, this getter holds the read lock across the whole lookup and
            // loads with LoadRules.Preferred.
            get { return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                    object val = Row["CacheMachineUid"];
                    if (val != DBNull.Value) {
                        return ((ListCacheMachine) Context.GetObjectFromTable<ListCacheMachine>(val, ObjectContext.LoadRules.Preferred));
                    } else {
                        return null;
                    }
                    });
            }
            set { SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");}
        }

		/// <summary>
		/// Reports whether the named column is DBNull; unknown names give false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
				switch (propName) {
					case ("ReplicationUpdateScriptUid"): return Row["ReplicationUpdateScriptUid"] == DBNull.Value;
					case ("SqlScript"): return Row["SqlScript"] == DBNull.Value;
					case ("CacheMachineUid"): return Row["CacheMachineUid"] == DBNull.Value;
					case ("LastModifiedDate"): return Row["LastModifiedDate"] == DBNull.Value;
					case ("LastModifiedByUid"): return Row["LastModifiedByUid"] == DBNull.Value;
					default: return false;
				}
			});
		}

        /// <summary>
        /// Only the key and SqlScript must be non-null; CacheMachineUid and both LastModified
        /// columns may be empty. These row reads are not wrapped in the read lock.
        /// </summary>
        public override bool IsComplete {
            get { 
                if (Row["ReplicationUpdateScriptUid"] == DBNull.Value)
                    return false;
                if (Row["SqlScript"] == DBNull.Value)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// SqlScript and LastModifiedDate return null for DBNull, while the Guid columns go
        /// straight through their typed getters.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ReplicationUpdateScriptUid": return ReplicationUpdateScriptUid;
                case "SqlScript": return (Row["SqlScript"] == DBNull.Value) ? null : SqlScript;
                case "CacheMachineUid": return CacheMachineUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "CacheMachine": return CacheMachine;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Null for a Guid column is stored as Guid.Empty; for example,
        /// SetProperty("CacheMachineUid", null) writes Guid.Empty. Null for SqlScript or
        /// LastModifiedDate writes DBNull directly under the write lock, bypassing the setters, so
        /// no UTC conversion happens.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName) {
                case "ReplicationUpdateScriptUid": this.ReplicationUpdateScriptUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "SqlScript": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["SqlScript"] = DBNull.Value; });} else { this.SqlScript = (string) System.Convert.ChangeType(value, typeof(string)); } break;
                case "CacheMachineUid": this.CacheMachineUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "LastModifiedDate": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });} else { this.LastModifiedDate = (DateTime) System.Convert.ChangeType(value, typeof(DateTime)); } break;
                case "LastModifiedByUid": this.LastModifiedByUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
