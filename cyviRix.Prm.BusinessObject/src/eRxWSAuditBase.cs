/*
 * Maps one row of an audit table to a typed entity on the Neo framework, holding a clinic-center
 * key, a reporting period, four message counters and last-modified data. The constructor fills
 * defaults for new rows and registers the clinic-center relation; typed properties read and write
 * the DataRow through GetRowValue and SetRowValue, while GetProperty, SetProperty and
 * IsDBNullValue dispatch by name for callers that only know a column name. Direct row access runs
 * under the context's read or write lock keyed by emap.TableName, dates are held in UTC and
 * returned in local time, and each counter has a nullable twin.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Leaves this class out of code-coverage measurement; the attribute has no effect at run time.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSAuditBase : EntityObject<eRxWSAudit>
	{
		// <summary>
		/// Constructor
		/// <param name="aRow">The row in the underlying data table that this object represents.</param>
		/// <param name="aContext">The object context to which this object belongs.</param>
		/// </summary>
		public eRxWSAuditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only when IsCreated is set, so a row loaded with DBNull columns
			// keeps them as DBNull.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock so other users of the same
				// table see either none or all of them.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default only replaces DBNull, so a key or count the caller already put
					// in the row survives.
					if (Row["eRxWSAuditUid"] == DBNull.Value) Row["eRxWSAuditUid"] = Guid.NewGuid();
					// Starting every counter at 0 lets the plain int properties read a number
					// rather than meet DBNull on a new row.
					if (Row["MessageCount"] == DBNull.Value) Row["MessageCount"] = 0;
					if (Row["ELGMessageCount"] == DBNull.Value) Row["ELGMessageCount"] = 0;
					if (Row["RXHClaimDataMessageCount"] == DBNull.Value) Row["RXHClaimDataMessageCount"] = 0;
					if (Row["RXHFillDataMessageCount"] == DBNull.Value) Row["RXHFillDataMessageCount"] = 0;
					// The stamp is taken in UTC, matching how the LastModifiedDate setter stores
					// dates.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Registering the relation here, for loaded and new rows alike, lets the
			// eRxWSClinicCenter properties resolve the related center.
			AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
		}

		/// <summary>
		/// Indicates whether the named property's value is DBNull.
		/// </summary>
		/// <param name="propName">The property name in question.</param>
		/// <returns>True if this object's matching data value is DBNull.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The column is read under the table's read lock so a concurrent writer cannot change
			// it mid-check.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "eRxWSAuditUid": return Row["eRxWSAuditUid"] == DBNull.Value;
					case "eRxWSClinicCenterUid": return Row["eRxWSClinicCenterUid"] == DBNull.Value;
					case "PeriodBegin": return Row["PeriodBegin"] == DBNull.Value;
					case "PeriodEnd": return Row["PeriodEnd"] == DBNull.Value;
					case "MessageCount": return Row["MessageCount"] == DBNull.Value;
					case "ELGMessageCount": return Row["ELGMessageCount"] == DBNull.Value;
					case "RXHClaimDataMessageCount": return Row["RXHClaimDataMessageCount"] == DBNull.Value;
					case "RXHFillDataMessageCount": return Row["RXHFillDataMessageCount"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				}
				// Any name not listed, including the relation name eRxWSClinicCenter, reports
				// false rather than falling back to the base class.
				return false;
			});
		}

		/// <summary>
		/// Determines whether the object is in a complete state.
		/// </summary>
		/// <returns>True if the object is in a complete state.</returns>
		public override bool IsComplete
		{
			get
			{
				// Only the audit key, the clinic-center key and both period dates are required;
				// counters and last-modified columns may stay DBNull.
				return (
					Row["eRxWSAuditUid"] != DBNull.Value &&
					Row["eRxWSClinicCenterUid"] != DBNull.Value &&
					Row["PeriodBegin"] != DBNull.Value &&
					Row["PeriodEnd"] != DBNull.Value
				);
			}
		}

		/// <summary>
		/// Locates the value of a named column in the data table and returns it.
		/// </summary>
		/// <param name="propName">Name of the property to return.</param>
		public override object GetProperty(string propName)
		{
			// Guid columns go through their typed getters, while the nullable date and int columns
			// return null for DBNull instead of a typed default.
			switch (propName)
			{
				case "eRxWSAuditUid": return eRxWSAuditUid;
				case "eRxWSClinicCenterUid": return eRxWSClinicCenterUid;
				// A stored period start comes back as a local DateTime? via PeriodBegin, or null
				// when the column is DBNull.
				case "PeriodBegin": return Row["PeriodBegin"] == DBNull.Value ? (DateTime?)null : PeriodBegin;
				case "PeriodEnd": return Row["PeriodEnd"] == DBNull.Value ? (DateTime?)null : PeriodEnd;
				case "MessageCount": return Row["MessageCount"] == DBNull.Value ? (int?)null : MessageCount;
				case "ELGMessageCount": return Row["ELGMessageCount"] == DBNull.Value ? (int?)null : ELGMessageCount;
				case "RXHClaimDataMessageCount": return Row["RXHClaimDataMessageCount"] == DBNull.Value ? (int?)null : RXHClaimDataMessageCount;
				case "RXHFillDataMessageCount": return Row["RXHFillDataMessageCount"] == DBNull.Value ? (int?)null : RXHFillDataMessageCount;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
				// Unlike the dates and counts, a DBNull Guid column is not turned into null here;
				// whatever GetRowValue yields is returned.
				case "LastModifiedByUid": return LastModifiedByUid;
				case "eRxWSClinicCenter": return eRxWSClinicCenter;
			}
			// Names this class does not map are handed to the framework's base implementation.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Locates the named column in the data table and puts a new value in it.
		/// </summary>
		/// <param name="propName">Name of the property to set.</param>
		/// <param name="value">The value to be put in the data table.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty; a Guid passes through Convert.ChangeType
				// unchanged, while a string cannot be converted to Guid and throws
				// InvalidCastException.
				case "eRxWSAuditUid": eRxWSAuditUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "eRxWSClinicCenterUid": eRxWSClinicCenterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// Null clears the column to DBNull under the write lock; otherwise the value is
				// converted to UTC first, e.g. 09:00 local in a UTC+2 zone becomes 07:00 UTC, and
				// the setter's own ToUniversalTime then leaves it unchanged.
				case "PeriodBegin": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PeriodBegin"] = DBNull.Value); else PeriodBegin = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); break;
				case "PeriodEnd": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PeriodEnd"] = DBNull.Value); else PeriodEnd = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); break;
				// Numbers are converted with Convert.ChangeType, so "5" or 5L becomes 5, while
				// 3000000000L overflows int and throws OverflowException.
				case "MessageCount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageCount"] = DBNull.Value); else MessageCount = (int)Convert.ChangeType(value, typeof(int)); break;
				case "ELGMessageCount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ELGMessageCount"] = DBNull.Value); else ELGMessageCount = (int)Convert.ChangeType(value, typeof(int)); break;
				case "RXHClaimDataMessageCount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RXHClaimDataMessageCount"] = DBNull.Value); else RXHClaimDataMessageCount = (int)Convert.ChangeType(value, typeof(int)); break;
				case "RXHFillDataMessageCount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RXHFillDataMessageCount"] = DBNull.Value); else RXHFillDataMessageCount = (int)Convert.ChangeType(value, typeof(int)); break;
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// Unknown property names are passed on to the framework's base setter.
				default: base.SetProperty(propName, value); break;
			}
		}

		/// <summary>
		/// Primary key of the audit row; a new row gets a fresh Guid in the constructor unless one
		/// was already set.
		/// </summary>
		public virtual Guid eRxWSAuditUid
		{
			get
			{
				return GetRowValue<Guid>("eRxWSAuditUid", false);
			}
			set
			{
				SetRowValue<Guid>("eRxWSAuditUid", value, true);
			}
		}
		public virtual Guid eRxWSClinicCenterUid
		{
			get
			{
				return GetRowValue<Guid>("eRxWSClinicCenterUid", false);
			}
			set
			{
				SetRowValue<Guid>("eRxWSClinicCenterUid", value, true);
			}
		}
		/// <summary>
		/// Stored in UTC and read back in local time, with DateTime.MinValue kept as-is in both
		/// directions.
		/// </summary>
		public virtual DateTime PeriodBegin
		{
			get
			{
				DateTime temp = GetRowValue<DateTime>("PeriodBegin", true);
				// MinValue is returned unconverted so that it is not shifted by the local offset
				// into a different value.
				return temp != DateTime.MinValue ? temp.ToLocalTime() : temp;
			}
			set
			{
				DateTime temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Writing MinValue unchanged keeps it equal to the value the getter tests for, so
				// it round-trips.
				SetRowValue<DateTime>("PeriodBegin", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
			}
		}
		public virtual DateTime PeriodEnd
		{
			get
			{
				DateTime temp = GetRowValue<DateTime>("PeriodEnd", true);
				return temp != DateTime.MinValue ? temp.ToLocalTime() : temp;
			}
			set
			{
				DateTime temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("PeriodEnd", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Plain int view of the counter; the nullable MessageCountNull is the way to tell DBNull
		/// apart from a value.
		/// </summary>
		public virtual int MessageCount
		{
			get
			{
				return GetRowValue<int>("MessageCount", false);
			}
			set
			{
				SetRowValue<int>("MessageCount", value, false);
			}
		}
		/// <summary>
		/// Nullable twin of MessageCount: DBNull reads as null and writing null stores DBNull.
		/// </summary>
		public virtual int? MessageCountNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = Row["MessageCount"];
					// The column is checked before the typed getter is called, so the typed getter
					// is used only when a value is present.
					return value == DBNull.Value ? null : (int?)MessageCount;
				});
			}
			set
			{
				// Null writes DBNull straight into the row; any other value goes through the
				// MessageCount setter, all inside one write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["MessageCount"] = DBNull.Value; else MessageCount = value.Value; });
			}
		}
		public virtual int ELGMessageCount
		{
			get
			{
				return GetRowValue<int>("ELGMessageCount", false);
			}
			set
			{
				SetRowValue<int>("ELGMessageCount", value, false);
			}
		}
		public virtual int? ELGMessageCountNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = Row["ELGMessageCount"];
					return value == DBNull.Value ? null : (int?)ELGMessageCount;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["ELGMessageCount"] = DBNull.Value; else ELGMessageCount = value.Value; });
			}
		}
		public virtual int RXHClaimDataMessageCount
		{
			get
			{
				return GetRowValue<int>("RXHClaimDataMessageCount", false);
			}
			set
			{
				SetRowValue<int>("RXHClaimDataMessageCount", value, false);
			}
		}
		public virtual int? RXHClaimDataMessageCountNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = Row["RXHClaimDataMessageCount"];
					return value == DBNull.Value ? null : (int?)RXHClaimDataMessageCount;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["RXHClaimDataMessageCount"] = DBNull.Value; else RXHClaimDataMessageCount = value.Value; });
			}
		}
		public virtual int RXHFillDataMessageCount
		{
			get
			{
				return GetRowValue<int>("RXHFillDataMessageCount", false);
			}
			set
			{
				SetRowValue<int>("RXHFillDataMessageCount", value, false);
			}
		}
		public virtual int? RXHFillDataMessageCountNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = Row["RXHFillDataMessageCount"];
					return value == DBNull.Value ? null : (int?)RXHFillDataMessageCount;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["RXHFillDataMessageCount"] = DBNull.Value; else RXHFillDataMessageCount = value.Value; });
			}
		}
		/// <summary>
		/// Filled with the UTC time of creation for new rows and, like the period dates, returned
		/// in local time.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime temp = GetRowValue<DateTime>("LastModifiedDate", true);
				return temp != DateTime.MinValue ? temp.ToLocalTime() : temp;
			}
			set
			{
				DateTime temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Unlike the two key Guids, this setter passes false as the last argument of SetRowValue.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Resolves the clinic center named by eRxWSClinicCenterUid, returning null when that key
		/// column is DBNull.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenter
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["eRxWSClinicCenterUid"]; });
				// Only the key read happens under the read lock; the related-object lookup runs
				// after the lock is released.
				return value != DBNull.Value ? (ListeRxWSClinicCenter)GetRelatedObject("ListeRxWSClinicCenter", value) : null;
			}
			set
			{
				SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}

		/// <summary>
		/// Same relation as eRxWSClinicCenter, but loaded from the context's table with the
		/// Preferred load rule instead of through GetRelatedObject.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var value = Row["eRxWSClinicCenterUid"];
					// Here the lookup runs inside the read lock, unlike eRxWSClinicCenter, and the
					// setter shares the same key-column mapping.
					return value != DBNull.Value ? (ListeRxWSClinicCenter)Context.GetObjectFromTable<ListeRxWSClinicCenter>(value, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}
	}
}
