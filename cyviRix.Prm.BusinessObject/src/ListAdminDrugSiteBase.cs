/*
 * Wraps one ListAdminDrugSite DataRow as a typed entity. Each property reads or writes its
 * same-named column through GetRowValue and SetRowValue, and the string-keyed GetProperty,
 * SetProperty and IsDBNullValue reach the same columns by name. The constructor, IsDBNullValue and
 * SetProperty's null branches touch the row directly, and they do so inside the context's
 * EntityObjectLock, keyed by the table name taken from emap. LastModifiedDate is kept in UTC in
 * the row and shown in local time by its property, and both by-name methods go through that
 * property, so they see the same conversion.
 */
using System;
using System.Linq;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

// File generated from DatabaseMappingFile: Neo, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null
namespace cyviRix.Prm.BusinessObject
{
	#region ListAdminDrugSite <=> EntityObject

	[ExcludeFromCodeCoverage()]
	public class ListAdminDrugSiteBase : EntityObject<ListAdminDrugSite>
	{
		/// <summary>
		/// Fills defaults under a write lock only for rows the framework marks as newly created;
		/// rows that arrive already loaded are left as they are.
		/// </summary>
		public ListAdminDrugSiteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only while the column is still DBNull, so a value
					// put on the row before construction survives; Name and the optional columns
					// get no default at all.
					if (Row["AdminDrugSiteUid"] == DBNull.Value)
						Row["AdminDrugSiteUid"] = System.Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					// The stamp is taken in UTC, matching how the LastModifiedDate property stores
					// and converts the value.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
		}

		public virtual System.Guid AdminDrugSiteUid
		{
			get { return GetRowValue<System.Guid>("AdminDrugSiteUid", false); }
			set { SetRowValue<System.Guid>("AdminDrugSiteUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		public virtual short DisplayOrder
		{
			get { return GetRowValue<short>("DisplayOrder", true); }
			set { SetRowValue<short>("DisplayOrder", value, true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Reads the UTC row value and returns it in local time. DateTime.MinValue is passed
		/// through untouched, so it stays recognisable as unset instead of shifting by the zone
		/// offset. Example: in a UTC+2 zone, a stored 10:00 reads back as 12:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (dt != System.DateTime.MinValue)
					return dt.ToLocalTime();
				return dt;
			}
			set
			{
				// Mirrors the getter: MinValue is stored as is, and any other time is converted to
				// UTC first, so 12:00 set in a UTC+2 zone is stored as 10:00.
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Tests the named column for DBNull under a read lock; a name not listed here returns
		/// false rather than throwing, so an unknown name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
					case "AdminDrugSiteUid":
						return Row["AdminDrugSiteUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when all five checked columns hold values; ExternalID, Notes, LastModifiedDate
		/// and LastModifiedByUid are not part of the test.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["AdminDrugSiteUid"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["DisplayOrder"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns boxed values by column name, mapping DBNull to null for the columns checked
		/// here. The two Guid columns go straight to their typed getters, and unknown names fall
		/// through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AdminDrugSiteUid":
					return AdminDrugSiteUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == DBNull.Value)
						return null;
					return Name;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
						return null;
					return DisplayOrder;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					// Goes through the property, so the value returned is in local time.
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a column by name from an untyped value. For most columns, null writes DBNull to the
		/// row under a write lock and bypasses the typed setter; the two Guid columns instead turn
		/// null into Guid.Empty. Other values pass through Convert.ChangeType, so a string "7"
		/// becomes the short 7, while 40000 for a short column throws OverflowException and an
		/// unconvertible type throws InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "AdminDrugSiteUid":
					AdminDrugSiteUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
						return;
					}
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Name"] = DBNull.Value);
						return;
					}
					Name = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "DisplayOrder":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
						return;
					}
					DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						return;
					}
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						return;
					}
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value);
						return;
					}
					Notes = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					// Uses the property setter so the UTC conversion is applied.
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
	}
	#endregion ListAdminDrugSite <=> EntityObject
}
