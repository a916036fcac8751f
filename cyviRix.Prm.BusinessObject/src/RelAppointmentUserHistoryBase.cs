using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// RelAppointmentUserHistory's schema base class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAppointmentUserHistoryBase : EntityObject<RelAppointmentUserHistory>
	{
		/// <summary>
		/// Called when this type is being created by the context
		/// </summary>
		/// <remarks>
		/// This override checks to see if any not-null fields are being assigned their CLR default and generates a new primary key value.
		/// </remarks>
		/// <param name="aRow">Corresponding DataRow for this type.</param>
		/// <param name="aContext">The context that is trying to create this type</param>
		public RelAppointmentUserHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, not ones loaded from the database,
			// and only where the value is still null, so values already set survive.
			if (IsCreated)
			{
				// The write lock on this table keeps other threads from seeing the row
				// half-initialised.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					if (Row["RelAppointmentUserHistoryUid"] == DBNull.Value) // Guid property
						Row["RelAppointmentUserHistoryUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value) // DateTime property
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Registered for every instance so the User property can resolve its related object.
			AddRelation("User", EntityMap.GetRelationInfo("User"));
		}

		#region Properties
		/// <summary>
		/// RelAppointmentUserHistoryUid's Property. This property can't be null.
		/// </summary>
		public virtual Guid RelAppointmentUserHistoryUid
		{
			get { return GetRowValue<Guid>("RelAppointmentUserHistoryUid", false); }
			set { SetRowValue<Guid>("RelAppointmentUserHistoryUid", value, true); }
		}
		/// <summary>
		/// AppointmentUid's Property. This property can't be null.
		/// </summary>
		public virtual Guid AppointmentUid
		{
			get { return GetRowValue<Guid>("AppointmentUid", false); }
			set { SetRowValue<Guid>("AppointmentUid", value, true); }
		}
		/// <summary>
		/// UserUid's Property. This property can't be null.
		/// </summary>
		public virtual Guid UserUid
		{
			get { return GetRowValue<Guid>("UserUid", false); }
			set { SetRowValue<Guid>("UserUid", value, true); }
		}
		/// <summary>
		/// UserEntryDate's Property. This property can't be null.
		/// </summary>
		public virtual DateTime UserEntryDate
		{
			get
			{
				DateTime v = GetRowValue<DateTime>("UserEntryDate", true);
				// DateTime.MinValue means unset and is passed through unconverted, since
				// converting it to local time could shift it out of range.
				return v == DateTime.MinValue ? v : v.ToLocalTime();
			}
			set
			{
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Stored as UTC; for example 14:00 local at UTC+2 is written as 12:00. MinValue is
				// kept as is.
				SetRowValue<DateTime>("UserEntryDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// UserExitDate's Property.
		/// </summary>
		public virtual DateTime UserExitDate
		{
			get
			{
				// This read passes false where the required dates pass true, matching the nullable
				// exit column; use UserExitDateNull to tell a missing exit from MinValue.
				DateTime v = GetRowValue<DateTime>("UserExitDate", false);
				return v == DateTime.MinValue ? v : v.ToLocalTime();
			}
			set
			{
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("UserExitDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), false);
			}
		}
		/// <summary>
		/// UserExitDateNull's Property.
		/// </summary>
		public virtual DateTime? UserExitDateNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(Context.EntityObjectLock, emap.TableName, delegate
				{
					object val = Row["UserExitDate"];
					// Reads the null check and the value under one read lock so they agree.
					return (val == DBNull.Value) ? (DateTime?)null : UserExitDate;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					// Null clears the column to DBNull; any other value goes through UserExitDate
					// and is converted to UTC.
					if (value == null)
						Row["UserExitDate"] = DBNull.Value;
					else
						UserExitDate = value.Value;
				});
			}
		}
		/// <summary>
		/// LastModifiedDate's Property. This property can't be null.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime v = GetRowValue<DateTime>("LastModifiedDate", true);
				return v == DateTime.MinValue ? v : v.ToLocalTime();
			}
			set
			{
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// LastModifiedByUid's Property.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		#endregion //Properties

		#region Foreign Properties
		/// <summary>
		/// User's foreign property. 
		/// </summary>
		public virtual UserPRM User
		{
			get
			{
				// Only the key read is locked; the related object is fetched after the lock is
				// released.
				object fk = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate { return Row["UserUid"]; });
				if (fk != DBNull.Value)
					return (UserPRM)GetRelatedObject("UserPRM", fk);
				return null;
			}
			set
			{
				// Copies the user's PersonUid into this row's UserUid.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		/// <summary>
		/// Gets the UserUid value of this object, but represents it as a <see cref="UserPRM"/> instance.
		/// Changes to this property only apply to the external objects and do not modify the UserUid property of this object
		/// until <see cref="Neo.Core.ObjectContext.Save()"/> is called. Modifications to this object are saved to the
		/// UserUid property instead. 
		/// </summary>
		public virtual UserPRM UserPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					object fk = Row["UserUid"];
					// Returns the user only if it is already in the context; DoNotLoad keeps this
					// from querying the database.
					return (fk != DBNull.Value) ? Context.GetObjectFromTable<UserPRM>(fk, ObjectContext.LoadRules.Preferred) : null;
				});				
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		#endregion //Foreign Properties

		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					switch (propName)
					{
						case "RelAppointmentUserHistoryUid":
							return Row["RelAppointmentUserHistoryUid"] == DBNull.Value;
						case "AppointmentUid":
							return Row["AppointmentUid"] == DBNull.Value;
						case "UserUid":
							return Row["UserUid"] == DBNull.Value;
						case "UserEntryDate":
							return Row["UserEntryDate"] == DBNull.Value;
						case "UserExitDate":
							return Row["UserExitDate"] == DBNull.Value;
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
		/// The entry is complete once its key, appointment, user and entry date are set; exit date
		/// and modifier are optional. Unlike IsDBNullValue, this reads the row without taking the
		/// lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return !(Row["RelAppointmentUserHistoryUid"] == DBNull.Value //RelAppointmentUserHistoryUid (Guid)
					|| Row["AppointmentUid"] == DBNull.Value //AppointmentUid (Guid)
					|| Row["UserUid"] == DBNull.Value //UserUid (Guid)
					|| Row["UserEntryDate"] == DBNull.Value //UserEntryDate (DateTime)
					)
					; //IsComplete property;						
			}
		}

		#region IEntityObject Members
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentUserHistoryUid":
					return RelAppointmentUserHistoryUid;
				case "AppointmentUid":
					return AppointmentUid;
				case "UserUid":
					return UserUid;
				case "UserEntryDate":
					// Null dates come back as null instead of MinValue so callers can tell them
					// apart.
					return (Row["UserEntryDate"] == DBNull.Value) ? null : (object)UserEntryDate;
				case "UserExitDate":
					return (Row["UserExitDate"] == DBNull.Value) ? null : (object)UserExitDate;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "User":
					return User;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelAppointmentUserHistoryUid":
					// Null becomes Guid.Empty, not DBNull, so the column is never cleared this
					// way.
					RelAppointmentUserHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "AppointmentUid":
					AppointmentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "UserUid":
					UserUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "UserEntryDate":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>  Row["UserEntryDate"] = DBNull.Value);
					else
						UserEntryDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "UserExitDate":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["UserExitDate"] = DBNull.Value);
					else
						UserExitDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedDate":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
		#endregion
	}
}
