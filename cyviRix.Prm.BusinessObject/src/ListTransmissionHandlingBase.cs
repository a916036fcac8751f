/*
 * Holds the DataRow-backed state of one ListTransmissionHandling entity. Typed properties read and
 * write the row's columns, while GetProperty and SetProperty give name-based access to the same
 * columns. A newly created row receives default key, UserDefined and timestamp values in the
 * constructor. The constructor defaults, the IsDBNullValue reads and the DBNull writes in
 * SetProperty all run under the context's entity lock, keyed by the map's table name.
 * LastModifiedDate is stored in UTC and presented in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A business object that represents a transmission handling for additional processing.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTransmissionHandlingBase : EntityObject<ListTransmissionHandling>
	{
		/// <summary>
		/// Runs only for a newly created row and only fills columns that are still DBNull, so
		/// values set earlier survive. It assigns a fresh Guid key, sets UserDefined to true and
		/// sets LastModifiedDate to the current UTC time, all under the write lock for this table.
		/// </summary>
		public ListTransmissionHandlingBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				#pragma warning disable 168

				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate
				{

				if(this.Row["ListTransmissionHandlingUid"] == DBNull.Value)
				{
					this.Row["ListTransmissionHandlingUid"] = Guid.NewGuid();
				}

				if(this.Row["UserDefined"] == DBNull.Value)
				{
					this.Row["UserDefined"] = true;
				}

				if(this.Row["LastModifiedDate"] == DBNull.Value)
				{
					this.Row["LastModifiedDate"] = DateTime.UtcNow;
				}


				});
				#pragma warning restore 168

			}
		}

		/// <summary>
		/// The third SetRowValue argument is true for the four properties the map marks as
		/// required, and false for OutboundReprocessorAQN and LastModifiedByUid.
		/// </summary>
		public virtual Guid ListTransmissionHandlingUid
		{
			get { return GetRowValue<Guid>("ListTransmissionHandlingUid", false); }
			set { SetRowValue<Guid>("ListTransmissionHandlingUid", value, true); }
		}

		public virtual Guid MessageTypeUid
		{
			get { return GetRowValue<Guid>("MessageTypeUid", false); }
			set { SetRowValue<Guid>("MessageTypeUid", value, true); }
		}

		public virtual string OutboundReprocessorAQN
		{
			get { return GetRowValue<string>("OutboundReprocessorAQN", false); }
			set { SetRowValue<string>("OutboundReprocessorAQN", value, false); }
		}

		public virtual bool UserDefined
		{
			get { return GetRowValue<bool>("UserDefined", true); }
			set { SetRowValue<bool>("UserDefined", value, true); }
		}

		/// <summary>
		/// DateTime.MinValue passes through unchanged in both directions with no time-zone shift.
		/// Any other value is stored as UTC and read back as local time: at UTC+2, setting 10:00
		/// local stores 08:00 and reading returns 10:00.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { DateTime value = GetRowValue<DateTime>("LastModifiedDate", true); if (value == DateTime.MinValue) { return value; } else { return value.ToLocalTime(); } }
			set { DateTime v_value = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (v_value == DateTime.MinValue) ? v_value : v_value.ToUniversalTime(), true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Evaluated under the read lock; names not listed return false instead of going to the
		/// base class.
		/// </summary>
		public override Boolean IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate 
			{
				switch(propName)
				{
					case "ListTransmissionHandlingUid": return Row["ListTransmissionHandlingUid"] == DBNull.Value;
					case "MessageTypeUid": return Row["MessageTypeUid"] == DBNull.Value;
					case "OutboundReprocessorAQN": return Row["OutboundReprocessorAQN"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// True only when the key, MessageTypeUid and UserDefined columns are non-null.
		/// LastModifiedDate and the optional columns are not checked, and no lock is taken.
		/// </summary>
		public override Boolean IsComplete
		{
			get { return
				Row["ListTransmissionHandlingUid"] != DBNull.Value && 
				Row["MessageTypeUid"] != DBNull.Value && 
				Row["UserDefined"] != DBNull.Value && 
				true; }
		}

		/// <summary>
		/// OutboundReprocessorAQN, UserDefined and LastModifiedDate map DBNull to null before their
		/// getters are called. The three Guid properties go straight through their getters, and
		/// unknown names defer to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ListTransmissionHandlingUid": return ListTransmissionHandlingUid;
				case "MessageTypeUid": return MessageTypeUid;
				case "OutboundReprocessorAQN": return Row["OutboundReprocessorAQN"] == DBNull.Value ? null : OutboundReprocessorAQN;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Values are converted with Convert.ChangeType, so SetProperty("UserDefined", "true")
		/// stores true. A null Guid becomes Guid.Empty rather than DBNull. Null for the other three
		/// columns writes DBNull directly under the write lock, bypassing the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ListTransmissionHandlingUid": ListTransmissionHandlingUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "MessageTypeUid": MessageTypeUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "OutboundReprocessorAQN": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row["OutboundReprocessorAQN"] = DBNull.Value; }); } else { OutboundReprocessorAQN = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "UserDefined": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; }); } else { UserDefined = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "LastModifiedDate": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
