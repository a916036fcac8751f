/*
 * Wraps one row of the ObservationOrderResultStatusHistory table as an entity. Typed properties
 * read and write the row's columns through GetRowValue and SetRowValue. Two relation properties
 * turn the row's foreign key GUIDs into the linked status and order objects. The constructor fills
 * a new GUID key and a UTC timestamp on created rows under the context's write lock for the table
 * name, the same key the read paths below lock on. GetProperty and SetProperty expose the same
 * columns by name, mapping DBNull and null to nullable dates, Guid.Empty or DBNull.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ObservationOrderResultStatusHistoryBase : EntityObject<ObservationOrderResultStatusHistory>
    {
		public ObservationOrderResultStatusHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Both defaults are applied inside one write-locked action, so readers holding the
            // table's read lock see either neither value or both.
            if(IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
				// Only empty columns are filled, so a key or date already placed in the row is
				// kept.
				if (Row["ObservationOrderResultStatusHistoryUid"] == DBNull.Value) Row["ObservationOrderResultStatusHistoryUid"] = Guid.NewGuid();
				// Stored as UTC; the LastModifiedDate getter converts it back to local time on
				// read.
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				}));
            }

			// These relation names must match the keys that GetRelationInfos in the map returns,
			// since the infos are looked up by them.
			AddRelation("ObservationOrderResultStatus", base.EntityMap.GetRelationInfo("ObservationOrderResultStatus"));
			AddRelation("ObservationOrder", base.EntityMap.GetRelationInfo("ObservationOrder"));
		}
        
                public virtual Guid ObservationOrderResultStatusHistoryUid {
            get {
				return GetRowValue<Guid>("ObservationOrderResultStatusHistoryUid", false);
            }
            set {
                SetRowValue<Guid>("ObservationOrderResultStatusHistoryUid", value, true); 
            }
        }
        public virtual Guid ObservationOrderUid {
            get {
				return GetRowValue<Guid>("ObservationOrderUid", false);
            }
            set {
                SetRowValue<Guid>("ObservationOrderUid", value, true); 
            }
        }
        public virtual Guid ObservationOrderResultStatusUid {
            get {
				return GetRowValue<Guid>("ObservationOrderResultStatusUid", false);
            }
            set {
                SetRowValue<Guid>("ObservationOrderResultStatusUid", value, true); 
            }
        }
        /// <summary>
        /// Stored in UTC and exposed in local time, while DateTime.MinValue passes through
        /// unconverted both ways so the sentinel is not shifted by the zone offset. Example: in a
        /// UTC+2 zone, setting 10:00 local stores 08:00, and reading returns 10:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set {
				// The value is already a DateTime, so this conversion returns it unchanged before
				// the UTC step.
				DateTime convertValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", convertValue != DateTime.MinValue ? convertValue.ToUniversalTime() : convertValue, true); 
            }
        }
        /// <summary>
        /// This is the only column written with false as the last SetRowValue argument, and
        /// IsComplete does not check it.
        /// </summary>
        public virtual Guid LastModifiedByUid {
            get {
				return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<Guid>("LastModifiedByUid", value, false); 
            }
        }

        /// <summary>
        /// Only the raw key read runs under the read lock; the lookup through GetRelatedObject runs
        /// after the lock is released. A DBNull key yields null instead of a lookup.
        /// </summary>
        public virtual ListObservationOrderResultStatus ObservationOrderResultStatus {
            get {
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ObservationOrderResultStatusUid"]);
				return obj == DBNull.Value ? null : (ListObservationOrderResultStatus)GetRelatedObject("ListObservationOrderResultStatus", obj);
            }
            set {
				SetRelatedObject(value, "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid");
            }
        }
        
        /// <summary>
        /// Unlike ObservationOrderResultStatus, the whole lookup runs inside the read lock and
        /// loads through Context.GetObjectFromTable with LoadRules.Preferred. The setter writes the
        /// same foreign key column.
        /// </summary>
        public virtual ListObservationOrderResultStatus ObservationOrderResultStatusPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object obj = Row["ObservationOrderResultStatusUid"];
					return obj == DBNull.Value ? null : Context.GetObjectFromTable<ListObservationOrderResultStatus>(obj, ObjectContext.LoadRules.Preferred);
				});
            }
            set {
                SetRelatedObject(value, "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid");
            }
        }
        /// <summary>
        /// Same pattern as ObservationOrderResultStatus, keyed on ObservationOrderUid; a DBNull key
        /// returns null.
        /// </summary>
        public virtual ObservationOrder ObservationOrder {
            get {
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ObservationOrderUid"]);
				return obj == DBNull.Value ? null : (ObservationOrder)GetRelatedObject("ObservationOrder", obj);
            }
            set {
				SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid");
            }
        }
        
        public virtual ObservationOrder ObservationOrderPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object obj = Row["ObservationOrderUid"];
					return obj == DBNull.Value ? null : Context.GetObjectFromTable<ObservationOrder>(obj, ObjectContext.LoadRules.Preferred);
				});
            }
            set {
                SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid");
            }
        }
        
        /// <summary>
        /// Unknown property names return false here rather than being passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "ObservationOrderResultStatusHistoryUid": return Row["ObservationOrderResultStatusHistoryUid"] == DBNull.Value;
					case "ObservationOrderUid": return Row["ObservationOrderUid"] == DBNull.Value;
					case "ObservationOrderResultStatusUid": return Row["ObservationOrderResultStatusUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
        }
        /// <summary>
        /// Requires the primary key and both foreign keys. LastModifiedDate and LastModifiedByUid
        /// may still be null, and the row is read without taking the table lock.
        /// </summary>
        public override bool IsComplete { get {
                return Row["ObservationOrderResultStatusHistoryUid"] != DBNull.Value && Row["ObservationOrderUid"] != DBNull.Value && Row["ObservationOrderResultStatusUid"] != DBNull.Value;
            }
        }
        
        public override object GetProperty(string propName) {
			switch(propName) {
				case "ObservationOrderResultStatusHistoryUid": return this.ObservationOrderResultStatusHistoryUid;
				case "ObservationOrderUid": return this.ObservationOrderUid;
				case "ObservationOrderResultStatusUid": return this.ObservationOrderResultStatusUid;
				// A DBNull date returns null instead of going through the getter's MinValue and
				// local-time handling.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "ObservationOrderResultStatus": return this.ObservationOrderResultStatus;
				case "ObservationOrder": return this.ObservationOrder;
			}
			// Any name not listed here, such as the Preferred properties, falls through to the
			// base implementation.
			return base.GetProperty(propName);
        }
        
        /// <summary>
        /// For the Guid columns, null becomes Guid.Empty before conversion, so clearing them stores
        /// an empty GUID rather than DBNull.
        /// </summary>
        public override void SetProperty(string propName, object value) { 
            switch(propName) {
                case "ObservationOrderResultStatusHistoryUid": ObservationOrderResultStatusHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ObservationOrderUid": ObservationOrderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ObservationOrderResultStatusUid": ObservationOrderResultStatusUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // A null date writes DBNull straight into the row under the write lock, bypassing
                // the setter's UTC conversion.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    return Row["LastModifiedDate"] = DBNull.Value;
                }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
        
    }
}
