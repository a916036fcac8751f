/*
 * Wraps one DataRow of the ListUIControlType table as a typed entity and exposes each column as a
 * property that reads and writes through GetRowValue and SetRowValue. The constructor runs after
 * the base constructor has attached Row and Context. It first fills column defaults on a newly
 * created row, then builds and registers the single relation to ListUIControl rows. GetProperty
 * and SetProperty give name-based access over the same columns: DBNull comes back as null, and
 * null goes in as DBNull, except for the two Guid columns. IsDBNullValue and IsComplete test the
 * raw row for DBNull.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated base entity for ListUIControlType: typed row access, defaults for new rows, and
	/// conversion of LastModifiedDate between local time and stored UTC.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUIControlTypeBase : EntityObject<ListUIControlType> 
	{
		/// <summary>
		/// Created once in the constructor and handed out unchanged by ListUIControlUIControlType,
		/// so callers share the very instance registered through AddRelation.
		/// </summary>
		private readonly ListUIControlRelation _ListUIControlUIControlType;

		/// <summary>
		/// Runs after the base constructor, so Row, Context and IsCreated are already set when the
		/// defaults are written. A row that is not newly created is left untouched apart from the
		/// relation setup.
		/// </summary>
		public ListUIControlTypeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only on newly created rows and only where the column is still
			// DBNull, so values set before construction are kept.
			if (this.IsCreated)
			{
				// The writes go through the table's write lock because other objects in the
				// context may use the same DataTable.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each created row gets a fresh random Guid unless a key was already placed in
					// the row.
					if (this.Row["UIControlTypeUid"] == System.DBNull.Value) this.Row["UIControlTypeUid"] = System.Guid.NewGuid();
					if (this.Row["Inactive"] == System.DBNull.Value) this.Row["Inactive"] = false;
					// New types default to UserDefined = 1.
					if (this.Row["UserDefined"] == System.DBNull.Value) this.Row["UserDefined"] = 1;
					// Both IsControl flags start as true, and these two columns are among those
					// IsComplete requires.
					if (this.Row["AQNInterfaceIsControl"] == System.DBNull.Value) this.Row["AQNInterfaceIsControl"] = true;
					if (this.Row["ConfigurationAQNInterfaceIsControl"] == System.DBNull.Value) this.Row["ConfigurationAQNInterfaceIsControl"] = true;
					// Stored in UTC; the LastModifiedDate getter turns it back to local time.
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Cascade on delete: removing this type also removes the ListUIControl rows related
			// through this relation.
			_ListUIControlUIControlType = new ListUIControlRelation(this, "ListUIControlUIControlType", System.Data.Rule.None, System.Data.Rule.Cascade);
			// The string passed here is both the key used to look up relation info in emap and the
			// name under which the relation is registered. It must match the name given to the
			// ListUIControlRelation above.
			AddRelation<ListUIControl>("ListUIControlUIControlType", emap.GetRelationInfo("ListUIControlUIControlType"), _ListUIControlUIControlType);
		}

		/// <summary>
		/// The columns passed true to SetRowValue are exactly the six IsComplete requires plus
		/// LastModifiedDate. UIControlTypeUid is the only one of those read with false.
		/// </summary>
		public virtual System.Guid UIControlTypeUid  { 
			get { return GetRowValue<System.Guid>("UIControlTypeUid", false); }
			set { 
				SetRowValue<System.Guid>("UIControlTypeUid", value, true);
			}
		}

		public virtual string ExternalID  { 
			get { return GetRowValue<string>("ExternalID", false); }
			set { 
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		public virtual System.Boolean Inactive  { 
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { 
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		public virtual string Name  { 
			get { return GetRowValue<string>("Name", true); }
			set { 
				SetRowValue<string>("Name", value, true);
			}
		}

		/// <summary>
		/// Typed as Int16, so values set through SetProperty must fit that range; for example,
		/// 70000 makes Convert.ChangeType throw an OverflowException.
		/// </summary>
		public virtual System.Int16 UserDefined  { 
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { 
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual string Notes  { 
			get { return GetRowValue<string>("Notes", false); }
			set { 
				SetRowValue<string>("Notes", value, false);
			}
		}

		public virtual string AQNInterface  { 
			get { return GetRowValue<string>("AQNInterface", false); }
			set { 
				SetRowValue<string>("AQNInterface", value, false);
			}
		}

		public virtual System.Boolean AQNInterfaceIsControl  { 
			get { return GetRowValue<System.Boolean>("AQNInterfaceIsControl", true); }
			set { 
				SetRowValue<System.Boolean>("AQNInterfaceIsControl", value, true);
			}
		}

		public virtual string ConfigurationAQNInterface  { 
			get { return GetRowValue<string>("ConfigurationAQNInterface", false); }
			set { 
				SetRowValue<string>("ConfigurationAQNInterface", value, false);
			}
		}

		public virtual System.Boolean ConfigurationAQNInterfaceIsControl  { 
			get { return GetRowValue<System.Boolean>("ConfigurationAQNInterfaceIsControl", true); }
			set { 
				SetRowValue<System.Boolean>("ConfigurationAQNInterfaceIsControl", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid  { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { 
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate  { 
			// DateTime.MinValue skips conversion so an unset date does not shift by the time zone
			// offset and fall outside the valid range.
			get {var val = GetRowValue<System.DateTime>("LastModifiedDate", true);return val == DateTime.MinValue ? val : val.ToLocalTime();}
			// Convert.ChangeType returns a DateTime input unchanged, so the conversion that
			// matters is ToUniversalTime. A value of Kind Utc is stored as is, while a Local or
			// Unspecified value is shifted. For example, in a UTC+2 zone, setting 10:00 stores
			// 08:00, and the getter gives 10:00 back because ToLocalTime treats the stored
			// Unspecified or Utc value as UTC.
			set {var val = (DateTime)Convert.ChangeType(value,typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
				}
		}

		/// <summary>
		/// Returns the relation field built in the constructor; it is never reassigned.
		/// </summary>
		public ListUIControlRelation ListUIControlUIControlType {
			get { return _ListUIControlUIControlType; }
		}

		/// <summary>
		/// Reads under the table's read lock; unknown property names report false, not an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The switch result is returned through PerformUsingReadLock, so the DBNull check runs
			// while the table's read lock is held. Property names map one to one onto column
			// names.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName) { 
					case "UIControlTypeUid":
						return Row["UIControlTypeUid"] == System.DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					case "AQNInterface":
						return Row["AQNInterface"] == System.DBNull.Value;
					case "AQNInterfaceIsControl":
						return Row["AQNInterfaceIsControl"] == System.DBNull.Value;
					case "ConfigurationAQNInterface":
						return Row["ConfigurationAQNInterface"] == System.DBNull.Value;
					case "ConfigurationAQNInterfaceIsControl":
						return Row["ConfigurationAQNInterfaceIsControl"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Mirrors the defaults set in the constructor, apart from LastModifiedDate, which is not
		/// checked here.
		/// </summary>
		public override bool IsComplete {
			get {
				return 
					Row["UIControlTypeUid"] != System.DBNull.Value && 
					Row["Inactive"] != System.DBNull.Value && 
					Row["Name"] != System.DBNull.Value && 
					Row["UserDefined"] != System.DBNull.Value && 
					Row["AQNInterfaceIsControl"] != System.DBNull.Value && 
					Row["ConfigurationAQNInterfaceIsControl"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Each nullable column is checked for DBNull before its typed getter runs, so a missing
		/// value comes back as null instead of going through GetRowValue. LastModifiedDate comes
		/// back in local time because it goes through its property getter. Names not listed fall
		/// through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{ 
			switch (propName) 
			{
				// Guid properties are returned directly, never null; a DBNull row value comes back
				// through GetRowValue instead.
				case "UIControlTypeUid":
				    return this.UIControlTypeUid;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value ? null : (object)this.ExternalID;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
				case "Name":
					return Row["Name"] == System.DBNull.Value ? null : (object)this.Name;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value ? null : (object)this.Notes;
				case "AQNInterface":
					return Row["AQNInterface"] == System.DBNull.Value ? null : (object)this.AQNInterface;
				case "AQNInterfaceIsControl":
					return Row["AQNInterfaceIsControl"] == System.DBNull.Value ? null : (object)this.AQNInterfaceIsControl;
				case "ConfigurationAQNInterface":
					return Row["ConfigurationAQNInterface"] == System.DBNull.Value ? null : (object)this.ConfigurationAQNInterface;
				case "ConfigurationAQNInterfaceIsControl":
					return Row["ConfigurationAQNInterfaceIsControl"] == System.DBNull.Value ? null : (object)this.ConfigurationAQNInterfaceIsControl;
				case "LastModifiedByUid":
				    return this.LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
			}
			return base.GetProperty(propName);
		}
		/// <summary>
		/// A non-null value is converted with Convert.ChangeType and then assigned through the
		/// typed property, so it passes through SetRowValue and any conversion in the setter. For
		/// example, the string "true" becomes Boolean true, and "abc" throws a FormatException. A
		/// null value writes DBNull straight into the row under the write lock and does not go
		/// through the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// The table name is read once so every write-lock lambda below uses the same lock key.
			string tbl = emap.TableName; 
			switch (propName) 
			{
				case "UIControlTypeUid":
				    // Null becomes Guid.Empty instead of DBNull, unlike the nullable columns
				    // below, which store DBNull for null.
				    this.UIControlTypeUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty:value), typeof(System.Guid));
				    break;
				case "ExternalID":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["ExternalID"] = System.DBNull.Value);
					else this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["Inactive"] = System.DBNull.Value);
					else this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Name":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["Name"] = System.DBNull.Value);
					else this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["UserDefined"] = System.DBNull.Value);
					else this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "Notes":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["Notes"] = System.DBNull.Value);
					else this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "AQNInterface":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["AQNInterface"] = System.DBNull.Value);
					else this.AQNInterface = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "AQNInterfaceIsControl":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["AQNInterfaceIsControl"] = System.DBNull.Value);
					else this.AQNInterfaceIsControl = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "ConfigurationAQNInterface":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["ConfigurationAQNInterface"] = System.DBNull.Value);
					else this.ConfigurationAQNInterface = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ConfigurationAQNInterfaceIsControl":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["ConfigurationAQNInterfaceIsControl"] = System.DBNull.Value);
					else this.ConfigurationAQNInterfaceIsControl = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LastModifiedByUid":
				    // A Guid value passes through Convert.ChangeType unchanged because it already
				    // has the target type. A Guid given as a string is not converted; string's
				    // conversion to Guid throws an InvalidCastException.
				    this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty:value), typeof(System.Guid));
				    break;
				case "LastModifiedDate":
					// A non-null value goes through the LastModifiedDate setter and is stored in
					// UTC. Null bypasses that setter and stores DBNull, which GetProperty then
					// reports as null.
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(tbl, () => Row["LastModifiedDate"] = System.DBNull.Value);
					else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default: 
					// Unknown property names are passed on unchanged to the base implementation.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
