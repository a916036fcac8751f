/*
 * Wraps one DataRow of the CreditCardServiceCall table as a typed entity, with one property per
 * column that reads and writes through GetRowValue and SetRowValue. The constructor gives newly
 * created rows a fresh Guid key and UTC timestamps. The DateTime properties convert between stored
 * UTC and local time on each access and pass DateTime.MinValue through unchanged. GetProperty and
 * SetProperty give name-based access to the same properties, turning DBNull into null on reads of
 * nullable columns and null into DBNull (or Guid.Empty for Guid columns) on writes. Direct row
 * writes and IsDBNullValue run under the context's lock keyed by the map's table name, while
 * IsComplete and GetProperty read the row without taking it.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for one logged card-service call. DateTime properties are stored in UTC and read back
	/// as local time.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CreditCardServiceCallBase : EntityObject<CreditCardServiceCall>
	{
		public CreditCardServiceCallBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, and only where the column is still
			// DBNull, so values already set are kept.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock, so concurrent readers
				// never see a half-initialized row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					// The key is generated on the client, so a new entity has a usable
					// CreditCardServiceCallUid before it is ever saved.
					if (Row["CreditCardServiceCallUid"] == System.DBNull.Value)
					{
						Row["CreditCardServiceCallUid"] = (System.Guid)System.Guid.NewGuid();
					}
					// SubmitDate and the other stamps all take DateTime.UtcNow, so they agree to
					// within a few ticks on a new row.
					if (Row["SubmitDate"] == System.DBNull.Value)
					{
						// Only SubmitDate is read back without a UTC-to-local step, so its NeoDate
						// carries the UTC date, which can differ from the local date near
						// midnight; for example, 23:30 local at UTC-2 is already 01:30 of the next
						// day in UTC.
						Row["SubmitDate"] = (System.DateTime)System.DateTime.UtcNow;
					}
					if (Row["SubmitDateTime"] == System.DBNull.Value)
					{
						Row["SubmitDateTime"] = (System.DateTime)System.DateTime.UtcNow;
					}
					// ResponseDateTime also starts at the creation time, so IsComplete already
					// holds for it before any response is recorded.
					if (Row["ResponseDateTime"] == System.DBNull.Value)
					{
						Row["ResponseDateTime"] = (System.DateTime)System.DateTime.UtcNow;
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = (System.DateTime)System.DateTime.UtcNow;
					}
				});
			}
		}


		public virtual System.Guid CreditCardServiceCallUid
		{
			get
			{
				return GetRowValue<System.Guid>("CreditCardServiceCallUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("CreditCardServiceCallUid", (System.Guid)value, true);
			}
		}

		public virtual System.Guid UserPRMUid
		{
			get
			{
				return GetRowValue<System.Guid>("UserPRMUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UserPRMUid", (System.Guid)value, true);
			}
		}

		public virtual System.String RemoteSessionId
		{
			get
			{
				return GetRowValue<System.String>("RemoteSessionId", true);
			}
			set
			{
				SetRowValue<System.String>("RemoteSessionId", (System.String)value, true);
			}
		}

		public virtual System.String DralanoEndPointName
		{
			get
			{
				return GetRowValue<System.String>("DralanoEndPointName", true);
			}
			set
			{
				SetRowValue<System.String>("DralanoEndPointName", (System.String)value, true);
			}
		}

		/// <summary>
		/// DralanoInArgs, DralanoOutArgs, ServiceCallInArgs and ServiceCallOutArgs pass false to
		/// both GetRowValue and SetRowValue, while the name columns pass true; a new column should
		/// copy the flags of the group it belongs to.
		/// </summary>
		public virtual System.String DralanoInArgs
		{
			get
			{
				return GetRowValue<System.String>("DralanoInArgs", false);
			}
			set
			{
				SetRowValue<System.String>("DralanoInArgs", (System.String)value, false);
			}
		}

		public virtual System.String DralanoOutArgs
		{
			get
			{
				return GetRowValue<System.String>("DralanoOutArgs", false);
			}
			set
			{
				SetRowValue<System.String>("DralanoOutArgs", (System.String)value, false);
			}
		}

		public virtual System.String ServiceEndPointName
		{
			get
			{
				return GetRowValue<System.String>("ServiceEndPointName", true);
			}
			set
			{
				SetRowValue<System.String>("ServiceEndPointName", (System.String)value, true);
			}
		}

		public virtual System.String ServiceCallInArgs
		{
			get
			{
				return GetRowValue<System.String>("ServiceCallInArgs", false);
			}
			set
			{
				SetRowValue<System.String>("ServiceCallInArgs", (System.String)value, false);
			}
		}

		public virtual System.String ServiceCallOutArgs
		{
			get
			{
				return GetRowValue<System.String>("ServiceCallOutArgs", false);
			}
			set
			{
				SetRowValue<System.String>("ServiceCallOutArgs", (System.String)value, false);
			}
		}

		public virtual NeoDate SubmitDate
		{
			get
			{
				// The NeoDate is returned as stored, with none of the MinValue or local-time
				// handling that the DateTime properties below apply.
				return GetRowValue<NeoDate>("SubmitDate", false);
			}
			set
			{
				// Only the DateTime part of the NeoDate is written to the row.
				SetRowValue<NeoDate>("SubmitDate", (System.DateTime)value.DateTime, true);
			}
		}

		public virtual System.DateTime SubmitDateTime
		{
			get
			{
				System.DateTime o = (System.DateTime)GetRowValue<System.DateTime>("SubmitDateTime", true);
				// MinValue is passed through unconverted, since converting it could shift it below
				// the earliest DateTime; any other value goes from stored UTC to local time.
				return ((o == System.DateTime.MinValue) ? o : o.ToLocalTime());
			}
			set
			{
				// The incoming value is converted to UTC unless it is MinValue, e.g. 10:00 local
				// at UTC+2 is stored as 08:00.
				System.DateTime o = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("SubmitDateTime", (System.DateTime)((o == System.DateTime.MinValue) ? o : o.ToUniversalTime()), true);
			}
		}

		public virtual System.DateTime ResponseDateTime
		{
			get
			{
				// This follows the same pattern as SubmitDateTime. ToLocalTime treats a stored
				// value of Unspecified kind as UTC, so a row holding 08:00 reads as 10:00 at
				// UTC+2.
				System.DateTime o = (System.DateTime)GetRowValue<System.DateTime>("ResponseDateTime", true);
				return ((o == System.DateTime.MinValue) ? o : o.ToLocalTime());
			}
			set
			{
				// Convert.ChangeType returns a value already typed DateTime unchanged. The
				// MinValue check keeps an unset time from being shifted, and a value whose Kind is
				// already Utc passes through ToUniversalTime as it is.
				System.DateTime o = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("ResponseDateTime", (System.DateTime)((o == System.DateTime.MinValue) ? o : o.ToUniversalTime()), true);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime o = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				return ((o == System.DateTime.MinValue) ? o : o.ToLocalTime());
			}
			set
			{
				System.DateTime o = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (System.DateTime)((o == System.DateTime.MinValue) ? o : o.ToUniversalTime()), true);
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
				SetRowValue<System.Guid>("LastModifiedByUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// Runs under a read lock; unknown property names report false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The lock uses the same per-table key as the write-lock calls in the constructor and
			// SetProperty, so this check is ordered with those row writes.
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				switch (propName)
				{
					case "CreditCardServiceCallUid":
						return Row["CreditCardServiceCallUid"] == System.DBNull.Value;
					case "UserPRMUid":
						return Row["UserPRMUid"] == System.DBNull.Value;
					case "RemoteSessionId":
						return Row["RemoteSessionId"] == System.DBNull.Value;
					case "DralanoEndPointName":
						return Row["DralanoEndPointName"] == System.DBNull.Value;
					case "DralanoInArgs":
						return Row["DralanoInArgs"] == System.DBNull.Value;
					case "DralanoOutArgs":
						return Row["DralanoOutArgs"] == System.DBNull.Value;
					case "ServiceEndPointName":
						return Row["ServiceEndPointName"] == System.DBNull.Value;
					case "ServiceCallInArgs":
						return Row["ServiceCallInArgs"] == System.DBNull.Value;
					case "ServiceCallOutArgs":
						return Row["ServiceCallOutArgs"] == System.DBNull.Value;
					case "SubmitDate":
						return Row["SubmitDate"] == System.DBNull.Value;
					case "SubmitDateTime":
						return Row["SubmitDateTime"] == System.DBNull.Value;
					case "ResponseDateTime":
						return Row["ResponseDateTime"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}
		/// <summary>
		/// DralanoInArgs, DralanoOutArgs, the ServiceCall args and the LastModified fields may
		/// stay null; every other column must be set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// On a new row the constructor has already filled the key, SubmitDate,
				// SubmitDateTime and ResponseDateTime, so only UserPRMUid, RemoteSessionId,
				// DralanoEndPointName and ServiceEndPointName still need setting before this
				// returns true.
				if (Row["CreditCardServiceCallUid"] == System.DBNull.Value) return false;
				if (Row["UserPRMUid"] == System.DBNull.Value) return false;
				if (Row["RemoteSessionId"] == System.DBNull.Value) return false;
				if (Row["DralanoEndPointName"] == System.DBNull.Value) return false;
				if (Row["ServiceEndPointName"] == System.DBNull.Value) return false;
				if (Row["SubmitDate"] == System.DBNull.Value) return false;
				if (Row["SubmitDateTime"] == System.DBNull.Value) return false;
				if (Row["ResponseDateTime"] == System.DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull instead of a default value; the Guid keys go
		/// straight to their typed getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Dates come back boxed after the same conversion the typed properties apply:
			// SubmitDateTime, ResponseDateTime and LastModifiedDate in local time, and SubmitDate
			// as a NeoDate.
			switch (propName)
			{
				case "CreditCardServiceCallUid":
					// The Guid columns skip the DBNull check, so an empty Guid column is read
					// through GetRowValue as it is rather than turned into null.
					return CreditCardServiceCallUid;
				case "UserPRMUid":
					return UserPRMUid;
				case "RemoteSessionId":
					if (Row["RemoteSessionId"] == System.DBNull.Value) { return null; }
					return RemoteSessionId; 
				case "DralanoEndPointName":
					if (Row["DralanoEndPointName"] == System.DBNull.Value) { return null; }
					return DralanoEndPointName; 
				case "DralanoInArgs":
					if (Row["DralanoInArgs"] == System.DBNull.Value) { return null; }
					return DralanoInArgs; 
				case "DralanoOutArgs":
					if (Row["DralanoOutArgs"] == System.DBNull.Value) { return null; }
					return DralanoOutArgs; 
				case "ServiceEndPointName":
					if (Row["ServiceEndPointName"] == System.DBNull.Value) { return null; }
					return ServiceEndPointName; 
				case "ServiceCallInArgs":
					if (Row["ServiceCallInArgs"] == System.DBNull.Value) { return null; }
					return ServiceCallInArgs; 
				case "ServiceCallOutArgs":
					if (Row["ServiceCallOutArgs"] == System.DBNull.Value) { return null; }
					return ServiceCallOutArgs; 
				case "SubmitDate":
					if (Row["SubmitDate"] == System.DBNull.Value) { return null; }
					return SubmitDate; 
				case "SubmitDateTime":
					if (Row["SubmitDateTime"] == System.DBNull.Value) { return null; }
					return SubmitDateTime; 
				case "ResponseDateTime":
					if (Row["ResponseDateTime"] == System.DBNull.Value) { return null; }
					return ResponseDateTime; 
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
					return LastModifiedDate; 
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					// Names not handled here, including misspelled column names, go to the base
					// class instead of raising here.
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "CreditCardServiceCallUid":
					// A null value becomes Guid.Empty instead of DBNull, so these Guid columns are
					// never cleared to null this way.
					CreditCardServiceCallUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "UserPRMUid":
					UserPRMUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "RemoteSessionId":
					// Null clears the column to DBNull under the write lock and bypasses the typed
					// setter.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["RemoteSessionId"] = System.DBNull.Value;
						});
					}
					else
					{
						// Convert.ChangeType turns non-string input into text before the typed
						// setter stores it; for example, an int 42 becomes "42".
						RemoteSessionId = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					return;
				case "DralanoEndPointName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["DralanoEndPointName"] = System.DBNull.Value;
						});
					}
					else
					{
						DralanoEndPointName = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					return;
				case "DralanoInArgs":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["DralanoInArgs"] = System.DBNull.Value;
						});
					}
					else
					{
						DralanoInArgs = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					return;
				case "DralanoOutArgs":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["DralanoOutArgs"] = System.DBNull.Value;
						});
					}
					else
					{
						DralanoOutArgs = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					return;
				case "ServiceEndPointName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["ServiceEndPointName"] = System.DBNull.Value;
						});
					}
					else
					{
						ServiceEndPointName = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					return;
				case "ServiceCallInArgs":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["ServiceCallInArgs"] = System.DBNull.Value;
						});
					}
					else
					{
						ServiceCallInArgs = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					return;
				case "ServiceCallOutArgs":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["ServiceCallOutArgs"] = System.DBNull.Value;
						});
					}
					else
					{
						ServiceCallOutArgs = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					return;
				case "SubmitDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["SubmitDate"] = System.DBNull.Value;
						});
					}
					else
					{
						// Whatever the NeoDate constructor accepts is accepted here, and no
						// conversion to UTC takes place, unlike the DateTime columns below.
						SubmitDate = new NeoDate(value);
					}
					return;
				case "SubmitDateTime":
					// The null branch matters most for the DateTime columns. Convert.ChangeType
					// cannot turn null into a DateTime and throws, so null has to be caught first
					// and written as DBNull.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["SubmitDateTime"] = System.DBNull.Value;
						});
					}
					else
					{
						// The value goes through the SubmitDateTime setter, so a local time is
						// stored as UTC. A string is parsed by Convert.ChangeType with the current
						// culture, and a value that cannot be converted throws.
						SubmitDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					return;
				case "ResponseDateTime":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["ResponseDateTime"] = System.DBNull.Value;
						});
					}
					else
					{
						ResponseDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						// Clearing LastModifiedDate to DBNull is allowed even though the
						// constructor fills it on new rows, and IsComplete does not check this
						// column.
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
						{
							return Row["LastModifiedDate"] = System.DBNull.Value;
						});
					}
					else
					{
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					return;
				case "LastModifiedByUid":
					// As with the key, null writes Guid.Empty rather than DBNull, so
					// IsDBNullValue("LastModifiedByUid") reports false afterwards.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				default:
					// Unknown names go to the base class rather than raising here, matching
					// GetProperty.
					base.SetProperty(propName, value);
					return;
			}
		}

	}
}
