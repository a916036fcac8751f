/*
 * A typed entity for one row of the connection settings table. Each property reads or writes its
 * column of the underlying DataRow through GetRowValue and SetRowValue, while GetProperty,
 * SetProperty and IsDBNullValue dispatch on a column name for generic callers. The constructor
 * fills default key, UserDefined and LastModifiedDate values into a newly created row under the
 * context's write lock for this table. Direct row writes in SetProperty take the same write lock,
 * and IsDBNullValue reads under the matching read lock. LastModifiedDate is kept in UTC in the row
 * and shown in local time, with DateTime.MinValue passed through unchanged both ways.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Framework = Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EZPAYCONNECTION_SETTINGS generated BusinessObject base
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EZPAYCONNECTION_SETTINGSBase : Neo.Framework.EntityObject<EZPAYCONNECTION_SETTINGS>
	{
		#region Constructor

		/// <summary>
		/// Only newly created rows get defaults, and only in columns that are still DBNull, so
		/// values already set by the creator are kept.
		/// </summary>
		public EZPAYCONNECTION_SETTINGSBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { 
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// The defaults are a new Guid for the key, 1 for UserDefined and the current
					// UTC time, which matches the UTC storage used by the LastModifiedDate setter.
					if (Row["ConnectionSettingsUid"] == DBNull.Value) Row["ConnectionSettingsUid"] = System.Guid.NewGuid();
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}		 
		}

		#endregion

		#region PrimaryKey Properties
		#endregion

		#region Non-Key Properties
		/// <summary>
		/// Gets and sets the value of ConnectionSettingsUid from the row.
		/// </summary>
		
		public virtual System.Guid ConnectionSettingsUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("ConnectionSettingsUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ConnectionSettingsUid", value, true);
			}
		}

		/// <summary>
		/// Gets and sets the value of PARAMETER from the row.
		/// </summary>
		
		public virtual System.String PARAMETER 
		{ 
			get
			{
				return GetRowValue<System.String>("PARAMETER", true);
			}
			set
			{
				SetRowValue<System.String>("PARAMETER", value, true);
			}
		}

		/// <summary>
		/// Gets and sets the value of VALUE from the row.
		/// </summary>
		
		public virtual System.String VALUE 
		{ 
			get
			{
				return GetRowValue<System.String>("VALUE", false);
			}
			set
			{
				SetRowValue<System.String>("VALUE", value, false);
			}
		}

		/// <summary>
		/// Gets and sets the value of OPTIONS from the row.
		/// </summary>
		
		public virtual System.String OPTIONS 
		{ 
			get
			{
				return GetRowValue<System.String>("OPTIONS", false);
			}
			set
			{
				SetRowValue<System.String>("OPTIONS", value, false);
			}
		}

		/// <summary>
		/// Gets and sets the value of DESCRIPTION from the row.
		/// </summary>
		
		public virtual System.String DESCRIPTION 
		{ 
			get
			{
				return GetRowValue<System.String>("DESCRIPTION", false);
			}
			set
			{
				SetRowValue<System.String>("DESCRIPTION", value, false);
			}
		}

		/// <summary>
		/// Gets and sets the value of UserDefined from the row.
		/// </summary>
		
		public virtual System.Int16 UserDefined 
		{ 
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Gets and sets the value of LastModifiedDate from the row.
		/// </summary>
		
		public virtual System.DateTime LastModifiedDate 
		{ 
			get
			{
				// The row holds UTC and the getter returns local time: 12:00 UTC read in a UTC+2
				// zone returns 14:00. MinValue is returned as is, so an empty date stays equal to
				// MinValue.
				System.DateTime rowVal = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(rowVal == DateTime.MinValue)
					return rowVal;
				else
					return rowVal.ToLocalTime();
			}
			set
			{
				// ChangeType on a DateTime returns the same value. The result is converted to UTC
				// before storage, so 14:00 local in UTC+2 is stored as 12:00, while MinValue is
				// stored unchanged.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets and sets the value of LastModifiedByUid from the row.
		/// </summary>
		
		public virtual System.Guid LastModifiedByUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Runs the check under the table's read lock. Names outside the eight columns return false
		/// rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ConnectionSettingsUid": return Row["ConnectionSettingsUid"] == DBNull.Value;
					case "PARAMETER": return Row["PARAMETER"] == DBNull.Value;
					case "VALUE": return Row["VALUE"] == DBNull.Value;
					case "OPTIONS": return Row["OPTIONS"] == DBNull.Value;
					case "DESCRIPTION": return Row["DESCRIPTION"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				};

				return false;
			});
		}
		/// <summary>
		/// A row counts as complete once the key, PARAMETER and UserDefined are non-null; the other
		/// columns may stay DBNull. Unlike IsDBNullValue, this reads Row without taking the lock.
		/// </summary>
		public override bool IsComplete 
		{ 
			get 
			{
				return ((Row["ConnectionSettingsUid"] != DBNull.Value) 
				 && (Row["PARAMETER"] != DBNull.Value) 
				 && (Row["UserDefined"] != DBNull.Value) 
					);
			} 
		}

		/// <summary>
		/// Return the value of the property with the provided name.
		/// DBNull values for non-key properties will be returned as null.
		/// </summary>
		/// <param name="propName"></param>
		/// <return></return>
		public override object GetProperty(string propName)
		{
			// Nullable columns that hold DBNull come back as null, so callers need not handle
			// DBNull. The two Guid columns are returned through their properties without that
			// check, and unknown names go to the base class.
			switch (propName)
			{
				case "ConnectionSettingsUid": return ConnectionSettingsUid;
				case "PARAMETER": return Row["PARAMETER"] == DBNull.Value ? null : PARAMETER;
				case "VALUE": return Row["VALUE"] == DBNull.Value ? null : VALUE;
				case "OPTIONS": return Row["OPTIONS"] == DBNull.Value ? null : OPTIONS;
				case "DESCRIPTION": return Row["DESCRIPTION"] == DBNull.Value ? null : DESCRIPTION;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;				
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// Update the property with the provided name to the provided value.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty instead of clearing the column.
				case "ConnectionSettingsUid": this.ConnectionSettingsUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); return;
				case "PARAMETER":
					// Null writes DBNull straight into the row under the write lock and bypasses
					// the property setter. Other values are converted with ChangeType, which
					// throws if the value cannot be converted.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PARAMETER"] = DBNull.Value);
					else
						this.PARAMETER = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "VALUE":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VALUE"] = DBNull.Value);
					else
						this.VALUE = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "OPTIONS":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OPTIONS"] = DBNull.Value);
					else
						this.OPTIONS = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "DESCRIPTION":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DESCRIPTION"] = DBNull.Value);
					else
						this.DESCRIPTION = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
				// Non-null values go through the LastModifiedDate setter, so they are converted to
				// UTC before storage.
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); return;

			}

			// Names not handled above fall through to the base implementation.
			base.SetProperty(propName, value);
		}
		#endregion
	}
}
