/*
 * Wraps one DataRow of the RelRecurringAppointmentAppointment table, which links an Appointment to
 * a RecurringAppointment, exposing its columns as typed properties and its two foreign keys as
 * related objects. Direct Row reads in this class go through the context's EntityObjectLock read
 * lock under the table name, and direct writes go through its write lock. The constructor fills
 * default key and timestamp values for newly created rows and registers both relations for every
 * instance. LastModifiedDate is kept in UTC in the row and shown in local time. GetProperty and
 * SetProperty give name-based access that maps null to Guid.Empty or DBNull.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	  
	[ExcludeFromCodeCoverage]
	public class RelRecurringAppointmentAppointmentBase : EntityObject<RelRecurringAppointmentAppointment>
	{	
		/// <summary>
		/// Defaults are applied only when IsCreated is true and only to columns still DBNull, so
		/// values already set on the row are kept. The relations are registered whether the row is
		/// new or loaded.
		/// </summary>
		public RelRecurringAppointmentAppointmentBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			:base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["RelRecurringAppointmentAppointmentUid"] == DBNull.Value)
						Row["RelRecurringAppointmentAppointmentUid"] = System.Guid.NewGuid();

					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;

				
				});
			}
			
			AddRelation(@"Appointment", emap.GetRelationInfo(@"Appointment") );
			AddRelation(@"RecurringAppointment", emap.GetRelationInfo(@"RecurringAppointment") );
		}
		
		#region Columns
		public virtual System.Guid RelRecurringAppointmentAppointmentUid 
		{ 
			get { return GetRowValue<System.Guid>("RelRecurringAppointmentAppointmentUid");}
			set { SetRowValue<System.Guid>("RelRecurringAppointmentAppointmentUid", value);}
		}
		public virtual System.Guid AppointmentUid 
		{ 
			get { return GetRowValue<System.Guid>("AppointmentUid");}
			set { SetRowValue<System.Guid>("AppointmentUid", value);}
		}
		public virtual System.Guid RecurringAppointmentUid 
		{ 
			get { return GetRowValue<System.Guid>("RecurringAppointmentUid");}
			set { SetRowValue<System.Guid>("RecurringAppointmentUid", value);}
		}
		public virtual DateTime LastModifiedDate 
		{ 
			// DateTime.MinValue is returned unconverted, so the empty value is not shifted by the
			// local offset. Any other stored UTC value is converted to local time; for example,
			// 08:00 stored reads as 10:00 in a UTC+2 zone.
			get { DateTime bValue = GetRowValue<DateTime>("LastModifiedDate", true); return bValue == DateTime.MinValue ? bValue : bValue.ToLocalTime();}
			// The reverse of the getter: MinValue is stored as is, and other values go through
			// ToUniversalTime, which treats Unspecified kind as local and leaves Utc kind
			// unchanged.
			set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime());}
		}
		public virtual System.Guid LastModifiedByUid 
		{ 
			get { return GetRowValue<System.Guid>("LastModifiedByUid");}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}
		#endregion


		#region Relations
		public virtual cyviRix.Prm.BusinessObject.Appointment Appointment
		{ 
			get 
			{ 
				// Only the key read is under the read lock; the related object is fetched after
				// the lock is released, and a DBNull key gives null.
				object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AppointmentUid"]);
				if (uid != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.Appointment) GetRelatedObject(@"Appointment", uid);
				return null;
			}
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.Appointment AppointmentPreferred
		{ 
			get 
				{ 
					// Unlike Appointment, the whole lookup runs inside the read lock and goes
					// straight to the context with LoadRules.Preferred instead of through the
					// registered relation.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
						object uid = Row["AppointmentUid"];
						
						if (uid != DBNull.Value)
							return Context.GetObjectFromTable<Appointment>(uid, ObjectContext.LoadRules.Preferred);
						
						return null;
					});
				}
				set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.RecurringAppointment RecurringAppointment
		{ 
			get 
			{ 
				object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RecurringAppointmentUid"]);
				if (uid != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.RecurringAppointment) GetRelatedObject(@"RecurringAppointment", uid);
				return null;
			}
			set { SetRelatedObject(value, "RecurringAppointmentUid", "RecurringAppointmentUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.RecurringAppointment RecurringAppointmentPreferred
		{ 
			get 
				{ 
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
						object uid = Row["RecurringAppointmentUid"];
						
						if (uid != DBNull.Value)
							return Context.GetObjectFromTable<RecurringAppointment>(uid, ObjectContext.LoadRules.Preferred);
						
						return null;
					});
				}
				set { SetRelatedObject(value, "RecurringAppointmentUid", "RecurringAppointmentUid"); }
		}

		
		#endregion

		#region EntityObject members

		/// <summary>
		/// Names not listed, including relation names, return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) 
				{
					case "RelRecurringAppointmentAppointmentUid": return Row["RelRecurringAppointmentAppointmentUid"] == DBNull.Value;	
					case "AppointmentUid": return Row["AppointmentUid"] == DBNull.Value;	
					case "RecurringAppointmentUid": return Row["RecurringAppointmentUid"] == DBNull.Value;	
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;	
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;	
					default: return false;
				}
			});
		}

		/// <summary>
		/// Only the three Guid keys are checked; LastModifiedDate and LastModifiedByUid may still
		/// be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["RelRecurringAppointmentAppointmentUid"] != DBNull.Value && 
					Row["AppointmentUid"] != DBNull.Value && 
					Row["RecurringAppointmentUid"] != DBNull.Value && 
					 true 
					;		
			}
		}

		public override object GetProperty(string propName) 
		{
			switch (propName) 
			{	
				case "RelRecurringAppointmentAppointmentUid": return RelRecurringAppointmentAppointmentUid;
				case "AppointmentUid": return AppointmentUid;
				case "RecurringAppointmentUid": return RecurringAppointmentUid;
				// A DBNull date comes back as null, so callers can tell a missing date from a set
				// one; otherwise the local-time value is returned.
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "Appointment": return Appointment;
				case "RecurringAppointment": return RecurringAppointment;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName) 
			{	
				case "RelRecurringAppointmentAppointmentUid": 
					// Null becomes Guid.Empty. A value that is not already a Guid, such as a
					// string, makes Convert.ChangeType throw InvalidCastException, because Guid
					// does not implement IConvertible.
					RelRecurringAppointmentAppointmentUid = (System.Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "AppointmentUid": 
				AppointmentUid = (System.Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "RecurringAppointmentUid": 
				RecurringAppointmentUid = (System.Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "LastModifiedDate": 
				// Null clears the column to DBNull directly under the write lock, skipping the
				// property setter and its UTC conversion.
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					break;
				}
				LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				case "LastModifiedByUid": 
				LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); 
					break;
			   default: base.SetProperty(propName,value); break;
			}			
		}	
		#endregion
	}
}
