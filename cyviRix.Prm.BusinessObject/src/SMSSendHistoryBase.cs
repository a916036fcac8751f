/*
 * Wraps one DataRow of the SMS send history table as a typed entity. Each property reads or writes
 * its column either through the base GetRowValue and SetRowValue helpers or directly under the
 * context's EntityObjectLock, keyed by the table name. Date columns are stored in UTC in the row
 * and returned in local time, and the nullable wrappers map DBNull to a C# null. IsDBNullValue,
 * IsComplete, GetProperty and SetProperty give access by name to the same columns. A column name
 * these switches do not list falls through to the base class or yields false.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for SMSSendHistory. It declares no fields of its own, so all of its state lives
	/// in the DataRow passed to the constructor.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class SMSSendHistoryBase : EntityObject<SMSSendHistory>
	{
		/// <summary>
		/// Runs after the base constructor has bound the row and context. Only for a newly created
		/// object (IsCreated) does it stamp LastModifiedDate with the current UTC time, and only if
		/// the column is still DBNull. It writes the raw row directly, so no time-zone conversion
		/// is applied, and any existing value is left untouched.
		/// </summary>
		public SMSSendHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// The stamp is taken under the table's write lock, the same lock the nullable
				// wrappers and SetProperty use for their raw row writes.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if ((Row["LastModifiedDate"] == DBNull.Value)) { Row["LastModifiedDate"] = DateTime.UtcNow; } });
			}
		}

		/// <summary>
		/// Key column, read and written as a Guid. GetProperty returns it without a DBNull check,
		/// and SetProperty turns a null input into Guid.Empty.
		/// </summary>
		public virtual Guid SMSSendHistoryUid
		{
			get { return GetRowValue<Guid>("SMSSendHistoryUid"); }
			set { SetRowValue<Guid>("SMSSendHistoryUid", value, true); }
		}
		public virtual String ListenerAqn
		{
			get { return GetRowValue<string>("ListenerAqn"); }
			set { SetRowValue<string>("ListenerAqn", value); }
		}
		public virtual String ListenerArgs
		{
			get { return GetRowValue<string>("ListenerArgs"); }
			set { SetRowValue<string>("ListenerArgs", value); }
		}
		public virtual String sid
		{
			get { return GetRowValue<string>("sid"); }
			set { SetRowValue<string>("sid", value); }
		}
		public virtual String account_sid
		{
			get { return GetRowValue<string>("account_sid"); }
			set { SetRowValue<string>("account_sid", value); }
		}
		public virtual String ToNumber
		{
			get { return GetRowValue<string>("ToNumber", true); }
			set { SetRowValue<string>("ToNumber", value, true); }
		}
		public virtual String FromNumber
		{
			get { return GetRowValue<string>("FromNumber", true); }
			set { SetRowValue<string>("FromNumber", value, true); }
		}
		public virtual String messaging_service_sid
		{
			get { return GetRowValue<string>("messaging_service_sid"); }
			set { SetRowValue<string>("messaging_service_sid", value); }
		}
		public virtual String body
		{
			get { return GetRowValue<string>("body", true); }
			set { SetRowValue<string>("body", value, true); }
		}
		public virtual String status
		{
			get { return GetRowValue<string>("status"); }
			set { SetRowValue<string>("status", value); }
		}
		public virtual Int32 num_segments
		{
			get { return GetRowValue<int>("num_segments", true); }
			set { SetRowValue<int>("num_segments", value, true); }
		}
		/// <summary>
		/// The plain int accessor cannot report a DBNull column; num_mediaNull is the form that
		/// returns null for it.
		/// </summary>
		public virtual Int32 num_media
		{
			get { return GetRowValue<int>("num_media", false); }
			set { SetRowValue<int>("num_media", value, false); }
		}
		/// <summary>
		/// Checks the raw column under the read lock and returns null for DBNull; otherwise it
		/// defers to num_media. Setting null writes DBNull directly, while a value goes through the
		/// num_media setter. For example, assigning 2 and reading back gives 2, and assigning null
		/// makes IsDBNullValue("num_media") return true.
		/// </summary>
		public virtual Int32? num_mediaNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["num_media"]; if (value == DBNull.Value) return default(Int32?); return num_media; }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if (!value.HasValue) { Row["num_media"] = DBNull.Value; } else { num_media = value.Value; } }); }
		}
		public virtual String direction
		{
			get { return GetRowValue<string>("direction"); }
			set { SetRowValue<string>("direction", value); }
		}
		public virtual String version
		{
			get { return GetRowValue<string>("version"); }
			set { SetRowValue<string>("version", value); }
		}
		public virtual String error_code
		{
			get { return GetRowValue<string>("error_code"); }
			set { SetRowValue<string>("error_code", value); }
		}
		public virtual String error_message
		{
			get { return GetRowValue<string>("error_message"); }
			set { SetRowValue<string>("error_message", value); }
		}
		public virtual String uri
		{
			get { return GetRowValue<string>("uri"); }
			set { SetRowValue<string>("uri", value); }
		}
		public virtual String subresource_uris
		{
			get { return GetRowValue<string>("subresource_uris"); }
			set { SetRowValue<string>("subresource_uris", value); }
		}
		/// <summary>
		/// Stored in UTC and returned in local time. Setting 14:00 local on a machine at UTC+2
		/// stores 12:00 UTC, and reading it gives back 14:00. ToUniversalTime treats a value of
		/// Kind Unspecified as local. DateTime.MinValue passes through both directions unchanged,
		/// so it reads back as exactly MinValue instead of being shifted by the zone offset.
		/// </summary>
		public virtual DateTime date_created
		{
			get
			{
				var value = GetRowValue<DateTime>("date_created", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set 
			{
				var value1 = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<DateTime>("date_created", value1 == DateTime.MinValue ? value1 : value1.ToUniversalTime(), true); 
			}
		}
		/// <summary>
		/// Uses the same UTC storage and local display as date_created, but this column may be
		/// DBNull, which date_sentNull exposes.
		/// </summary>
		public virtual DateTime date_sent
		{
			get
			{
				var value = GetRowValue<DateTime>("date_sent");
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set 
			{
				var value1 = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<DateTime>("date_sent", value1 == DateTime.MinValue ? value1 : value1.ToUniversalTime()); 
			}
		}
		/// <summary>
		/// Returns null when the raw column is DBNull, otherwise the local-time value from
		/// date_sent. A non-null assignment goes through the date_sent setter, so it is converted
		/// to UTC before storage; null writes DBNull directly under the write lock.
		/// </summary>
		public virtual DateTime? date_sentNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["date_sent"]; if (value == DBNull.Value) return default(DateTime?); return date_sent; }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if (!value.HasValue) { Row["date_sent"] = DBNull.Value; } else { date_sent = value.Value; } }); }
		}
		/// <summary>
		/// Converts the same way as date_created, so the constructor's raw UTC stamp reads back
		/// here in local time.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set 
			{
				var value1 = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<DateTime>("LastModifiedDate", value1 == DateTime.MinValue ? value1 : value1.ToUniversalTime(), true); 
			}
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid"); }
			set { SetRowValue<Guid>("LastModifiedByUid", value); }
		}

		/// <summary>
		/// Reports whether the named column holds DBNull, checked under the table's read lock.
		/// Names are matched exactly and case-sensitively, and a name missing from the switch
		/// returns false rather than an error, so a misspelt name looks like a non-null column.
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch (propName)
				{
					case "SMSSendHistoryUid":
						return ReferenceEquals(Row["SMSSendHistoryUid"], DBNull.Value);
					case "ListenerAqn":
						return ReferenceEquals(Row["ListenerAqn"], DBNull.Value);
					case "ListenerArgs":
						return ReferenceEquals(Row["ListenerArgs"], DBNull.Value);
					case "sid":
						return ReferenceEquals(Row["sid"], DBNull.Value);
					case "account_sid":
						return ReferenceEquals(Row["account_sid"], DBNull.Value);
					case "ToNumber":
						return ReferenceEquals(Row["ToNumber"], DBNull.Value);
					case "FromNumber":
						return ReferenceEquals(Row["FromNumber"], DBNull.Value);
					case "messaging_service_sid":
						return ReferenceEquals(Row["messaging_service_sid"], DBNull.Value);
					case "body":
						return ReferenceEquals(Row["body"], DBNull.Value);
					case "status":
						return ReferenceEquals(Row["status"], DBNull.Value);
					case "num_segments":
						return ReferenceEquals(Row["num_segments"], DBNull.Value);
					case "num_media":
						return ReferenceEquals(Row["num_media"], DBNull.Value);
					case "direction":
						return ReferenceEquals(Row["direction"], DBNull.Value);
					case "version":
						return ReferenceEquals(Row["version"], DBNull.Value);
					case "error_code":
						return ReferenceEquals(Row["error_code"], DBNull.Value);
					case "error_message":
						return ReferenceEquals(Row["error_message"], DBNull.Value);
					case "uri":
						return ReferenceEquals(Row["uri"], DBNull.Value);
					case "subresource_uris":
						return ReferenceEquals(Row["subresource_uris"], DBNull.Value);
					case "date_created":
						return ReferenceEquals(Row["date_created"], DBNull.Value);
					case "date_sent":
						return ReferenceEquals(Row["date_sent"], DBNull.Value);
					case "LastModifiedDate":
						return ReferenceEquals(Row["LastModifiedDate"], DBNull.Value);
					case "LastModifiedByUid":
						return ReferenceEquals(Row["LastModifiedByUid"], DBNull.Value);
				} // switch (propName)

				return false;
			});
		} // IsDBNullValue

		/// <summary>
		/// True only when all six columns SMSSendHistoryUid, ToNumber, FromNumber, body,
		/// num_segments and date_created are non-null; every other column may be DBNull. The
		/// trailing true only closes the &amp;&amp; chain.
		/// </summary>
		public override Boolean IsComplete
		{
			get
			{
				return 
					!ReferenceEquals(Row["SMSSendHistoryUid"], DBNull.Value) &&
					!ReferenceEquals(Row["ToNumber"], DBNull.Value) &&
					!ReferenceEquals(Row["FromNumber"], DBNull.Value) &&
					!ReferenceEquals(Row["body"], DBNull.Value) &&
					!ReferenceEquals(Row["num_segments"], DBNull.Value) &&
					!ReferenceEquals(Row["date_created"], DBNull.Value) &&
					true;
			}
		} // IsComplete

		/// <summary>
		/// Returns a column's value boxed, by name. DBNull is mapped to null before the typed
		/// getter is called, so callers see null for an empty column. Date columns come back in
		/// local time through their getters, and names not listed go to the base class.
		/// </summary>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				// The two Guid columns skip the DBNull check and always return the typed getter's
				// value.
				case "SMSSendHistoryUid":
					return SMSSendHistoryUid;
				case "ListenerAqn":
					if (Row["ListenerAqn"] == DBNull.Value)
						return null;
					return ListenerAqn;
				case "ListenerArgs":
					if (Row["ListenerArgs"] == DBNull.Value)
						return null;
					return ListenerArgs;
				case "sid":
					if (Row["sid"] == DBNull.Value)
						return null;
					return sid;
				case "account_sid":
					if (Row["account_sid"] == DBNull.Value)
						return null;
					return account_sid;
				case "ToNumber":
					if (Row["ToNumber"] == DBNull.Value)
						return null;
					return ToNumber;
				case "FromNumber":
					if (Row["FromNumber"] == DBNull.Value)
						return null;
					return FromNumber;
				case "messaging_service_sid":
					if (Row["messaging_service_sid"] == DBNull.Value)
						return null;
					return messaging_service_sid;
				case "body":
					if (Row["body"] == DBNull.Value)
						return null;
					return body;
				case "status":
					if (Row["status"] == DBNull.Value)
						return null;
					return status;
				// Numeric columns return a boxed int, or null when the column is empty, so callers
				// must test for null before unboxing.
				case "num_segments":
					if (Row["num_segments"] == DBNull.Value)
						return null;
					return num_segments;
				case "num_media":
					if (Row["num_media"] == DBNull.Value)
						return null;
					return num_media;
				case "direction":
					if (Row["direction"] == DBNull.Value)
						return null;
					return direction;
				case "version":
					if (Row["version"] == DBNull.Value)
						return null;
					return version;
				case "error_code":
					if (Row["error_code"] == DBNull.Value)
						return null;
					return error_code;
				case "error_message":
					if (Row["error_message"] == DBNull.Value)
						return null;
					return error_message;
				case "uri":
					if (Row["uri"] == DBNull.Value)
						return null;
					return uri;
				case "subresource_uris":
					if (Row["subresource_uris"] == DBNull.Value)
						return null;
					return subresource_uris;
				case "date_created":
					if (Row["date_created"] == DBNull.Value)
						return null;
					return date_created;
				case "date_sent":
					if (Row["date_sent"] == DBNull.Value)
						return null;
					return date_sent;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
			} // switch (propName)

			return base.GetProperty(propName);
		} // GetProperty

		/// <summary>
		/// Assigns by name, coercing the value with Convert.ChangeType before calling the typed
		/// setter, so the setter's own rules, such as UTC conversion for dates, still apply. For
		/// example, the string "3" for num_segments stores 3. A non-numeric string throws
		/// FormatException and a long outside the Int32 range throws OverflowException, and in both
		/// cases nothing is written.
		/// </summary>
		public override void SetProperty(String propName, Object value)
		{
			switch (propName)
			{
				case "SMSSendHistoryUid":
					// A null input becomes Guid.Empty, so this path never writes DBNull to the key
					// column.
					SMSSendHistoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "ListenerAqn":
					// For any non-Guid column, null writes DBNull straight into the row under the
					// write lock and returns, bypassing the typed setter.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["ListenerAqn"] = DBNull.Value;
						});
						return;
					}
					ListenerAqn = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "ListenerArgs":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["ListenerArgs"] = DBNull.Value;
						});
						return;
					}
					ListenerArgs = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "sid":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["sid"] = DBNull.Value;
						});
						return;
					}
					sid = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "account_sid":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["account_sid"] = DBNull.Value;
						});
						return;
					}
					account_sid = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "ToNumber":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["ToNumber"] = DBNull.Value;
						});
						return;
					}
					ToNumber = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "FromNumber":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["FromNumber"] = DBNull.Value;
						});
						return;
					}
					FromNumber = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "messaging_service_sid":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["messaging_service_sid"] = DBNull.Value;
						});
						return;
					}
					messaging_service_sid = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "body":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["body"] = DBNull.Value;
						});
						return;
					}
					body = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "status":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["status"] = DBNull.Value;
						});
						return;
					}
					status = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "num_segments":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["num_segments"] = DBNull.Value;
						});
						return;
					}
					num_segments = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "num_media":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["num_media"] = DBNull.Value;
						});
						return;
					}
					num_media = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "direction":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["direction"] = DBNull.Value;
						});
						return;
					}
					direction = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "version":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["version"] = DBNull.Value;
						});
						return;
					}
					version = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "error_code":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["error_code"] = DBNull.Value;
						});
						return;
					}
					error_code = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "error_message":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["error_message"] = DBNull.Value;
						});
						return;
					}
					error_message = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "uri":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["uri"] = DBNull.Value;
						});
						return;
					}
					uri = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "subresource_uris":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["subresource_uris"] = DBNull.Value;
						});
						return;
					}
					subresource_uris = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "date_created":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["date_created"] = DBNull.Value;
						});
						return;
					}
					// The converted value then passes through the date_created setter, so a local
					// time is stored as UTC.
					date_created = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "date_sent":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["date_sent"] = DBNull.Value;
						});
						return;
					}
					date_sent = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						return;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
			} // switch (propName)

			// Names not handled above are passed on unchanged to the base class.
			base.SetProperty(propName, value);
		} // SetProperty
	} // SMSSendHistoryBase
} // cyviRix.Prm.BusinessObject
