/*
 * Wraps one DataRow of the GarvivexListCitizenship table in typed properties, for the generated
 * GarvivexListCitizenship class to derive from. A newly created row gets defaults for its key,
 * Inactive, UserDefined and LastModifiedDate inside the table's write lock. Rows loaded from
 * storage are left untouched. The typed properties go through GetRowValue and SetRowValue.
 * GetProperty and SetProperty add access by name, turning DBNull into null and back.
 * LastModifiedDate is stored in UTC and shown in local time.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class GarvivexListCitizenshipBase : EntityObject<GarvivexListCitizenship>
	{
		public GarvivexListCitizenshipBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
	
			// Each default is written only while the column still holds DBNull, so a value set
			// before this point is kept.
			if (IsCreated)
			{
				// All four defaults are written inside one write-lock call keyed by the table
				// name.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
	
					if (Row["CitizenshipUid"] == DBNull.Value)
						Row["CitizenshipUid"] = Guid.NewGuid();
		
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
		
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
		
					// Stored as UTC without conversion, the same form the LastModifiedDate setter
					// produces.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
		
				});
			}
		}
	
		
		public virtual System.Guid CitizenshipUid
		{
			get { return GetRowValue<System.Guid>("CitizenshipUid", false); }
			set { SetRowValue<System.Guid>("CitizenshipUid", value, true); }
		}
		
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}
		
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				DateTime dtLastModifiedDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue passes through unconverted in both directions, so the empty
				// value is never shifted by a time-zone offset. For example, at UTC+2 a stored
				// 12:00 reads as 14:00 local, and setting 14:00 local stores 12:00.
				return dtLastModifiedDate == DateTime.MinValue ? dtLastModifiedDate : dtLastModifiedDate.ToLocalTime();
			}
			set 
			{
				DateTime dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats a value of Unspecified kind as local time and leaves a
				// Utc-kind value as it is.
				SetRowValue<System.DateTime>("LastModifiedDate", (dateTime == DateTime.MinValue) ? dateTime : dateTime.ToUniversalTime(), true); 
			}
		}
	
	
		public override bool IsDBNullValue(string propName)
		{
			// The row is read under the table's read lock; an unknown propName returns false
			// instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
	
				case "CitizenshipUid":
					return Row["CitizenshipUid"] == DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "Name":
					return Row["Name"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				default:
					return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Any of these four columns holding DBNull makes the object incomplete. The
				// constructor fills the key, Inactive and UserDefined on a new row, so such a row
				// becomes complete once Name is set.
				return Row["CitizenshipUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value
					&& true;
			}
		}

		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull. The two Guid properties skip that check and
			// go straight to their getters. Unknown names go to the base class.
			switch (propName)
			{
	
			case "CitizenshipUid":
				return CitizenshipUid;
			case "ExternalID":
				return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
			case "Inactive":
				// The (object) cast gives the conditional a common type with null, so the bool is
				// boxed.
				return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
			case "Name":
				return Row["Name"] == DBNull.Value ? null : Name;
			case "Notes":
				return Row["Notes"] == DBNull.Value ? null : Notes;
			case "UserDefined":
				return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			default:
				return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			// A null value writes DBNull directly under the write lock, skipping the typed setter,
			// except for the two Guid properties, where null becomes Guid.Empty. Other values go
			// through Convert.ChangeType, so "7" for UserDefined becomes 7, while "abc" throws.
			switch (propName)
			{
	
			case "CitizenshipUid":
				this.CitizenshipUid = (System.Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(System.Guid));
				break;
			case "ExternalID":
				if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                    {
                        return Row["ExternalID"] = DBNull.Value;
                    });
				else
					this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			case "Inactive":
				if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                    {
                        return Row["Inactive"] = DBNull.Value;
                    });
				else
					this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "Name":
				// Clearing Name to DBNull makes IsComplete false again.
				if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                    {
                        return Row["Name"] = DBNull.Value;
                    });
				else
					this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			case "Notes":
				if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                    {
                        return Row["Notes"] = DBNull.Value;
                    });
				else
					this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			case "UserDefined":
				if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                    {
                        return Row["UserDefined"] = DBNull.Value;
                    });
				else
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
			case "LastModifiedByUid":
				this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                    {
                        return Row["LastModifiedDate"] = DBNull.Value;
                    });
				else
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	
	
	}
}
