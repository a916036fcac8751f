/*
 * Wraps one row of the DepositSuperbill_09 table as a typed entity, reading and writing each
 * column through the base class's GetRowValue and SetRowValue. A newly created object fills
 * default values into its row in the constructor, under the context's write lock for the table.
 * The string-keyed members IsDBNullValue, GetProperty and SetProperty route by column name to the
 * typed properties. On read they turn DBNull into null for Notes, Inactive and both dates, and on
 * write they turn null into DBNull for the same columns. GetProperty and SetProperty pass unknown
 * names on to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class DepositSuperbill_09Base : EntityObject<DepositSuperbill_09>
	{
		public DepositSuperbill_09Base(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only when the object is newly created, and only into cells that
			// are still DBNull, so a key or date set earlier is kept. Rows for other objects are
			// left untouched.
			if (IsCreated)
			{
				// The row is changed under the write lock that the shared context keeps for this
				// table, keyed by the map's table name.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() =>
				{
					if (Row["DepositSuperbillUid"] == DBNull.Value)
						Row["DepositSuperbillUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					// Both dates default to the current UTC time, which matches the UTC form that
					// the date setters store.
					if (Row["CreateDate"] == DBNull.Value)
						Row["CreateDate"] = DateTime.UtcNow;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				}));
			}
		}

		public virtual Guid DepositSuperbillUid
		{
			get { return GetRowValue<Guid>("DepositSuperbillUid", false); }
			set { SetRowValue<Guid>("DepositSuperbillUid", value, true); }
		}

		public virtual Guid DepositUid
		{
			get { return GetRowValue<Guid>("DepositUid", false); }
			set { SetRowValue<Guid>("DepositUid", value, true); }
		}

		public virtual Guid SuperbillUid
		{
			get { return GetRowValue<Guid>("SuperbillUid", false); }
			set { SetRowValue<Guid>("SuperbillUid", value, true); }
		}

		// Optional
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		// Stored as UTC, exposed as local time
		public virtual DateTime CreateDate
		{
			get
			{
				DateTime date = GetRowValue<DateTime>("CreateDate", true);
				// DateTime.MinValue passes through unconverted, so an unset date is not shifted by
				// the local offset. Any other value is converted from UTC to local time, for
				// example a stored 08:00 reads as 10:00 at UTC+2.
				return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set
			{
				// The value is converted to UTC before it is stored, and ToUniversalTime treats a
				// value with Unspecified Kind as local time.
				SetRowValue<DateTime>("CreateDate", value == DateTime.MinValue ? value : value.ToUniversalTime(), true);
			}
		}

		// Stored as UTC, exposed as local time
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime date = GetRowValue<DateTime>("LastModifiedDate", true);
				return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set
			{
				SetRowValue<DateTime>("LastModifiedDate", value == DateTime.MinValue ? value : value.ToUniversalTime(), true);
			}
		}

		// Optional
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Runs under the table's read lock. Each known column reports whether its cell is
			// DBNull, and any other name returns false without asking the base class.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, new Func<bool>(() =>
			{
				switch (propName)
				{
					case "DepositSuperbillUid":
					case "DepositUid":
					case "SuperbillUid":
					case "Notes":
					case "Inactive":
					case "CreateDate":
					case "LastModifiedDate":
					case "LastModifiedByUid":
						return Row[propName] == DBNull.Value;
				}
				return false;
			}));
		}

		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate, Notes and LastModifiedByUid are not checked, so the row counts
				// as complete while they are still DBNull.
				return Row["DepositSuperbillUid"] != DBNull.Value
					&& Row["DepositUid"] != DBNull.Value
					&& Row["SuperbillUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["CreateDate"] != DBNull.Value;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid columns are returned through their properties without a DBNull check.
				// Notes, Inactive and both dates return null for a DBNull cell, so a caller can
				// tell an unset value from a default.
				case "DepositSuperbillUid": return DepositSuperbillUid;
				case "DepositUid": return DepositUid;
				case "SuperbillUid": return SuperbillUid;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "CreateDate":
					if (Row["CreateDate"] == DBNull.Value)
						return null;
					return CreateDate;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
			}
			return base.GetProperty(propName);
		}

		private void SetNull(string columnName)
		{
			// Writes DBNull straight into the row under the write lock and bypasses SetRowValue.
			// SetProperty calls it when it gets null for a column that can be cleared.
			Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, new Func<object>(() => Row[columnName] = DBNull.Value));
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "DepositSuperbillUid":
					// A null value for a Guid column becomes Guid.Empty rather than DBNull.
					// Convert.ChangeType succeeds only when the value already is a Guid, because
					// Guid does not implement IConvertible, so a string throws
					// InvalidCastException.
					DepositSuperbillUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "DepositUid":
					DepositUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "SuperbillUid":
					SuperbillUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "Notes":
					// Null clears the column through SetNull and does not go through the typed
					// setter.
					if (value == null)
					{
						SetNull("Notes");
						return;
					}
					Notes = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Inactive":
					if (value == null)
					{
						SetNull("Inactive");
						return;
					}
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "CreateDate":
					if (value == null)
					{
						SetNull("CreateDate");
						return;
					}
					// The converted value goes through the CreateDate setter, so it is stored as
					// UTC.
					CreateDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						SetNull("LastModifiedDate");
						return;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
			}
			// Any name not matched above is handled by the base class.
			base.SetProperty(propName, value);
		}
	}
}
