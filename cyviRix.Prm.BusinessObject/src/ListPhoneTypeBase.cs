/*
 * Wraps one DataRow of a phone type table and exposes its nine columns as typed properties, plus
 * name-based GetProperty, SetProperty and IsDBNullValue. For a newly created row, the constructor
 * fills defaults into columns still DBNull, under a write lock keyed by emap.TableName; the read
 * and write paths also take that table's lock. LastModifiedDate is stored in UTC and shown in
 * local time, and SetProperty turns a null value into DBNull for the nullable columns.
 */
using System;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Object class for imdGraph object ListPhoneType.
	/// </summary>
	/// <remarks>
	/// Auto generated from BusinessObjectBase.t4 on 2025-11-03 20:31:01
    /// GENERATED CODE.  CHANGES TO THIS FILE WILL BE LOST ON NEXT GENERATION
    /// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPhoneTypeBase : EntityObject<ListPhoneType>
	{
		/// <summary>
		/// Defaults are written only when IsCreated is true, and only into columns that are DBNull,
		/// so values the row already holds are kept. A fresh row thus gets a new Guid key, false
		/// for both flags, the current UTC time and UserDefined 1, while Name stays DBNull.
		/// </summary>
		public ListPhoneTypeBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["PhoneTypeUid"] == DBNull.Value)
						Row["PhoneTypeUid"] = System.Guid.NewGuid();
					if (Row["SmsEnabledDefault"] == DBNull.Value)
						Row["SmsEnabledDefault"] = false;
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					// Stored as UTC so that the LastModifiedDate getter, which converts to local
					// time, reads it back correctly.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
				});
			}
		}

		/// <summary>
		/// Typed property for PhoneTypeUid
		/// </summary>
		public virtual System.Guid PhoneTypeUid
		{
			get { return GetRowValue<System.Guid>("PhoneTypeUid", false); }
			set { SetRowValue<System.Guid>("PhoneTypeUid", value); }
		}

		/// <summary>
		/// Typed property for ExternalID
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// Typed property for Name
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value); }
		}

		/// <summary>
		/// Typed property for Notes
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Typed property for SmsEnabledDefault
		/// </summary>
		public virtual bool SmsEnabledDefault
		{
			get { return GetRowValue<bool>("SmsEnabledDefault", true); }
			set { SetRowValue<bool>("SmsEnabledDefault", value); }
		}

		/// <summary>
		/// Typed property for Inactive
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value); }
		}

		/// <summary>
		/// Typed property for LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Typed property for LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unconverted. Any other value is turned to local
			// time, and ToLocalTime treats an Unspecified kind as UTC.
			get
			{
				DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);

				if (value != DateTime.MinValue)
				{
					value = value.ToLocalTime();
				}

				return value;
			}
			set
			{
				// Converts local time to UTC before storing; MinValue is stored unchanged. For
				// example, 14:00 entered on a machine at UTC+2 is stored as 12:00 and read back as
				// 14:00.
				DateTime convertedValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				if (convertedValue != DateTime.MinValue)
				{
					convertedValue = convertedValue.ToUniversalTime();
				}
				SetRowValue<System.DateTime>("LastModifiedDate", convertedValue);
			}
		}

		/// <summary>
		/// Typed property for UserDefined
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value); }
		}

		/// <summary>
		/// Is the column value DB Null?
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Reads under the table's read lock; a name not listed returns false rather than
			// throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PhoneTypeUid":
					{
						return Row["PhoneTypeUid"] == DBNull.Value;
					}
					case "ExternalID":
					{
						return Row["ExternalID"] == DBNull.Value;
					}
					case "Name":
					{
						return Row["Name"] == DBNull.Value;
					}
					case "Notes":
					{
						return Row["Notes"] == DBNull.Value;
					}
					case "SmsEnabledDefault":
					{
						return Row["SmsEnabledDefault"] == DBNull.Value;
					}
					case "Inactive":
					{
						return Row["Inactive"] == DBNull.Value;
					}
					case "LastModifiedByUid":
					{
						return Row["LastModifiedByUid"] == DBNull.Value;
					}
					case "LastModifiedDate":
					{
						return Row["LastModifiedDate"] == DBNull.Value;
					}
					case "UserDefined":
					{
						return Row["UserDefined"] == DBNull.Value;
					}
					default:
					{
						return false;
					}
				}
			});
		}

		/// <summary>
		/// Returns whether or not the business object values
		/// are valid for committing to the database.
		/// THERE ARE NO BROKEN RULES OR REQUIRED PROPERTIES
		/// THAT ARE MISSING
		/// </summary>
		public override bool IsComplete
		{
			// Checks the five columns that must not be DBNull; ExternalID, Notes,
			// LastModifiedByUid and LastModifiedDate may be null. A new object passes only once
			// Name is set, since the constructor gives Name no default.
			get
			{
				return Row["PhoneTypeUid"] != DBNull.Value
						&& Row["Name"] != DBNull.Value
						&& Row["SmsEnabledDefault"] != DBNull.Value
						&& Row["Inactive"] != DBNull.Value
						&& Row["UserDefined"] != DBNull.Value;

			}
		}

		/// <summary>
		/// Generic property getter that can be used
		/// instead of the strongly typed properties.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Returns the typed property boxed as object. For the columns checked here, DBNull
			// becomes null instead of the type's default; LastModifiedDate comes back in local
			// time through its getter, and unknown names go to the base class.
			switch (propName)
			{
				case "PhoneTypeUid":
				{
					return PhoneTypeUid;
				}
				case "ExternalID":
				{
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				}
				case "Name":
				{
					if (Row["Name"] == DBNull.Value)
						return null;
					return Name;
				}
				case "Notes":
				{
					if (Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				}
				case "SmsEnabledDefault":
				{
					if (Row["SmsEnabledDefault"] == DBNull.Value)
						return null;
					return SmsEnabledDefault;
				}
				case "Inactive":
				{
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				}
				case "LastModifiedByUid":
				{
					return LastModifiedByUid;
				}
				case "LastModifiedDate":
				{
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
				}
				case "UserDefined":
				{
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				}
				default:
				{
					return base.GetProperty(propName);
				}
			}
		}

		/// <summary>
		/// Generic property setter that can be used
		/// instead of the strongly typed properties.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			// A null value writes DBNull straight into the row under the write lock, bypassing the
			// typed setter. Other values are converted with Convert.ChangeType and go through the
			// typed property: the string "true" becomes a bool, and the int 2 becomes Int16 2.
			switch (propName)
			{
				case "PhoneTypeUid":
				{
					// A null value becomes Guid.Empty here rather than DBNull; the same holds for
					// LastModifiedByUid below.
					PhoneTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}
				case "ExternalID":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (String)Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "Name":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (String)Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "Notes":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (String)Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "SmsEnabledDefault":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SmsEnabledDefault"] = DBNull.Value);
					else
						SmsEnabledDefault = (Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				}
				case "Inactive":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				}
				case "LastModifiedByUid":
				{
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}
				case "LastModifiedDate":
				{
					// A non-null value passes through the LastModifiedDate setter, so it is
					// treated as local time and stored in UTC.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				}
				case "UserDefined":
				{
					// Convert.ChangeType throws OverflowException for a value outside the Int16
					// range, such as 40000.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				}
				default:
				{
					// Names this class does not define are handled by the base class.
					base.SetProperty(propName, value);
					break;
				}
			}
		}

	}
}
