/*
 * Wraps one DataRow of the EmailUnsubscribeGroup table as a typed entity, exposing each column
 * both as a property and through the name-based GetProperty and SetProperty pair. When a row is
 * newly created, Type, Inactive, LastModifiedDate and UserDefined get default values inside a
 * write lock keyed by the table name. SetProperty's null-to-DBNull writes take that same lock, and
 * IsDBNullValue reads under a read lock with the same key. GetProperty and SetProperty dispatch on
 * the column name and hand unknown names to the base class, so both must stay in step with the
 * typed properties. LastModifiedDate is held in UTC in the row and shown in local time through its
 * property.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object base class for EmailUnsubscribeGroup.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailUnsubscribeGroupBase : EntityObject<EmailUnsubscribeGroup>
	{
		/// <summary>
		/// Creates an instance from Neo.Framework.EntityObject that is wrapping aRow.
		/// </summary>
		public EmailUnsubscribeGroupBase(global::System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, and only to columns still holding
			// DBNull, so a value already in the row is never overwritten.
			if (IsCreated)
			{
				// The lock key is the table name, the same key used by SetProperty's DBNull writes
				// and IsDBNullValue's read lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// Type defaults to 0, which is Types.Undefined.
					if (Row["Type"] == global::System.DBNull.Value)
						Row["Type"] = (short)0;
							if (Row["Inactive"] == global::System.DBNull.Value)
						Row["Inactive"] = (bool)false;
							// Stored as UTC; the LastModifiedDate property converts it to local
							// time on read.
							if (Row["LastModifiedDate"] == global::System.DBNull.Value)
						Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
							// A created group defaults to UserDefined 1, while Inactive defaults
							// to false.
							if (Row["UserDefined"] == global::System.DBNull.Value)
						Row["UserDefined"] = (short)1;
							});
			}
		}

		public virtual Guid EmailUnsubscribeGroupUid
		{
			get { return GetRowValue<global::System.Guid>("EmailUnsubscribeGroupUid", false); }
			set { SetRowValue<global::System.Guid>("EmailUnsubscribeGroupUid", value, true); }
		}
		public virtual string Name
		{
			get { return GetRowValue<global::System.String>("Name", true); }
			set { SetRowValue<global::System.String>("Name", value, true); }
		}
		public virtual string Description
		{
			get { return GetRowValue<global::System.String>("Description", true); }
			set { SetRowValue<global::System.String>("Description", value, true); }
		}
		/// <summary>
		/// Backed by the Int16 Type column; Types uses short as its underlying type, so values map
		/// one to one, e.g. a stored 2 reads as PatientStatement.
		/// </summary>
		public virtual EmailUnsubscribeGroupBase.Types Type
		{
			get { return GetRowValue<EmailUnsubscribeGroupBase.Types>("Type", true); }
			set { SetRowValue<EmailUnsubscribeGroupBase.Types>("Type", value, true); }
		}
		public virtual string ReferenceId
		{
			get { return GetRowValue<global::System.String>("ReferenceId", false); }
			set { SetRowValue<global::System.String>("ReferenceId", value, false); }
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<global::System.Boolean>("Inactive", true); }
			set { SetRowValue<global::System.Boolean>("Inactive", value, true); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC, so the getter converts to local time, but DateTime.MinValue is
			// returned unchanged rather than shifted; with the machine at UTC+2 a stored 08:00
			// reads as 10:00.
			get { DateTime value = GetRowValue<global::System.DateTime>("LastModifiedDate", true); return ((value == DateTime.MinValue) ? value : value.ToLocalTime()); }
			set {
				// Mirror of the getter: a local 10:00 at UTC+2 is stored as 08:00, while MinValue
				// is stored as is; a value whose Kind is already Utc is left unchanged by
				// ToUniversalTime.
				DateTime localValue=(DateTime)Convert.ChangeType(value, typeof(DateTime));SetRowValue<global::System.DateTime>("LastModifiedDate", (localValue==DateTime.MinValue) ? localValue : localValue.ToUniversalTime(), true);
				}
		}
		public virtual short UserDefined
		{
			get { return GetRowValue<global::System.Int16>("UserDefined", true); }
			set { SetRowValue<global::System.Int16>("UserDefined", value, true); }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Runs under the table's read lock; a name that is not one of the nine columns returns
			// false instead of going to the base class.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "EmailUnsubscribeGroupUid": return (Row["EmailUnsubscribeGroupUid"] == global::System.DBNull.Value);
					case "Name": return (Row["Name"] == global::System.DBNull.Value);
					case "Description": return (Row["Description"] == global::System.DBNull.Value);
					case "Type": return (Row["Type"] == global::System.DBNull.Value);
					case "ReferenceId": return (Row["ReferenceId"] == global::System.DBNull.Value);
					case "Inactive": return (Row["Inactive"] == global::System.DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == global::System.DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == global::System.DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == global::System.DBNull.Value);
default: return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Only these six columns must be non-null, so ReferenceId, LastModifiedByUid and
				// LastModifiedDate may be DBNull and the object still counts as complete; the
				// trailing true only closes the && chain.
				return (Row["EmailUnsubscribeGroupUid"] != global::System.DBNull.Value &&
					Row["Name"] != global::System.DBNull.Value &&
					Row["Description"] != global::System.DBNull.Value &&
					Row["Type"] != global::System.DBNull.Value &&
					Row["Inactive"] != global::System.DBNull.Value &&
					Row["UserDefined"] != global::System.DBNull.Value &&
				  true);
			}
		}

		/// <summary>
		/// Strongly typed get property accessor
		/// </summary>
		/// <param name="propName">The name of the property to get.</param>
		/// <returns>Value of the property or property relation.</returns>
		public override object GetProperty(string propName)
		{
			// Most columns return null for DBNull and otherwise take the typed property's value,
			// so LastModifiedDate comes back in local time.
			switch (propName)
			{
				// The Guid columns skip the DBNull check and return the typed getter's value
				// directly.
				case "EmailUnsubscribeGroupUid": return this.EmailUnsubscribeGroupUid;
				case "Name": return (Row["Name"] == global::System.DBNull.Value) ? null : (object)this.Name;
				case "Description": return (Row["Description"] == global::System.DBNull.Value) ? null : (object)this.Description;
				case "Type": return (Row["Type"] == global::System.DBNull.Value) ? null : (object)this.Type;
				case "ReferenceId": return (Row["ReferenceId"] == global::System.DBNull.Value) ? null : (object)this.ReferenceId;
				case "Inactive": return (Row["Inactive"] == global::System.DBNull.Value) ? null : (object)this.Inactive;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == global::System.DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "UserDefined": return (Row["UserDefined"] == global::System.DBNull.Value) ? null : (object)this.UserDefined;

				default:
					// Any other name is resolved by the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Strongly typed set property accessor, do not call this publicly!
		/// </summary>
		/// <param name="propName">The name of the property to set, do not call this directly.</param>
		/// <param name="value">Value to set.</param>
		public override void SetProperty(string propName, object value)
		{
			// A null value writes DBNull straight into the row under the table's write lock,
			// bypassing the typed setter. Any other value is converted with Convert.ChangeType and
			// assigned through the property, which throws for an unconvertible value such as the
			// string "abc" for UserDefined.
			switch (propName)
			{
				case "EmailUnsubscribeGroupUid":
					// Null becomes Guid.Empty here rather than DBNull before it is assigned.
					this.EmailUnsubscribeGroupUid = (global::System.Guid)Convert.ChangeType(value == null ? (object)global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["Name"] = global::System.DBNull.Value); });
					else
						this.Name = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
					break;
				case "Description":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["Description"] = global::System.DBNull.Value); });
					else
						this.Description = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
					break;
				case "Type":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["Type"] = global::System.DBNull.Value); });
					else
						this.Type = (global::cyviRix.Prm.BusinessObject.EmailUnsubscribeGroupBase.Types)Convert.ChangeType(value, typeof(global::System.Int16));
					break;
				case "ReferenceId":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["ReferenceId"] = global::System.DBNull.Value); });
					else
						this.ReferenceId = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["Inactive"] = global::System.DBNull.Value); });
					else
						this.Inactive = (global::System.Boolean)Convert.ChangeType(value, typeof(global::System.Boolean));
					break;
				case "LastModifiedByUid":
					// As with the key, null is converted to Guid.Empty and assigned rather than
					// written as DBNull.
					this.LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value == null ? (object)global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["LastModifiedDate"] = global::System.DBNull.Value); });
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["UserDefined"] = global::System.DBNull.Value); });
					else
						this.UserDefined = (global::System.Int16)Convert.ChangeType(value, typeof(global::System.Int16));
					break;
default:
					// Unknown names are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}

		/// <summary>
		/// Values of the Type column. Undefined (0) is the constructor default, and the Int16
		/// column must hold one of these numbers for Type to read as a named member.
		/// </summary>
		public enum Types : short
		{
			Undefined = 0,
			PatientMarketing = 1,
			PatientStatement = 2,
			PatientPortalMessaget = 3,
			PatientMessage = 4
		}
}
}
