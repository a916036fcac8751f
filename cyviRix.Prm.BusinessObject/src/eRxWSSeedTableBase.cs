/*
 * Wraps one DataRow whose columns hold a key, a name, a 64-bit value, the last-modified user and
 * three dates, and exposes them as typed properties. The constructor fills defaults only for newly
 * created rows. The typed properties read and write through GetRowValue and SetRowValue, storing
 * dates in UTC and returning them in local time. The nullable wrappers and the name-based
 * GetProperty and SetProperty map DBNull to and from null. The nullable wrappers, IsDBNullValue
 * and SetProperty's null writes take the context's lock keyed by this map's table name, so they
 * serialize with the constructor and other objects on the same table.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

#region Using Statement

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region CoreGen generated code, YOU CAN EDIT THIS IF NEEDED - Dated: 27/08/24 11:11:53.

	/// <summary>
	/// Base for named counter rows; new rows get defaults under the table write lock so concurrent
	/// creation on the same table is serialized.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSSeedTableBase : EntityObject<eRxWSSeedTable>
	{
		#region Public Methods
		/// <summary>
		/// Rows loaded from storage are not created, so their existing values pass through without
		/// any defaults being applied.
		/// </summary>
		public eRxWSSeedTableBase(System.Data.DataRow aRow, ObjectContext aContext):
			base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only when the column is still DBNull, so a value
					// already placed in the row before this point is kept.
					if (this.Row["eRxWSSeedTableUid"] == System.DBNull.Value)
					{
						this.Row["eRxWSSeedTableUid"] =  Guid.NewGuid();
					}
					if (this.Row["SeedValue"] == System.DBNull.Value)
					{
						// A new counter starts at 1 when no value was supplied.
						this.Row["SeedValue"] =  1;
					}
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored in UTC; the property getter converts it back to local time.
						this.Row["LastModifiedDate"] =  DateTime.UtcNow;
					}
				});
			}
		}

		#endregion Public Methods

		#region Public Properties

		public virtual System.Guid eRxWSSeedTableUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxWSSeedTableUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("eRxWSSeedTableUid",value,true);
			}
		}
		public virtual System.String SeedName
		{
			get
			{
				return GetRowValue<System.String>("SeedName", true);
			}
			set
			{
				SetRowValue<System.String>("SeedName",value,true);
			}
		}
		public virtual System.Int64 SeedValue
		{
			get
			{
				return GetRowValue<System.Int64>("SeedValue", true);
			}
			set
			{
				SetRowValue<System.Int64>("SeedValue",value,true);
			}
		}
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime utctime = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue marks an unset date and is passed through without time zone conversion,
				// in both directions.
				if (utctime == DateTime.MinValue) return utctime;
				return utctime.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType from a DateTime returns the same value. ToUniversalTime
				// leaves a Utc-kind value unchanged and treats an Unspecified-kind value as local.
				DateTime utctime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// The value is converted to UTC before storage, so a local time of 10:00 at UTC+2
				// is stored as 08:00.
				SetRowValue<DateTime>("LastModifiedDate",utctime == DateTime.MinValue? utctime:utctime.ToUniversalTime(),true);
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
				SetRowValue<System.Guid>("LastModifiedByUid",value,false);
			}
		}
		public virtual DateTime LastModifiedAtLastSync
		{
			get
			{
				// Same UTC-to-local pattern as LastModifiedDate, but with the other flag value
				// passed to GetRowValue and SetRowValue.
				DateTime utctime = GetRowValue<DateTime>("LastModifiedAtLastSync", false);
				if (utctime == DateTime.MinValue) return utctime;
				return utctime.ToLocalTime();
			}
			set
			{
				DateTime utctime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedAtLastSync",utctime == DateTime.MinValue? utctime:utctime.ToUniversalTime(),false);
			}
		}

		/// <summary>
		/// Nullable wrapper: a DBNull column reads as null, and assigning null writes DBNull
		/// instead of MinValue.
		/// </summary>
		public virtual DateTime? LastModifiedAtLastSyncNull
		{
			get
			{
				// The DBNull test and the typed read run inside one read-lock section on the
				// table.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
				{
					object v = this.Row["LastModifiedAtLastSync"];
					if (v == System.DBNull.Value) return null;
					// A non-null column goes through the typed getter, so the caller gets local
					// time, or MinValue unconverted.
					return LastModifiedAtLastSync;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						this.Row["LastModifiedAtLastSync"] = System.DBNull.Value;
					}
					else
					{
						// A value goes through the typed setter, so it is converted to UTC before
						// storage.
						LastModifiedAtLastSync = value.Value;
					}
				});
			}
		}
		public virtual DateTime LastReplicationDate
		{
			get
			{
				DateTime utctime = GetRowValue<DateTime>("LastReplicationDate", false);
				if (utctime == DateTime.MinValue) return utctime;
				return utctime.ToLocalTime();
			}
			set
			{
				DateTime utctime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastReplicationDate",utctime == DateTime.MinValue? utctime:utctime.ToUniversalTime(),false);
			}
		}

		/// <summary>
		/// Mirrors LastModifiedAtLastSyncNull for LastReplicationDate: DBNull reads as null, and
		/// assigning null writes DBNull.
		/// </summary>
		public virtual DateTime? LastReplicationDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
				{
					object v = this.Row["LastReplicationDate"];
					if (v == System.DBNull.Value) return null;
					return LastReplicationDate;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						this.Row["LastReplicationDate"] = System.DBNull.Value;
					}
					else
					{
						LastReplicationDate = value.Value;
					}
				});
			}
		}

		#endregion Public Properties

		#region EntityObject Members

		/// <summary>
		/// Returns true only when propName names one of these seven columns and that column is
		/// null. An unknown name yields false and is not passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// && binds tighter than ||, so each name test is paired with its own column check.
				// For "SeedValue" only the third pair can be true.
				return propName == "eRxWSSeedTableUid" && this.Row.IsNull("eRxWSSeedTableUid") ||
					propName == "SeedName" && this.Row.IsNull("SeedName") ||
					propName == "SeedValue" && this.Row.IsNull("SeedValue") ||
					propName == "LastModifiedDate" && this.Row.IsNull("LastModifiedDate") ||
					propName == "LastModifiedByUid" && this.Row.IsNull("LastModifiedByUid") ||
					propName == "LastModifiedAtLastSync" && this.Row.IsNull("LastModifiedAtLastSync") ||
					propName == "LastReplicationDate" && this.Row.IsNull("LastReplicationDate");
			});
		}

		public override bool IsComplete
		{
			get
			{						
				// A counter row is complete only with key, name and value; the date columns are
				// not checked.
				return !(this.Row.IsNull("eRxWSSeedTableUid")) && !(this.Row.IsNull("SeedName")) && !(this.Row.IsNull("SeedValue"));
			}
		}

		/// <summary>
		/// Values come back boxed from the typed getters, so dates are in local time. Names not
		/// listed here fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The key and LastModifiedByUid have no DBNull check and always go through their
				// typed getters.
				case "eRxWSSeedTableUid" : 
					return eRxWSSeedTableUid;
				case "SeedName" : 
                    // DBNull is returned as null here instead of the typed default the property
                    // getter would give.
                    if (this.Row["SeedName"] == System.DBNull.Value) return null;
					return SeedName;
				case "SeedValue" : 
                    if (this.Row["SeedValue"] == System.DBNull.Value) return null;
					return SeedValue;
				case "LastModifiedDate" : 
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid" : 
					return LastModifiedByUid;
				case "LastModifiedAtLastSync" : 
                    if (this.Row["LastModifiedAtLastSync"] == System.DBNull.Value) return null;
					return LastModifiedAtLastSync;
				case "LastReplicationDate" : 
                    if (this.Row["LastReplicationDate"] == System.DBNull.Value) return null;
					return LastReplicationDate;
				default: 
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Each value is converted with Convert.ChangeType before the typed setter runs, so a value
		/// that cannot convert throws instead of being stored. For most columns, null writes DBNull
		/// under the table write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Convert.ChangeType to Guid needs a value that is already a Guid. For example, a
				// Guid string does not convert and throws.
				case "eRxWSSeedTableUid" : 
					// A null key becomes Guid.Empty rather than DBNull.
					eRxWSSeedTableUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break; 
				case "SeedName" : 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						
							// Null is written straight to the row under the write lock, bypassing
							// the typed setter.
							return this.Row["SeedName"] = System.DBNull.Value;
						});
						break;
					}
					else
					{
					// Non-string values are turned into strings through Convert.ChangeType. For
					// example, the integer 7 is stored as "7".
					SeedName = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break; 
				case "SeedValue" : 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						
							return this.Row["SeedValue"] = System.DBNull.Value;
						});
						break;
					}
					else
					{
					// Numeric and numeric-string inputs become Int64. For example, the int 5 or
					// the string "42" are stored as 5L and 42L, while "abc" throws
					// FormatException.
					SeedValue = (System.Int64) Convert.ChangeType(value, typeof(System.Int64));
					}
					break; 
				case "LastModifiedDate" : 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						
							return this.Row["LastModifiedDate"] = System.DBNull.Value;
						});
						break;
					}
					else
					{
					// The value is made UTC here and the setter converts again; an already-UTC
					// value stays unchanged.
					LastModifiedDate = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					}
					break; 
				case "LastModifiedByUid" : 
					// A null value stores Guid.Empty, not DBNull.
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break; 
				case "LastModifiedAtLastSync" : 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						
							return this.Row["LastModifiedAtLastSync"] = System.DBNull.Value;
						});
						break;
					}
					else
					{
					// As with LastModifiedDate, the value is made UTC here and then passes through
					// the setter's own UTC conversion, which leaves it unchanged.
					LastModifiedAtLastSync = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					}
					break; 
				case "LastReplicationDate" : 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						
							return this.Row["LastReplicationDate"] = System.DBNull.Value;
						});
						break;
					}
					else
					{
					// Same handling as LastModifiedAtLastSync: a non-null value is converted to
					// DateTime, made UTC and stored through the typed setter.
					LastReplicationDate = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					}
					break; 
				default: 
					// Names outside this class's columns are handed to the base class unchanged,
					// including their null handling.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion EntityObject Members
	}

	#endregion CoreGen generated code
}
