/*
 * Holds one OptOut record on top of a DataRow, exposing each column as a typed property and also
 * by name through GetProperty and SetProperty. Typed accessors go through GetRowValue and
 * SetRowValue. The constructor and the by-name null paths write Row directly inside the context's
 * EntityObjectLock, keyed by emap.TableName. LastModifiedDate is kept in UTC in the row and shown
 * as local time.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.XPath;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class OptOutBase : Neo.Framework.EntityObject<OptOut>
	{
		public OptOutBase(DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
			// Defaults are filled only for a newly created object, and only into columns that are
			// still DBNull, so a key or date already placed in the row is kept.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => 
				{
					if (Row["OptOutUid"] == System.DBNull.Value)
					{
						Row["OptOutUid"] = System.Guid.NewGuid();
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
		}
		
		public virtual System.Guid OptOutUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("OptOutUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("OptOutUid", value, true);
			}
		}
				
		public virtual System.String EmailAddress
		{
			get
			{
				return this.GetRowValue<System.String>("EmailAddress", true);
			}
			set
			{
				this.SetRowValue<System.String>("EmailAddress", value, true);
			}
		}
				
		public virtual System.String AccessCode
		{
			get
			{
				return this.GetRowValue<System.String>("AccessCode", false);
			}
			set
			{
				this.SetRowValue<System.String>("AccessCode", value, false);
			}
		}
				
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var result = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue passes through unshifted, so an unset date reads back as MinValue; any
				// other value is converted from the stored UTC, e.g. 08:00 stored reads as 10:00
				// in a UTC+2 zone.
				return result == System.DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
				var result = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
				// Mirror of the getter: 10:00 set in a UTC+2 zone is written as 08:00, while
				// MinValue is stored as is so it still reads back as unset.
				this.SetRowValue<System.DateTime>("LastModifiedDate", result == System.DateTime.MinValue ? result : result.ToUniversalTime(), true);
			}
		}
				
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => 
			{
				// Only the five mapped columns are checked; any other name returns false without
				// asking the base class.
				switch (propName)
				{
					case "OptOutUid":
						return (Row["OptOutUid"] == System.DBNull.Value);
					case "EmailAddress":
						return (Row["EmailAddress"] == System.DBNull.Value);
					case "AccessCode":
						return (Row["AccessCode"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
				}
				return false;
			});
		}
		
		public override bool IsComplete
		{
			get
			{
				// Only the key and EmailAddress are checked, so the object counts as complete even
				// when the other three columns are DBNull.
				return Row["OptOutUid"] != System.DBNull.Value && Row["EmailAddress"] != System.DBNull.Value;
			}
		}
		
		#region PropertyGetSet
		
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "OptOutUid":
					return this.OptOutUid;
				case "EmailAddress":
					// Nullable columns are tested for DBNull here so callers get null rather than
					// the typed getter's result; the two Guid columns have no such check.
					if (Row["EmailAddress"] == System.DBNull.Value) return null;
					return this.EmailAddress;
				case "AccessCode":
					if (Row["AccessCode"] == System.DBNull.Value) return null;
					return this.AccessCode;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "OptOutUid":
					// Null becomes Guid.Empty, not DBNull. Guid is not IConvertible, so
					// Convert.ChangeType accepts a Guid as is but throws for a string form of one.
					OptOutUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "EmailAddress":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["EmailAddress"] = System.DBNull.Value);
						return;
					}
					EmailAddress = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					return;
				case "AccessCode":
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// typed setter; other values go through Convert.ChangeType, so 42 is stored as
					// "42".
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["AccessCode"] = System.DBNull.Value);
						return;
					}
					AccessCode = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["LastModifiedDate"] = System.DBNull.Value);
						return;
					}
					LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
		#endregion //  end PropertyGetSet

	}
}
