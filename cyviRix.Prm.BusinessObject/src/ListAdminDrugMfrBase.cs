/*
 * Holds one ListAdminDrugMfr row as a typed entity, reading and writing each column by name
 * through GetRowValue and SetRowValue with a per-column flag. A created row is filled with
 * defaults in the constructor. GetProperty and SetProperty give name-based access that turns
 * DBNull into null and back, and IsDBNullValue inspects raw cells. Direct row writes and
 * IsDBNullValue run under the context's entity lock, keyed by the map's table name.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListAdminDrugMfrBase : EntityObject<ListAdminDrugMfr>
	{
		/// <summary>
		/// Only a row whose IsCreated is true is touched, and only its DBNull cells, so a value set
		/// before this point survives. Rows with IsCreated false are left as they are.
		/// </summary>
		public ListAdminDrugMfrBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			if (this.IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Fills the key, DisplayOrder 0, UserDefined 1, Inactive false and a UTC
					// timestamp, leaving Name as the only column IsComplete checks that a new row
					// can still lack.
					if (Row["AdminDrugMfrUid"] == DBNull.Value)
						Row["AdminDrugMfrUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
        }

		public virtual Guid AdminDrugMfrUid
		{
			// The second argument is true exactly for the columns the map marks as required,
			// except in this key getter, which passes false while its setter passes true.
			get { return this.GetRowValue<Guid>("AdminDrugMfrUid", false); }
			set { this.SetRowValue<Guid>("AdminDrugMfrUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID", false); }
			set { this.SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual string Name
		{
			get { return this.GetRowValue<string>("Name", true); }
			set { this.SetRowValue<string>("Name", value, true); }
		}

		public virtual short DisplayOrder
		{
			get { return this.GetRowValue<short>("DisplayOrder", true); }
			set { this.SetRowValue<short>("DisplayOrder", value, true); }
		}

		public virtual short UserDefined
		{
			get { return this.GetRowValue<short>("UserDefined", true); }
			set { this.SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true); }
			set { this.SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Notes
		{
			get { return this.GetRowValue<string>("Notes", false); }
			set { this.SetRowValue<string>("Notes", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				// DateTime.MinValue is returned as stored; anything else is shifted with
				// ToLocalTime, so a stored 08:00 UTC reads as 10:00 in a UTC+2 zone.
				DateTime dateTimeValue = this.GetRowValue<DateTime>("LastModifiedDate", true);
				return (dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToLocalTime()); 
			}
			set 
			{
				// Convert.ChangeType leaves a DateTime as it is. MinValue skips ToUniversalTime so
				// the sentinel is not shifted by the zone offset, while a local 10:00 in a UTC+2
				// zone is stored as 08:00.
				DateTime dateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<DateTime>("LastModifiedDate", (dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime()), true); 
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return this.GetRowValue<Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Unknown names report false instead of throwing; the nine known names are read under the
		/// table's read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return propName switch
				{
					"AdminDrugMfrUid" => (Row["AdminDrugMfrUid"] == DBNull.Value),
					"ExternalID" => (Row["ExternalID"] == DBNull.Value),
					"Name" => (Row["Name"] == DBNull.Value),
					"DisplayOrder" => (Row["DisplayOrder"] == DBNull.Value),
					"UserDefined" => (Row["UserDefined"] == DBNull.Value),
					"Inactive" => (Row["Inactive"] == DBNull.Value),
					"Notes" => (Row["Notes"] == DBNull.Value),
					"LastModifiedDate" => (Row["LastModifiedDate"] == DBNull.Value),
					"LastModifiedByUid" => (Row["LastModifiedByUid"] == DBNull.Value),
					_ => false,
				};
			});
		}

		/// <summary>
		/// Requires a non-DBNull key, Name, DisplayOrder, UserDefined and Inactive; ExternalID,
		/// Notes and both LastModified columns do not count.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{ 
				return ((Row["AdminDrugMfrUid"] != DBNull.Value) &&
					(Row["Name"] != DBNull.Value) &&
					(Row["DisplayOrder"] != DBNull.Value) &&
					(Row["UserDefined"] != DBNull.Value) &&
					(Row["Inactive"] != DBNull.Value));
			}
		}

		/// <summary>
		/// A DBNull cell yields null rather than a typed default such as 0 or false, so callers can
		/// tell an empty DisplayOrder from one set to 0. The two Guid columns skip this check and
		/// return their property value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AdminDrugMfrUid": return this.AdminDrugMfrUid;
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value ? null : (object)this.ExternalID);
				case "Name": return (Row["Name"] == DBNull.Value ? null : (object)this.Name);
				case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder);
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined);
				case "Inactive": return (Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive);
				case "Notes": return (Row["Notes"] == DBNull.Value ? null : (object)this.Notes);
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate);
				case "LastModifiedByUid": return this.LastModifiedByUid;
				default: return base.GetProperty (propName);
			}
		}

		/// <summary>
		/// The inverse of GetProperty. Null writes DBNull under the write lock, except for the Guid
		/// columns, where null becomes Guid.Empty. Other values are converted with
		/// Convert.ChangeType before the typed setter runs.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "AdminDrugMfrUid": this.AdminDrugMfrUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ExternalID": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); 
					else this.ExternalID = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "Name": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); 
					else this.Name = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "DisplayOrder": 
					// A long 70000 passed here throws OverflowException from Convert.ChangeType,
					// since it exceeds the Int16 maximum of 32767.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); 
					else this.DisplayOrder = (short)Convert.ChangeType(value, typeof(short)); 
					break;
				case "UserDefined": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); 
					else this.UserDefined = (short)Convert.ChangeType(value, typeof(short)); 
					break;
				case "Inactive": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); 
					else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); 
					break;
				case "Notes": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); 
					else this.Notes = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
					else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				default: base.SetProperty (propName, value);	break;
			}
		}
	}
}
