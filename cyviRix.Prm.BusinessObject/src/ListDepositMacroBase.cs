#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	
	/// <summary>
	/// Base class to all ListDepositMacro objects.
	/// </summary>
	/// <remarks>
	/// Do not change this file!
	/// This class is generated from a template that is shared for all objects.
	/// If you are in need of adding additionel methods, do so in
	/// the <see cref="ListDepositMacro"/> class.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListDepositMacroBase : EntityObject<ListDepositMacro>
	{
		private readonly DepositRelation _DepositDepositMacro;
		
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ListDepositMacroBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for rows created in this context; rows loaded from the
			// database keep whatever they hold, including DBNull.
			if (IsCreated)
			{
				// The write lock is keyed on the table name, so every object of this table shares
				// it while the defaults go in.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						// Each default is written only when the column is still DBNull, so a value
						// set on the row before construction is kept.
						if (Row["DepositMacroUid"] == System.DBNull.Value)
						{
							Row["DepositMacroUid"] = Guid.NewGuid();
						}
						if (Row["AppointmentRequired"] == System.DBNull.Value)
						{
							Row["AppointmentRequired"] = false;
						}
						if (Row["Inactive"] == System.DBNull.Value)
						{
							Row["Inactive"] = false;
						}
						if (Row["UserDefined"] == System.DBNull.Value)
						{
							// UserDefined is a short column; new records default to 1.
							Row["UserDefined"] = 1;
						}
						if (Row["LastModifiedDate"] == System.DBNull.Value)
						{
							// Stored in UTC; the LastModifiedDate getter converts it to local time
							// on read.
							Row["LastModifiedDate"] = DateTime.UtcNow;
						}
					
					});
			}
			// The relation is built after the defaults so that its key, DepositMacroUid, already
			// holds a Guid for new rows.
			_DepositDepositMacro = new DepositRelation(this, "DepositDepositMacro", System.Data.Rule.None, System.Data.Rule.None);
			// Registered under the same name the map uses in GetRelationInfos; the two names must
			// stay equal or the lookup fails.
			AddRelation<Deposit>("DepositDepositMacro", EntityMap.GetRelationInfo("DepositDepositMacro"), _DepositDepositMacro);
		}
		
		
		/// <summary>
		/// Primary key. A new row gets a fresh Guid in the constructor when none was supplied.
		/// </summary>
		public virtual System.Guid DepositMacroUid
		{
			get
			{
				return GetRowValue<System.Guid>("DepositMacroUid");
			}
			set
			{
				SetRowValue<System.Guid>("DepositMacroUid", value, true);
			}
		}
		
		
		/// <summary>
		/// Used for import and export
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID");
			}
			set
			{
				SetRowValue<string>("ExternalID", value);
			}
		}
		
		
		/// <summary>
		/// Deposit macro name
		/// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}
		
		
		public virtual System.Boolean AppointmentRequired
		{
			get
			{
				return GetRowValue<System.Boolean>("AppointmentRequired", true);
			}
			set
			{
				SetRowValue<System.Boolean>("AppointmentRequired", value, true);
			}
		}
		
		
		/// <summary>
		/// Designates if this entry should be shown on active forms or not.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		
		
		/// <summary>
		/// Determines if the record is user defined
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
		
		
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes");
			}
			set
			{
				SetRowValue<System.String>("Notes", value);
			}
		}
		
		
		/// <summary>
		/// Last modification date of record.
		/// Is refreshed on insert and update.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// In classes generated for MySql ToLocalTime() fails if the UTC DateTime equals DateTime.MinValue,
				// because the result indicies an overflow.
				DateTime res = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue passes through unchanged as the "not set" value, so it never
				// shifts by the local offset.
				return res == DateTime.MinValue ? res : res.ToLocalTime();
			}
			set
			{
				// The value is already a DateTime; this conversion has no effect beyond a copy.
				DateTime result = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// In classes generated for MySql ToUniversalTime() fails if the source DateTime equals DateTime.MinValue,
				// because the result indicies an overflow.
				SetRowValue<DateTime>("LastModifiedDate", result == DateTime.MinValue ? result : result.ToUniversalTime(), true);
			}
		}
		
		
		/// <summary>
		/// Gets reference to relation
		/// </summary>
		public DepositRelation DepositDepositMacro
		{
			get
			{
				return _DepositDepositMacro;
			}
		}
		
		
		/// <summary>
		/// Checks if property is DBNull.
		/// </summary>
		/// <returns>True if the property has a DBNull value, otherwise False.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names give false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "DepositMacroUid" ? Row["DepositMacroUid"] == System.DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value :
				propName == "Name" ? Row["Name"] == System.DBNull.Value :
				propName == "AppointmentRequired" ? Row["AppointmentRequired"] == System.DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
				propName == "Notes" ? Row["Notes"] == System.DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value : false);
		}
		
		
		/// <summary>
		/// Determines if all non-nullable columns are initialized.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is left out here, though the map lists it as required; a new
				// row always gets it from the constructor default.
				return Row["DepositMacroUid"] != System.DBNull.Value &&
				Row["Name"] != System.DBNull.Value &&
				Row["AppointmentRequired"] != System.DBNull.Value &&
				Row["Inactive"] != System.DBNull.Value &&
				Row["UserDefined"] != System.DBNull.Value;
			}
		}
		
		/// <summary>
		/// Method to get property value from a property Name.
		/// </summary>
		/// <param name="propName">Property to get value from.</param>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// DepositMacroUid is the only case with no DBNull check; it reads through the
				// typed getter.
				case "DepositMacroUid":
					return DepositMacroUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value)
						return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == System.DBNull.Value)
						return null;
					return Name;
				case "AppointmentRequired":
					if (Row["AppointmentRequired"] == System.DBNull.Value)
						return null;
					return AppointmentRequired;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value)
						return null;
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value)
						return null;
					return UserDefined;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value)
						return null;
					return Notes;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					return LastModifiedDate;
			}
			// Names not handled here are passed to the base class.
			return base.GetProperty(propName);
		}
		
		
		/// <summary>
		/// Method to set property value from a property Name.
		/// </summary>
		/// <param name="propName">Property to be set.</param>
		/// <param name="value">Value to set property to.</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "DepositMacroUid":
					// A null value becomes Guid.Empty instead of DBNull, so the key column never
					// holds DBNull through this path.
					DepositMacroUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						// A null value clears the column to DBNull directly under the write lock,
						// because the typed setter cannot take DBNull.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					}
					else
					{
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					}
					else
					{
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "AppointmentRequired":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AppointmentRequired"] = System.DBNull.Value);
					}
					else
					{
						AppointmentRequired = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					}
					else
					{
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					}
					else
					{
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					}
					else
					{
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else
					{
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				default:
					// Names not handled here are passed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

#pragma warning restore 1591
