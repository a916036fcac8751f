/*
 * Exposes the columns of one DataRow as typed properties and as name-keyed access for the entity
 * framework base class. On the way out, DBNull becomes null; on the way in, null becomes DBNull.
 * Every property reads and writes the shared Row. The constructor, LastModifiedDateNull,
 * IsDBNullValue and the null branches of SetProperty wrap their direct Row access in the context's
 * EntityObjectLock, keyed by the mapped table name. The modified-date column is stored in UTC and
 * shown in local time, and a newly created entity gets it stamped once at construction.
 * GetProperty, SetProperty and IsDBNullValue dispatch on nameof keys, so renaming a property
 * changes the string callers must pass.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The base class for SMSReplyHistory. A business entity that doesn't do much other than keeping data values. The class file that extends from this class file is SMSReplyHistory and is to place any custom code.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SMSReplyHistoryBase : EntityObject<SMSReplyHistory>
	{
		/// <summary>
		/// The row is handed in already built, so any column values it carries are kept. Only the
		/// missing modified date is filled in here.
		/// </summary>
		public SMSReplyHistoryBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Only runs when IsCreated is true. The null test and the write share one write lock
			// on the table, so no other locked writer can slip in between them.
			if (this.IsCreated)				
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A date already present in the row is left alone. Only a DBNull column is
					// stamped.
					if (Row["LastModifiedDate"] == System.DBNull.Value)	
		           	{		
		           		// Written straight to the column as UTC, the form the LastModifiedDate
		           		// getter expects when it converts to local time on read.
		           		Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
		}

		/// <summary>
		/// Key column. Its setter passes true as the extra argument, as do the NumMedia and
		/// NumSegments setters. These are the same three columns IsComplete requires to be
		/// non-null.
		/// </summary>
		public virtual System.Guid SMSReplyHistoryUid
		{
			get { return this.GetRowValue<System.Guid>("SMSReplyHistoryUid", false); }
			set { this.SetRowValue<System.Guid>("SMSReplyHistoryUid", value, true); }
		}
		public virtual string ListenerAqn
		{
			get { return this.GetRowValue<string>("ListenerAqn"); }
			set { this.SetRowValue<string>("ListenerAqn", value); }
		}
		public virtual string ListenerArgs
		{
			get { return this.GetRowValue<string>("ListenerArgs"); }
			set { this.SetRowValue<string>("ListenerArgs", value); }
		}
		public virtual string ToCountry
		{
			get { return this.GetRowValue<string>("ToCountry"); }
			set { this.SetRowValue<string>("ToCountry", value); }
		}
		public virtual string ToState
		{
			get { return this.GetRowValue<string>("ToState"); }
			set { this.SetRowValue<string>("ToState", value); }
		}
		public virtual string SmsMessageSid
		{
			get { return this.GetRowValue<string>("SmsMessageSid"); }
			set { this.SetRowValue<string>("SmsMessageSid", value); }
		}
		/// <summary>
		/// One of the two Int16 columns that IsComplete requires. SetProperty converts incoming
		/// values to Int16 before they reach this setter.
		/// </summary>
		public virtual System.Int16 NumMedia
		{
			get { return this.GetRowValue<System.Int16>("NumMedia", true); }
			set { this.SetRowValue<System.Int16>("NumMedia", value, true); }
		}
		public virtual string ToCity
		{
			get { return this.GetRowValue<string>("ToCity"); }
			set { this.SetRowValue<string>("ToCity", value); }
		}
		public virtual string FromZip
		{
			get { return this.GetRowValue<string>("FromZip"); }
			set { this.SetRowValue<string>("FromZip", value); }
		}
		public virtual string SmsSid
		{
			get { return this.GetRowValue<string>("SmsSid"); }
			set { this.SetRowValue<string>("SmsSid", value); }
		}
		public virtual string FromState
		{
			get { return this.GetRowValue<string>("FromState"); }
			set { this.SetRowValue<string>("FromState", value); }
		}
		public virtual string SmsStatus
		{
			get { return this.GetRowValue<string>("SmsStatus"); }
			set { this.SetRowValue<string>("SmsStatus", value); }
		}
		public virtual string FromCity
		{
			get { return this.GetRowValue<string>("FromCity"); }
			set { this.SetRowValue<string>("FromCity", value); }
		}
		public virtual string Body
		{
			get { return this.GetRowValue<string>("Body"); }
			set { this.SetRowValue<string>("Body", value); }
		}
		public virtual string FromCountry
		{
			get { return this.GetRowValue<string>("FromCountry"); }
			set { this.SetRowValue<string>("FromCountry", value); }
		}
		public virtual string ToNumber
		{
			get { return this.GetRowValue<string>("ToNumber"); }
			set { this.SetRowValue<string>("ToNumber", value); }
		}
		public virtual string ToZip
		{
			get { return this.GetRowValue<string>("ToZip"); }
			set { this.SetRowValue<string>("ToZip", value); }
		}
		public virtual System.Int16 NumSegments
		{
			get { return this.GetRowValue<System.Int16>("NumSegments", true); }
			set { this.SetRowValue<System.Int16>("NumSegments", value, true); }
		}
		public virtual string MessageSid
		{
			get { return this.GetRowValue<string>("MessageSid"); }
			set { this.SetRowValue<string>("MessageSid", value); }
		}
		public virtual string AccountSid
		{
			get { return this.GetRowValue<string>("AccountSid"); }
			set { this.SetRowValue<string>("AccountSid", value); }
		}
		public virtual string FromNumber
		{
			get { return this.GetRowValue<string>("FromNumber"); }
			set { this.SetRowValue<string>("FromNumber", value); }
		}
		public virtual string ApiVersion
		{
			get { return this.GetRowValue<string>("ApiVersion"); }
			set { this.SetRowValue<string>("ApiVersion", value); }
		}
		/// <summary>
		/// The column holds UTC. The getter converts to local time and the setter converts back to
		/// UTC. DateTime.MinValue passes through untouched both ways, so an unset default is never
		/// shifted by the local offset. For example, on a UTC+2 machine a stored 10:00 reads back
		/// as 12:00, and setting 12:00 local stores 10:00. A value whose Kind is Unspecified is
		/// treated as local by ToUniversalTime.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime n = this.GetRowValue<DateTime>("LastModifiedDate");
				return (n == DateTime.MinValue) ? n : n.ToLocalTime();
			}
			set
			{
				DateTime n = (DateTime)value;
				this.SetRowValue<DateTime>("LastModifiedDate", (n == DateTime.MinValue) ? n : n.ToUniversalTime());
			}
		}
		
		/// <summary>
		/// Nullable view of the same column. It returns null when the column is DBNull and
		/// otherwise the local-time value from LastModifiedDate. Setting null writes DBNull. Any
		/// other value is routed through LastModifiedDate, so the UTC conversion still applies.
		/// Both directions run under the table lock, so the null test and the access happen
		/// together.
		/// </summary>
		public virtual DateTime? LastModifiedDateNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
				{
					object propValue = Row["LastModifiedDate"];
					if (propValue == System.DBNull.Value)
						return null;
					else
						return LastModifiedDate;
				});
			}	
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
						Row["LastModifiedDate"] = System.DBNull.Value;
					else
						LastModifiedDate = (DateTime)value;
				});
			}	
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid"); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value); }
		}
		
		/// <summary>
		/// Reports, under the table's read lock, whether the column behind a property name is
		/// DBNull. A name not listed here returns false instead of reaching the base class, unlike
		/// GetProperty and SetProperty, which forward unknown names to base.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				propName switch 
				{
					nameof(SMSReplyHistoryUid) => Row["SMSReplyHistoryUid"] == System.DBNull.Value,
					nameof(ListenerAqn) => Row["ListenerAqn"] == System.DBNull.Value,
					nameof(ListenerArgs) => Row["ListenerArgs"] == System.DBNull.Value,
					nameof(ToCountry) => Row["ToCountry"] == System.DBNull.Value,
					nameof(ToState) => Row["ToState"] == System.DBNull.Value,
					nameof(SmsMessageSid) => Row["SmsMessageSid"] == System.DBNull.Value,
					nameof(NumMedia) => Row["NumMedia"] == System.DBNull.Value,
					nameof(ToCity) => Row["ToCity"] == System.DBNull.Value,
					nameof(FromZip) => Row["FromZip"] == System.DBNull.Value,
					nameof(SmsSid) => Row["SmsSid"] == System.DBNull.Value,
					nameof(FromState) => Row["FromState"] == System.DBNull.Value,
					nameof(SmsStatus) => Row["SmsStatus"] == System.DBNull.Value,
					nameof(FromCity) => Row["FromCity"] == System.DBNull.Value,
					nameof(Body) => Row["Body"] == System.DBNull.Value,
					nameof(FromCountry) => Row["FromCountry"] == System.DBNull.Value,
					nameof(ToNumber) => Row["ToNumber"] == System.DBNull.Value,
					nameof(ToZip) => Row["ToZip"] == System.DBNull.Value,
					nameof(NumSegments) => Row["NumSegments"] == System.DBNull.Value,
					nameof(MessageSid) => Row["MessageSid"] == System.DBNull.Value,
					nameof(AccountSid) => Row["AccountSid"] == System.DBNull.Value,
					nameof(FromNumber) => Row["FromNumber"] == System.DBNull.Value,
					nameof(ApiVersion) => Row["ApiVersion"] == System.DBNull.Value,
					nameof(LastModifiedDate) => Row["LastModifiedDate"] == System.DBNull.Value,
					nameof(LastModifiedByUid) => Row["LastModifiedByUid"] == System.DBNull.Value,
					_ => false
				});
		}
		
		/// <summary>
		/// True only when the key and both Int16 count columns are non-null. Every string column
		/// and both modified fields may still be null on a complete entity.
		/// </summary>
		public override bool IsComplete => (Row["SMSReplyHistoryUid"] != System.DBNull.Value && Row["NumMedia"] != System.DBNull.Value && Row["NumSegments"] != System.DBNull.Value);
		
		/// <summary>
		/// Returns boxed values for name-based access. Nullable columns are checked for DBNull
		/// first and give null without calling the typed getter; NumMedia, NumSegments and
		/// LastModifiedDate are boxed through object?. The two Guid columns come straight from
		/// their getters with no DBNull check. LastModifiedDate is returned in local time, and
		/// unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			return propName switch
			{
				nameof(SMSReplyHistoryUid) => SMSReplyHistoryUid,
				nameof(ListenerAqn) => (Row["ListenerAqn"] == System.DBNull.Value ? null : this.ListenerAqn),
				nameof(ListenerArgs) => (Row["ListenerArgs"] == System.DBNull.Value ? null : this.ListenerArgs),
				nameof(ToCountry) => (Row["ToCountry"] == System.DBNull.Value ? null : this.ToCountry),
				nameof(ToState) => (Row["ToState"] == System.DBNull.Value ? null : this.ToState),
				nameof(SmsMessageSid) => (Row["SmsMessageSid"] == System.DBNull.Value ? null : this.SmsMessageSid),
				nameof(NumMedia) => (Row["NumMedia"] == System.DBNull.Value ? null : (object?)this.NumMedia),
				nameof(ToCity) => (Row["ToCity"] == System.DBNull.Value ? null : this.ToCity),
				nameof(FromZip) => (Row["FromZip"] == System.DBNull.Value ? null : this.FromZip),
				nameof(SmsSid) => (Row["SmsSid"] == System.DBNull.Value ? null : this.SmsSid),
				nameof(FromState) => (Row["FromState"] == System.DBNull.Value ? null : this.FromState),
				nameof(SmsStatus) => (Row["SmsStatus"] == System.DBNull.Value ? null : this.SmsStatus),
				nameof(FromCity) => (Row["FromCity"] == System.DBNull.Value ? null : this.FromCity),
				nameof(Body) => (Row["Body"] == System.DBNull.Value ? null : this.Body),
				nameof(FromCountry) => (Row["FromCountry"] == System.DBNull.Value ? null : this.FromCountry),
				nameof(ToNumber) => (Row["ToNumber"] == System.DBNull.Value ? null : this.ToNumber),
				nameof(ToZip) => (Row["ToZip"] == System.DBNull.Value ? null : this.ToZip),
				nameof(NumSegments) => (Row["NumSegments"] == System.DBNull.Value ? null : (object?)this.NumSegments),
				nameof(MessageSid) => (Row["MessageSid"] == System.DBNull.Value ? null : this.MessageSid),
				nameof(AccountSid) => (Row["AccountSid"] == System.DBNull.Value ? null : this.AccountSid),
				nameof(FromNumber) => (Row["FromNumber"] == System.DBNull.Value ? null : this.FromNumber),
				nameof(ApiVersion) => (Row["ApiVersion"] == System.DBNull.Value ? null : this.ApiVersion),
				nameof(LastModifiedDate) => (Row["LastModifiedDate"] == System.DBNull.Value ? null : (object?)LastModifiedDate),
				nameof(LastModifiedByUid) => LastModifiedByUid,
				_ => base.GetProperty(propName)
			};
		}

		/// <summary>
		/// Name-based setter. For every column except the two Guid ones, null writes DBNull
		/// directly under the write lock and bypasses the typed setter. Any other value is
		/// converted with Convert.ChangeType and then assigned through the typed property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Null becomes Guid.Empty rather than DBNull. A non-null value must already be a
				// Guid, because Convert.ChangeType cannot turn a string into a Guid and throws
				// InvalidCastException.
				case nameof(SMSReplyHistoryUid): SMSReplyHistoryUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case nameof(ListenerAqn): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ListenerAqn"] = System.DBNull.Value); else ListenerAqn = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(ListenerArgs): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ListenerArgs"] = System.DBNull.Value); else ListenerArgs = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(ToCountry): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ToCountry"] = System.DBNull.Value); else ToCountry = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(ToState): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ToState"] = System.DBNull.Value); else ToState = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(SmsMessageSid): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SmsMessageSid"] = System.DBNull.Value); else SmsMessageSid = (string)Convert.ChangeType(value, typeof(string)); break;
				// Convert.ChangeType accepts, for example, the string "3" or the int 3 and yields
				// Int16 3. An int 40000 is beyond Int16.MaxValue (32767) and throws
				// OverflowException before the property is touched.
				case nameof(NumMedia): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumMedia"] = System.DBNull.Value); else NumMedia = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case nameof(ToCity): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ToCity"] = System.DBNull.Value); else ToCity = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(FromZip): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FromZip"] = System.DBNull.Value); else FromZip = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(SmsSid): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SmsSid"] = System.DBNull.Value); else SmsSid = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(FromState): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FromState"] = System.DBNull.Value); else FromState = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(SmsStatus): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SmsStatus"] = System.DBNull.Value); else SmsStatus = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(FromCity): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FromCity"] = System.DBNull.Value); else FromCity = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(Body): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Body"] = System.DBNull.Value); else Body = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(FromCountry): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FromCountry"] = System.DBNull.Value); else FromCountry = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(ToNumber): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ToNumber"] = System.DBNull.Value); else ToNumber = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(ToZip): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ToZip"] = System.DBNull.Value); else ToZip = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(NumSegments): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumSegments"] = System.DBNull.Value); else NumSegments = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case nameof(MessageSid): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageSid"] = System.DBNull.Value); else MessageSid = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(AccountSid): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AccountSid"] = System.DBNull.Value); else AccountSid = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(FromNumber): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FromNumber"] = System.DBNull.Value); else FromNumber = (string)Convert.ChangeType(value, typeof(string)); break;
				case nameof(ApiVersion): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ApiVersion"] = System.DBNull.Value); else ApiVersion = (string)Convert.ChangeType(value, typeof(string)); break;
				// A non-null value goes through the LastModifiedDate setter, so a local time is
				// converted to UTC before storage. A string value is parsed by Convert.ChangeType
				// using the current culture.
				case nameof(LastModifiedDate): if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				// Like the key, null is stored as Guid.Empty, never DBNull.
				case nameof(LastModifiedByUid): LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// Names not handled above, including LastModifiedDateNull, are passed to
				// base.SetProperty.
				default: base.SetProperty(propName, value); break;
			}
		}

	} // End of class SMSReplyHistoryBase
}
