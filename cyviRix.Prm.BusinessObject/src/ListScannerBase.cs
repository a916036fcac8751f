/*
 * Typed row wrapper for the ListScanner table, built on the Neo EntityObject base. The constructor
 * fills defaults into a newly created row under a write lock keyed by the table name; typed
 * properties then read and write the underlying DataRow through GetRowValue and SetRowValue.
 * IsDBNullValue, GetProperty and SetProperty give name-based access for the framework, translating
 * between C# null and DBNull. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListScannerBase : EntityObject<ListScanner>
  {
    public ListScannerBase(System.Data.DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // Defaults are applied only when IsCreated is true, and only to columns that are still
      // DBNull, so values already in the row are kept.
      if (this.IsCreated)
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
        {
          // first initialize all Defaulted columns to their initialized value
					if (Row["ScannerUid"] == DBNull.Value)
						Row["ScannerUid"] = System.Guid.NewGuid();
					// Inactive starts as false for a new row.
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					// Stored as UtcNow to match the LastModifiedDate setter, which converts to UTC
					// before writing.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					// UserDefined defaults to 1.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;

          return;
        });
      }
    }


#region Typed Accessor Methods

		/// <summary>
		/// Strongly typed accessor method for ScannerUid
		/// </summary>
		public virtual System.Guid ScannerUid
		{ // this is the System.Guidmethod
			// The boolean passed to GetRowValue is true for Name, Inactive, LastModifiedDate and
			// UserDefined; the one passed to SetRowValue is true for those and also for
			// ScannerUid, while the nullable columns pass false to both.
			get { return GetRowValue<System.Guid>("ScannerUid", false); }
			set { SetRowValue<System.Guid>("ScannerUid", value, true); }
		}

		/// <summary>
		/// Strongly typed accessor method for ExternalID
		/// </summary>
		public virtual string ExternalID
		{ // this is the string method
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// Strongly typed accessor method for Name
		/// </summary>
		public virtual string Name
		{ // this is the string method
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		/// <summary>
		/// Strongly typed accessor method for Notes
		/// </summary>
		public virtual string Notes
		{ // this is the string method
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Strongly typed accessor method for Inactive
		/// </summary>
		public virtual bool Inactive
		{ // this is the bool method
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// Strongly typed accessor method for LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{ // this is the System.Guidmethod
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Strongly typed accessor method for LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{ // this is the System.DateTimemethod
			get 
			{
				System.DateTime dateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is returned unconverted, so an unset date stays MinValue instead of
				// being shifted by the local offset; any other stored UTC value is converted to
				// local time.
				return (dateTime == System.DateTime.MinValue ? dateTime : dateTime.ToLocalTime());
			}
			set 
			{
				// Convert.ChangeType returns a value that is already a DateTime unchanged.
				System.DateTime dateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Stored as UTC, so 14:00 local time in a UTC+2 zone is written as 12:00; MinValue
				// is written as is, which lets an unset date round-trip.
				SetRowValue<System.DateTime>("LastModifiedDate", (dateTime == System.DateTime.MinValue ? dateTime : dateTime.ToUniversalTime()), true); 
			}
		}

		/// <summary>
		/// Strongly typed accessor method for UserDefined
		/// </summary>
		public virtual System.Int16 UserDefined
		{ // this is the System.Int16method
			// Int16 in .NET, while the map gives the SQL type as TINYINT with precision 3.
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// Strongly typed accessor method for MachineName
		/// </summary>
		public virtual string MachineName
		{ // this is the string method
			get { return GetRowValue<string>("MachineName", false); }
			set { SetRowValue<string>("MachineName", value, false); }
		}
#endregion


    /// <summary>
    /// Runs under the table's read lock; an unknown property name returns false rather than
    /// throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
      {
        switch (propName)
        {
					case "ScannerUid": return (Row["ScannerUid"] == DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "Notes": return (Row["Notes"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "MachineName": return (Row["MachineName"] == DBNull.Value);

          default: return false;
        }
      });
    }

    public override bool IsComplete
    {
      get
      {
        // Checks the same four columns that ListScannerMap.IsRequired marks as required.
        return
				(Row["ScannerUid"] != DBNull.Value) &&
				(Row["Name"] != DBNull.Value) &&
				(Row["Inactive"] != DBNull.Value) &&
				(Row["UserDefined"] != DBNull.Value);
      }
    }

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
			// The two Guid columns are returned without a DBNull check, while the other columns
			// yield null for DBNull.
			case "ScannerUid":
					return this.ScannerUid;

			case "ExternalID":
					// DBNull is turned into C# null so callers of GetProperty never receive
					// DBNull.Value.
					if (Row["ExternalID"] == DBNull.Value)
              return null;
            else
              return this.ExternalID;

			case "Name":
					if (Row["Name"] == DBNull.Value)
              return null;
            else
              return this.Name;

			case "Notes":
					if (Row["Notes"] == DBNull.Value)
              return null;
            else
              return this.Notes;

			case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
              return null;
            else
              return this.Inactive;

			case "LastModifiedByUid":
					return this.LastModifiedByUid;

			// Returns the local-time value from the LastModifiedDate accessor, not the raw UTC
			// value in the row.
			case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
					  return null;
					else
					  return this.LastModifiedDate;

			case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
              return null;
            else
              return this.UserDefined;

			case "MachineName":
					if (Row["MachineName"] == DBNull.Value)
              return null;
            else
              return this.MachineName;

        // Names that are not columns of this table go to the base.
        default:
          return base.GetProperty(propName);
      }
    }

    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
			case "ScannerUid":
					// For the two Guid columns, null becomes Guid.Empty through the typed setter
					// rather than DBNull; Convert.ChangeType only accepts a value that already is
					// a Guid, and a string such as a formatted Guid throws InvalidCastException.
					this.ScannerUid = (value == null) ? System.Guid.Empty :


					(System.Guid)Convert.ChangeType(value, typeof(System.Guid));

				break;
			case "ExternalID":
					// Null is written straight to the row as DBNull under the table's write lock,
					// bypassing the typed setter; a non-null value is converted and goes through
					// the setter.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; });
					else
						this.ExternalID =

					(string)Convert.ChangeType(value, typeof(string));

				break;
			case "Name":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
					else
						this.Name =

					(string)Convert.ChangeType(value, typeof(string));

				break;
			case "Notes":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
					else
						this.Notes =

					(string)Convert.ChangeType(value, typeof(string));

				break;
			// Convert.ChangeType turns strings such as "True" or "false" into a bool, while "yes"
			// throws FormatException.
			case "Inactive":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
					else
						this.Inactive =

					(bool)Convert.ChangeType(value, typeof(bool));

				break;
			case "LastModifiedByUid":
					this.LastModifiedByUid = (value == null) ? System.Guid.Empty :


					(System.Guid)Convert.ChangeType(value, typeof(System.Guid));

				break;
			// A non-null value goes through the LastModifiedDate setter, so it is converted to UTC
			// before it is stored.
			case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
					else
						this.LastModifiedDate = 

					(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));

					break;
			case "UserDefined":
					// Convert.ChangeType range-checks the value: 300 becomes 300, while 70000
					// throws OverflowException.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
					else
						this.UserDefined =

					(System.Int16)Convert.ChangeType(value, typeof(System.Int16));

				break;
			case "MachineName":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["MachineName"] = DBNull.Value; });
					else
						this.MachineName =

					(string)Convert.ChangeType(value, typeof(string));

				break;

        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
