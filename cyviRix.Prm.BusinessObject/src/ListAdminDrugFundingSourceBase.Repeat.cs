/*
 * Wraps one ListAdminDrugFundingSource DataRow as a typed entity whose members read and write that
 * row by column name. A newly created row gets defaults in the constructor. Typed properties
 * convert values on the way in and out. The string-keyed GetProperty, SetProperty and
 * IsDBNullValue route a column name to the matching property or raw cell. Direct row writes and
 * IsDBNullValue reads go through the context's entity lock, keyed by the map's table name.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every string key below is a column name from the map's columns array, so renaming a column
	/// means changing each property and switch arm here too.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListAdminDrugFundingSourceBase : EntityObject<ListAdminDrugFundingSource>
	{
		/// <summary>
		/// Defaults are applied only when IsCreated is true, and only to cells still holding
		/// DBNull, so values already on the row are kept. All of these writes happen inside one
		/// write lock on the table name.
		/// </summary>
		public ListAdminDrugFundingSourceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			if (this.IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// After these defaults, Name is the only column checked by IsComplete that a
					// new row can still lack, so a new object becomes complete once Name is set.
					if (Row["AdminDrugFundingSourceUid"] == DBNull.Value)
						Row["AdminDrugFundingSourceUid"] = Guid.NewGuid();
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

		public virtual Guid AdminDrugFundingSourceUid
		{
			get { return this.GetRowValue<Guid>("AdminDrugFundingSourceUid"); }
			set { this.SetRowValue<Guid>("AdminDrugFundingSourceUid", value); }
		}

		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID"); }
			set { this.SetRowValue<string>("ExternalID", value); }
		}

		public virtual string Name
		{
			get { return this.GetRowValue<string>("Name"); }
			set { this.SetRowValue<string>("Name", value); }
		}

		public virtual short DisplayOrder
		{
			get { return this.GetRowValue<short>("DisplayOrder"); }
			set { this.SetRowValue<short>("DisplayOrder", value); }
		}

		public virtual short UserDefined
		{
			get { return this.GetRowValue<short>("UserDefined"); }
			set { this.SetRowValue<short>("UserDefined", value); }
		}

		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive"); }
			set { this.SetRowValue<bool>("Inactive", value); }
		}

		public virtual string Notes
		{
			get { return this.GetRowValue<string>("Notes"); }
			set { this.SetRowValue<string>("Notes", value); }
		}

		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				return ConvertToLocalTime(this.GetRowValue<DateTime>("LastModifiedDate")); 
			}
			set 
			{
				// The value passes through ConvertToDateTime first. DateTime.MinValue is stored
				// unchanged so the sentinel is not moved by the zone offset. Any other value goes
				// through ToUniversalTime, so a local 10:00 in a UTC+2 zone is stored as 08:00.
				DateTime dateTimeValue = ConvertToDateTime(value);
				this.SetRowValue<DateTime>("LastModifiedDate", (dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime())); 
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return this.GetRowValue<Guid>("LastModifiedByUid"); }
			set { this.SetRowValue<Guid>("LastModifiedByUid", value); }
		}

		/// <summary>
		/// Reads the cell under the table's read lock. Any name other than the nine columns returns
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return propName switch
				{
					"AdminDrugFundingSourceUid" => (Row["AdminDrugFundingSourceUid"] == DBNull.Value),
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
		/// True once these five columns are non-DBNull; ExternalID, Notes, LastModifiedDate and
		/// LastModifiedByUid do not affect the result.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{ 
				return ((Row["AdminDrugFundingSourceUid"] != DBNull.Value) &&
					(Row["Name"] != DBNull.Value) &&
					(Row["DisplayOrder"] != DBNull.Value) &&
					(Row["UserDefined"] != DBNull.Value) &&
					(Row["Inactive"] != DBNull.Value));
			}
		}

		/// <summary>
		/// The two Guid columns come straight from their properties. The others pass the raw cell
		/// and the typed value to convertDBNull. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AdminDrugFundingSourceUid": return this.AdminDrugFundingSourceUid;
				case "ExternalID": return convertDBNull(Row["ExternalID"], this.ExternalID);
				case "Name": return convertDBNull(Row["Name"], this.Name);
				case "DisplayOrder": return convertDBNull(Row["DisplayOrder"], this.DisplayOrder);
				case "UserDefined": return convertDBNull(Row["UserDefined"], this.UserDefined);
				case "Inactive": return convertDBNull(Row["Inactive"], this.Inactive);
				case "Notes": return convertDBNull(Row["Notes"], this.Notes);
				case "LastModifiedDate": return convertDBNull(Row["LastModifiedDate"], this.LastModifiedDate);
				case "LastModifiedByUid": return this.LastModifiedByUid;
				default: return base.GetProperty (propName);
			}
		}

		/// <summary>
		/// Null clears the cell to DBNull under the write lock. Other values are cast with
		/// Convert.ChangeType and assigned through the typed property, and unknown names go to the
		/// base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the Guid columns, null becomes Guid.Empty instead of DBNull;
				// Convert.ChangeType hands a Guid argument back unchanged.
				case "AdminDrugFundingSourceUid": this.AdminDrugFundingSourceUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ExternalID": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); 
					else this.ExternalID = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "Name": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); 
					else this.Name = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				// Convert.ChangeType narrows numbers to short, so an int 12 becomes 12, while
				// 40000 exceeds the Int16 range and throws OverflowException.
				case "DisplayOrder": 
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
				// The converted value is put into UTC here, before the LastModifiedDate setter
				// runs its own ConvertToDateTime and MinValue check.
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
					else this.LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				default: base.SetProperty (propName, value);	break;
			}
		}
	}
}
