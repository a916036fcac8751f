/*
 * Wraps one DataRow as a typed record of a patient-connect usage entry: a GUID key, an account id,
 * a start and end time, a category and description, a count and a usage with their unit strings,
 * and a last-modified time and user GUID. The typed properties read and write the row through
 * GetRowValue and SetRowValue. The date properties store UTC and return local time. The nullable
 * wrappers, IsDBNullValue and the null branches of SetProperty go to the row directly, under the
 * context's EntityObjectLock keyed by the table name. GetProperty and SetProperty let callers
 * reach the same columns by name, with null standing for DBNull. The constructor fills in the key
 * and the modified time for new rows before any property is used.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Diagnostics.CodeAnalysis ;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every accessor is virtual or an override, so a derived entity can replace any of them. Row,
	/// emap and Context are inherited from the base and are not declared here.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientConnectUsageBase : EntityObject<PatientConnectUsage>
	{

		/// <summary>
		/// The defaults are applied only to newly created rows and only where the column is still
		/// DBNull, so values already in the row are kept. The write lock guards the shared row
		/// against concurrent access.
		/// </summary>
		public PatientConnectUsageBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Rows loaded from the database skip this block entirely, so a fetched row whose key
			// is DBNull keeps that DBNull.
			if (IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					// A fresh random GUID becomes the key. Two new rows in one context therefore
					// get different keys without a database round trip.
					if (Row["PatientConnectUsageUid"] == System.DBNull.Value) { Row["PatientConnectUsageUid"] = System.Guid.NewGuid(); }
					// UtcNow is written straight into the row, bypassing the LastModifiedDate
					// setter, so no second UTC conversion is applied. Reading LastModifiedDate
					// afterwards returns it in local time.
					if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = System.DateTime.UtcNow; }
				});
			}
		}
		
		#region Overridden Save and Delete methods
		#endregion
		
		#region Property accessors
		public virtual System.Guid PatientConnectUsageUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientConnectUsageUid", false);
			}
			set
			{
				// Assigning here replaces the GUID the constructor generated for a new row.
				SetRowValue<System.Guid>("PatientConnectUsageUid", value, true);
			}
		}

		public virtual System.String AccountSid
		{
			get
			{
				return GetRowValue<System.String>("AccountSid", true);
			}
			set
			{
				SetRowValue<System.String>("AccountSid", value, true);
			}
		}

		/// <summary>
		/// The value is stored in UTC and returned in local time. DateTime.MinValue is passed
		/// through unconverted in both directions so it still means unset after a round trip.
		/// </summary>
		public virtual System.DateTime StartDate
		{
			get
			{
				System.DateTime ret = GetRowValue<System.DateTime>("StartDate", true);
				// For example, a stored 14:00 read on a machine at UTC+2 comes back as 16:00. A
				// stored MinValue comes back as MinValue.
				if (ret != DateTime.MinValue) return ret.ToLocalTime();
				else return ret;
			}
			set
			{
				// The same MinValue rule applies on write: any other value is converted to UTC
				// before it is stored.
				System.DateTime con = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats a value of unspecified kind as local and leaves a value
				// already marked UTC unchanged. A UTC value assigned here is therefore stored as
				// is, not shifted twice.
				SetRowValue<System.DateTime>("StartDate", con == DateTime.MinValue ? con : con.ToUniversalTime(), true);
			}
		}

		public virtual System.DateTime EndDate
		{
			get
			{
				System.DateTime ret = GetRowValue<System.DateTime>("EndDate", true);
				// Same local-time rule as StartDate, applied to the EndDate column.
				if (ret != DateTime.MinValue) return ret.ToLocalTime();
				else return ret;
			}
			set
			{
				System.DateTime con = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Same MinValue and UTC rule as the StartDate setter.
				SetRowValue<System.DateTime>("EndDate", con == DateTime.MinValue ? con : con.ToUniversalTime(), true);
			}
		}

		public virtual System.String Category
		{
			get
			{
				return GetRowValue<System.String>("Category", true);
			}
			set
			{
				SetRowValue<System.String>("Category", value, true);
			}
		}

		public virtual System.String Description
		{
			get
			{
				return GetRowValue<System.String>("Description", true);
			}
			set
			{
				SetRowValue<System.String>("Description", value, true);
			}
		}

		public virtual System.String CountUnit
		{
			get
			{
				return GetRowValue<System.String>("CountUnit", false);
			}
			set
			{
				SetRowValue<System.String>("CountUnit", value, false);
			}
		}

		public virtual System.Int32 Count
		{
			get
			{
				// When the column is DBNull, this returns whatever GetRowValue yields for Int32.
				// Only CountNull reports the missing value itself.
				return GetRowValue<System.Int32>("Count", false);
			}
			set
			{
				SetRowValue<System.Int32>("Count", value, false);
			}
		}

		/// <summary>
		/// The nullable form maps DBNull to null and null back to DBNull, so a missing count is
		/// distinct from a count of 0.
		/// </summary>
		public virtual Nullable<System.Int32> CountNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Int32>>(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					// The raw row value is tested first, under the read lock. Only a non-DBNull
					// value is read back through the Count property.
					object value = Row["Count"];
					if (value == DBNull.Value)
						return null;

					else return Count;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					// Null goes straight to the row as DBNull, without calling the Count setter.
					// Any other value goes through that setter.
					if (value == null)
						Row["Count"] = DBNull.Value;

					else Count = (System.Int32)value;
				});
			}
		}

		public virtual System.String UsageUnit
		{
			get
			{
				return GetRowValue<System.String>("UsageUnit", false);
			}
			set
			{
				SetRowValue<System.String>("UsageUnit", value, false);
			}
		}

		public virtual System.Int32 Usage
		{
			get
			{
				return GetRowValue<System.Int32>("Usage", false);
			}
			set
			{
				SetRowValue<System.Int32>("Usage", value, false);
			}
		}

		/// <summary>
		/// This works like CountNull, with the same null-to-DBNull mapping for Usage.
		/// </summary>
		public virtual Nullable<System.Int32> UsageNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Int32>>(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					// Same raw DBNull test as CountNull, here on the Usage column.
					object value = Row["Usage"];
					if (value == DBNull.Value)
						return null;

					else return Usage;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					// Null writes DBNull directly. Any other value goes through the Usage setter.
					if (value == null)
						Row["Usage"] = DBNull.Value;

					else Usage = (System.Int32)value;
				});
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", false);
				// The same UTC-to-local conversion and MinValue exception as StartDate.
				if (ret != DateTime.MinValue) return ret.ToLocalTime();
				else return ret;
			}
			set
			{
				System.DateTime con = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The same UTC rule as StartDate. A value that arrives already marked UTC, such as
				// the constructor's default, is stored unshifted.
				SetRowValue<System.DateTime>("LastModifiedDate", con == DateTime.MinValue ? con : con.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// This is the nullable form of LastModifiedDate. A non-null value goes through the
		/// property, so it gets the same local-to-UTC conversion.
		/// </summary>
		public virtual Nullable<System.DateTime> LastModifiedDateNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.DateTime>>(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					object value = Row["LastModifiedDate"];
					// The DBNull check runs on the raw column, so a null result means the column
					// is empty, not that it holds MinValue.
					if (value == DBNull.Value)
						return null;

					else return LastModifiedDate;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					if (value == null)
						Row["LastModifiedDate"] = DBNull.Value;

					else LastModifiedDate = (System.DateTime)value;
				});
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
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion
		
		#region Foreign key accessors
		#endregion
		
		#region ISupportInitialize
		/// <summary>
		/// An unknown property name reports false, meaning not null, rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{			
			// The whole switch runs inside one read lock, so each case tests the row while it is
			// held.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "PatientConnectUsageUid":
					// Each case compares the raw row value to DBNull, so a stored Guid.Empty or
					// MinValue counts as present.
					return this.Row["PatientConnectUsageUid"] == System.DBNull.Value;
					
					case "AccountSid":
					return this.Row["AccountSid"] == System.DBNull.Value;
					
					case "StartDate":
					return this.Row["StartDate"] == System.DBNull.Value;
					
					case "EndDate":
					return this.Row["EndDate"] == System.DBNull.Value;
					
					case "Category":
					return this.Row["Category"] == System.DBNull.Value;
					
					case "Description":
					return this.Row["Description"] == System.DBNull.Value;
					
					case "CountUnit":
					return this.Row["CountUnit"] == System.DBNull.Value;
					
					case "Count":
					return this.Row["Count"] == System.DBNull.Value;
					
					case "UsageUnit":
					return this.Row["UsageUnit"] == System.DBNull.Value;
					
					case "Usage":
					return this.Row["Usage"] == System.DBNull.Value;
					
					case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == System.DBNull.Value;
					
					case "LastModifiedByUid":
					return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Only the key, account, period, category and description must be present. Counts, units
		/// and the modified fields are optional.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The checks run in this order and stop at the first DBNull column.
				if (this.Row["PatientConnectUsageUid"] == System.DBNull.Value) return false;
				if (this.Row["AccountSid"] == System.DBNull.Value) return false;
				if (this.Row["StartDate"] == System.DBNull.Value) return false;
				if (this.Row["EndDate"] == System.DBNull.Value) return false;
				if (this.Row["Category"] == System.DBNull.Value) return false;
				if (this.Row["Description"] == System.DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// The two GUID properties are returned without a DBNull check, while every other column
		/// gives null for DBNull.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientConnectUsageUid":
					return this.PatientConnectUsageUid;

				case "AccountSid":
					// The raw DBNull test comes before the typed getter, so a missing value gives
					// null rather than a typed default.
					if (this.Row["AccountSid"] == System.DBNull.Value) return null;
					return this.AccountSid;

				case "StartDate":
					if (this.Row["StartDate"] == System.DBNull.Value) return null;
					return this.StartDate;

				case "EndDate":
					if (this.Row["EndDate"] == System.DBNull.Value) return null;
					return this.EndDate;

				case "Category":
					if (this.Row["Category"] == System.DBNull.Value) return null;
					return this.Category;

				case "Description":
					if (this.Row["Description"] == System.DBNull.Value) return null;
					return this.Description;

				case "CountUnit":
					if (this.Row["CountUnit"] == System.DBNull.Value) return null;
					return this.CountUnit;

				case "Count":
					if (this.Row["Count"] == System.DBNull.Value) return null;
					// A present count is returned boxed as Int32.
					return this.Count;

				case "UsageUnit":
					if (this.Row["UsageUnit"] == System.DBNull.Value) return null;
					return this.UsageUnit;

				case "Usage":
					if (this.Row["Usage"] == System.DBNull.Value) return null;
					return this.Usage;

				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					// A present value is returned in local time, through the LastModifiedDate
					// getter.
					return this.LastModifiedDate;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				default:
					// Names outside this entity's columns are left to the base implementation.
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// For the GUID properties, null is stored as Guid.Empty rather than DBNull. For every
		/// other property, null writes DBNull under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PatientConnectUsageUid":
					// Convert.ChangeType returns a value that is already a Guid unchanged. A GUID
					// passed as a string throws InvalidCastException, because string cannot
					// convert to Guid this way.
					this.PatientConnectUsageUid = (System.Guid)Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;
					case "AccountSid":
					if (value == null)
					{
						// The DBNull write happens under the write lock and the case ends, so the
						// AccountSid setter is never called with null.
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["AccountSid"] = DBNull.Value);
						break;
					}
					this.AccountSid = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
					case "StartDate":
					if (value == null)
					{
						// Null clears the column directly, so the setter's UTC conversion is not
						// involved.
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["StartDate"] = DBNull.Value);
						break;
					}
					// Convert.ChangeType accepts any convertible value, such as a string, and
					// fails if it cannot be converted.
					this.StartDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
					case "EndDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["EndDate"] = DBNull.Value);
						break;
					}
					// A non-null value gets the same conversion as StartDate: parsing through
					// Convert.ChangeType, then the setter's UTC rule.
					this.EndDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
					case "Category":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Category"] = DBNull.Value);
						break;
					}
					this.Category = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
					case "Description":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Description"] = DBNull.Value);
						break;
					}
					this.Description = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
					case "CountUnit":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["CountUnit"] = DBNull.Value);
						break;
					}
					this.CountUnit = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
					case "Count":
					if (value == null)
					{
						// Null clears the count under the write lock, matching what CountNull's
						// setter does.
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Count"] = DBNull.Value);
						break;
					}
					// A value outside the Int32 range or in a non-numeric form makes
					// Convert.ChangeType throw, so the column is left unchanged.
					this.Count = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
					case "UsageUnit":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["UsageUnit"] = DBNull.Value);
						break;
					}
					this.UsageUnit = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
					case "Usage":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Usage"] = DBNull.Value);
						break;
					}
					// The same Int32 conversion rule as Count. For example, a long of 5 stores 5,
					// and a long above Int32.MaxValue throws OverflowException.
					this.Usage = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
					case "LastModifiedDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					// After conversion the setter stores the value in UTC, unless it is MinValue.
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
					case "LastModifiedByUid":
					// Same Guid rule as the key: null becomes Guid.Empty, and only a real Guid
					// value converts.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				default:
					// Unknown names go to the base implementation, so this method raises no error
					// for them itself.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	} 
}
