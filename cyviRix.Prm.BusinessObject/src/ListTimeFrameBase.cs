/*
 * Wraps one DataRow of a time-frame list table as a typed entity. The constructor fills defaults
 * into a newly created row under the context's write lock. Typed properties read and write columns
 * through GetRowValue and SetRowValue; LastModifiedDate is held in UTC in the row and shown in
 * local time. GetProperty and SetProperty map a column name to those typed properties: DBNull
 * becomes null on read, and null becomes DBNull on write, or Guid.Empty for the two Guid columns.
 * IsDBNullValue and IsComplete look straight at the raw row, and unknown names go to the base
 * class everywhere except IsDBNullValue, which answers false.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data.Common;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for a time-frame list row: typed accessors, defaults for new rows, DBNull
	/// handling and name-based get and set.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListTimeFrameBase : EntityObject<ListTimeFrame>
    {
        /// <summary>
        /// Stored as a short; the numeric values are persisted, so existing numbers must not be
        /// renumbered.
        /// </summary>
        public enum TimespanUnitTypes : short
        {
            /// <summary>
            /// None has the value 0, which the constructor writes into TimespanUnitType for a new
            /// row whose column is still DBNull.
            /// </summary>
            None =0,
            
            Minute =1,
            
            Hour =2,
            
            Day =3,
            
            Week =4,
            
            Month =5,
            
            Year =6,
            
            Date =7,
            
            /// <summary>
            /// Text is the highest number, 8. SetProperty casts any Int16 to this enum, so a value
            /// such as 9 is passed on as an unnamed member.
            /// </summary>
            Text =8,
        };
        /// <summary>
        /// The base constructor runs first, so Row, Context and IsCreated are already set here.
        /// Defaults are written only when IsCreated is true; otherwise no write lock is taken and
        /// the row is left exactly as passed in.
        /// </summary>
        public ListTimeFrameBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // Defaults are applied under the table write lock so another thread never sees a
                // half-initialised row; only columns still DBNull are filled, keeping values
                // supplied by the caller.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Action)(() =>
                {
                    // Set default values
                    
                    if (base.Row["TimeFrameUid"] == DBNull.Value)
                    {
                         // Each created row gets its own random key unless one was already in the
                         // row. TimeFrameUid is the only Guid column given a default, so
                         // LastModifiedByUid stays DBNull.
                         base.Row["TimeFrameUid"] = Guid.NewGuid();
                    }
                    
                    if (base.Row["DefaultValue"] == DBNull.Value)
                    {
                         base.Row["DefaultValue"] = 0;
                    }
                    
                    // A new time frame starts with both UseBirthDate and AddToDate true, and with
                    // Inactive false further down.
                    if (base.Row["UseBirthDate"] == DBNull.Value)
                    {
                         base.Row["UseBirthDate"] = true;
                    }
                    
                    if (base.Row["AddToDate"] == DBNull.Value)
                    {
                         base.Row["AddToDate"] = true;
                    }
                    
                    // Zero here is TimespanUnitTypes.None.
                    if (base.Row["TimespanUnitType"] == DBNull.Value)
                    {
                         base.Row["TimespanUnitType"] = 0;
                    }
                    
                    if (base.Row["DisplayOrder"] == DBNull.Value)
                    {
                         base.Row["DisplayOrder"] = 0;
                    }
                    
                    if (base.Row["UserDefined"] == DBNull.Value)
                    {
                         // UserDefined is an Int16 column, so the default is the number 1 rather
                         // than true.
                         base.Row["UserDefined"] = 1;
                    }
                    
                    if (base.Row["Inactive"] == DBNull.Value)
                    {
                         base.Row["Inactive"] = false;
                    }
                    
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                    {
                         // Stored in UTC; the LastModifiedDate property converts it to local time
                         // on read.
                         base.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                }));
            }
        }

		public virtual System.Guid TimeFrameUid
        {
            get
            {
                return GetRowValue<System.Guid>("TimeFrameUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("TimeFrameUid", value, true);
            }
        }
		
		public virtual System.String ExternalID
        {
            get
            {
                return GetRowValue<System.String>("ExternalID", false);
            }
            set
            {
                SetRowValue<System.String>("ExternalID", value, false);
            }
        }
		
		public virtual System.String Name
        {
            get
            {
                return GetRowValue<System.String>("Name", true);
            }
            set
            {
                SetRowValue<System.String>("Name", value, true);
            }
        }
		
		public virtual System.String Notes
        {
            get
            {
                return GetRowValue<System.String>("Notes", false);
            }
            set
            {
                SetRowValue<System.String>("Notes", value, false);
            }
        }
		
		public virtual System.Int32 DefaultValue
        {
            get
            {
                return GetRowValue<System.Int32>("DefaultValue", true);
            }
            set
            {
                SetRowValue<System.Int32>("DefaultValue", value, true);
            }
        }
		
		public virtual System.Boolean UseBirthDate
        {
            get
            {
                return GetRowValue<System.Boolean>("UseBirthDate", true);
            }
            set
            {
                SetRowValue<System.Boolean>("UseBirthDate", value, true);
            }
        }
		
		public virtual System.Boolean AddToDate
        {
            get
            {
                return GetRowValue<System.Boolean>("AddToDate", true);
            }
            set
            {
                SetRowValue<System.Boolean>("AddToDate", value, true);
            }
        }
		
		public virtual ListTimeFrameBase.TimespanUnitTypes TimespanUnitType
        {
            get
            {
                return GetRowValue<ListTimeFrameBase.TimespanUnitTypes>("TimespanUnitType", true);
            }
            set
            {
                SetRowValue<ListTimeFrameBase.TimespanUnitTypes>("TimespanUnitType", value, true);
            }
        }
		
		public virtual System.Int32 DisplayOrder
        {
            get
            {
                return GetRowValue<System.Int32>("DisplayOrder", true);
            }
            set
            {
                SetRowValue<System.Int32>("DisplayOrder", value, true);
            }
        }
		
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
		
		public virtual System.DateTime LastModifiedDate
        {
            // ToLocalTime treats the stored value as UTC even when its Kind is Unspecified, so
            // with a local offset of +02:00 a stored 10:00 reads back as 12:00.
            get
            {
                DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is passed through untouched, as converting it could move it outside the
                // DateTime range.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            // ToUniversalTime treats a value of Unspecified kind as local time, so at +02:00
            // assigning 12:00 stores 10:00, while a value already of Utc kind is stored unchanged.
            set
            {
                // Convert.ChangeType on a DateTime returns it as is, so the kind of the incoming
                // value alone decides the UTC conversion below.
                DateTime dt = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                // Converts to UTC before storing so the column always holds UTC, except MinValue,
                // which is stored as is.
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : (DateTime) dt.ToUniversalTime(), true);
            }
        }
		
		public override bool IsDBNullValue(string propName)
		{
			// Checks run under the table read lock; unknown names report false rather than
			// throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, (Func<bool>)(() => 
			{
				// The switch reads the raw row, so a column the constructor defaulted reports
				// false even if no caller ever assigned it.
				switch (propName)
				{
					case "TimeFrameUid":
						return base.Row["TimeFrameUid"] == DBNull.Value;
					case "ExternalID":
						return base.Row["ExternalID"] == DBNull.Value;
					case "Name":
						return base.Row["Name"] == DBNull.Value;
					case "Notes":
						return base.Row["Notes"] == DBNull.Value;
					case "DefaultValue":
						return base.Row["DefaultValue"] == DBNull.Value;
					case "UseBirthDate":
						return base.Row["UseBirthDate"] == DBNull.Value;
					case "AddToDate":
						return base.Row["AddToDate"] == DBNull.Value;
					case "TimespanUnitType":
						return base.Row["TimespanUnitType"] == DBNull.Value;
					case "DisplayOrder":
						return base.Row["DisplayOrder"] == DBNull.Value;
					case "UserDefined":
						return base.Row["UserDefined"] == DBNull.Value;
					case "Inactive":
						return base.Row["Inactive"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					default:
						// Any name outside these thirteen columns reports false, so a false result
						// does not prove the name is a known column.
						return false;				
				}
			}));
		}

		/// <summary>
		/// For a row just created, every column checked here except Name got a default in the
		/// constructor. Such a row stays incomplete until Name is set, unless the row already held
		/// one.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// ExternalID, Notes, LastModifiedByUid and LastModifiedDate are optional and not
				// part of the completeness check.
				return base.Row["TimeFrameUid"] != DBNull.Value    && base.Row["Name"] != DBNull.Value    && base.Row["DefaultValue"] != DBNull.Value    && base.Row["UseBirthDate"] != DBNull.Value    && base.Row["AddToDate"] != DBNull.Value    && base.Row["TimespanUnitType"] != DBNull.Value    && base.Row["DisplayOrder"] != DBNull.Value    && base.Row["UserDefined"] != DBNull.Value    && base.Row["Inactive"] != DBNull.Value;			}
		}
		
        /// <summary>
        /// Values come back boxed as their property types, such as Int32 for DisplayOrder and the
        /// enum for TimespanUnitType. LastModifiedDate arrives in local time because it passes
        /// through its getter.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
			case "TimeFrameUid":
				return TimeFrameUid;
			case "ExternalID":
				// Nullable columns return null instead of letting the typed getter read DBNull.
				if (base.Row["ExternalID"] == DBNull.Value)
					return null;
				return ExternalID;
			case "Name":
				if (base.Row["Name"] == DBNull.Value)
					return null;
				return Name;
			case "Notes":
				if (base.Row["Notes"] == DBNull.Value)
					return null;
				return Notes;
			case "DefaultValue":
				if (base.Row["DefaultValue"] == DBNull.Value)
					return null;
				return DefaultValue;
			case "UseBirthDate":
				if (base.Row["UseBirthDate"] == DBNull.Value)
					return null;
				return UseBirthDate;
			case "AddToDate":
				if (base.Row["AddToDate"] == DBNull.Value)
					return null;
				return AddToDate;
			case "TimespanUnitType":
				if (base.Row["TimespanUnitType"] == DBNull.Value)
					return null;
				return TimespanUnitType;
			case "DisplayOrder":
				if (base.Row["DisplayOrder"] == DBNull.Value)
					return null;
				return DisplayOrder;
			case "UserDefined":
				if (base.Row["UserDefined"] == DBNull.Value)
					return null;
				return UserDefined;
			case "Inactive":
				if (base.Row["Inactive"] == DBNull.Value)
					return null;
				return Inactive;
			case "LastModifiedByUid":
				// The Guid fields are returned without a DBNull check.
				return LastModifiedByUid;
			case "LastModifiedDate":
				if (base.Row["LastModifiedDate"] == DBNull.Value)
					return null;
				return LastModifiedDate;
			default:
				// Any other name is answered by the base class.
				return base.GetProperty(propName);
			}
			
            
        }

        /// <summary>
        /// Each non-null value goes through Convert.ChangeType to the property's type before the
        /// typed setter runs. So the string "12" sets DisplayOrder to 12, a double 2.5 becomes 2 by
        /// banker's rounding, and a string that does not parse throws FormatException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
			switch (propName)
			{
			 		// Guid is not IConvertible, so Convert.ChangeType accepts only a boxed Guid
			 		// here; a Guid written as a string throws InvalidCastException.
			 		case "TimeFrameUid":
						// A null Guid is stored as Guid.Empty rather than DBNull.
						TimeFrameUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
						break;
					case "ExternalID":
						if (value == null)
						{
							
							// Null writes DBNull straight into the row under the write lock,
							// bypassing the typed setter.
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["ExternalID"] = DBNull.Value);
							break;
						}
						// Any IConvertible value converts to a string with the current culture, so
						// the number 5 is stored as "5".
						ExternalID = (String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "Name":
						// Name may be cleared to DBNull here even though IsComplete needs it,
						// which makes the row incomplete again.
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["Name"] = DBNull.Value);
							break;
						}
						Name = (String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "Notes":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["Notes"] = DBNull.Value);
							break;
						}
						Notes = (String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "DefaultValue":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["DefaultValue"] = DBNull.Value);
							break;
						}
						DefaultValue = (Int32) Convert.ChangeType(value, typeof(System.Int32));
						break;
					case "UseBirthDate":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["UseBirthDate"] = DBNull.Value);
							break;
						}
						// Boolean conversion takes "true" or "false" in any letter case, or a
						// number where 0 is false and any other value true; the string "1" throws
						// FormatException.
						UseBirthDate = (Boolean) Convert.ChangeType(value, typeof(System.Boolean));
						break;
					case "AddToDate":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["AddToDate"] = DBNull.Value);
							break;
						}
						AddToDate = (Boolean) Convert.ChangeType(value, typeof(System.Boolean));
						break;
					// Passing a TimespanUnitTypes value also works, because an enum converts to
					// its Int16 number before the cast back.
					case "TimespanUnitType":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["TimespanUnitType"] = DBNull.Value);
							break;
						}
						// Converts to Int16 first because the enum's underlying type is short; a
						// numeric string such as "3" becomes Day.
						TimespanUnitType = (ListTimeFrameBase.TimespanUnitTypes) Convert.ChangeType(value, typeof(Int16));
						break;
					case "DisplayOrder":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["DisplayOrder"] = DBNull.Value);
							break;
						}
						DisplayOrder = (Int32) Convert.ChangeType(value, typeof(System.Int32));
						break;
					case "UserDefined":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["UserDefined"] = DBNull.Value);
							break;
						}
						// The target is Int16, so a value outside -32768 to 32767, such as 40000,
						// throws OverflowException.
						UserDefined = (Int16) Convert.ChangeType(value, typeof(System.Int16));
						break;
					case "Inactive":
						if (value == null)
						{
							
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["Inactive"] = DBNull.Value);
							break;
						}
						Inactive = (Boolean) Convert.ChangeType(value, typeof(System.Boolean));
						break;
					// Unlike ExternalID or Notes, null is handed to the setter as Guid.Empty
					// instead of being written to the row as DBNull.
					case "LastModifiedByUid":
						LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
						break;
					case "LastModifiedDate":
						if (value == null)
						{
							
							// Once this column is DBNull, GetProperty returns null for
							// LastModifiedDate without reaching the typed getter.
							Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> base.Row["LastModifiedDate"] = DBNull.Value);
							break;
						}
						// A string value is parsed as a date with the current culture.
						DateTime dt = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
						// The LastModifiedDate setter converts to UTC as well; for a Utc-kind
						// value a second conversion leaves it unchanged.
						LastModifiedDate = (DateTime) dt.ToUniversalTime();
						break;
					default:
					{
						// Names other than the thirteen columns reach the base class with the
						// value still unconverted.
						base.SetProperty(propName, value);
						break;
					}
			}
			return;
        }
    }
}
