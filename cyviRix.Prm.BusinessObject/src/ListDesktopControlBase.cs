/*
 * Wraps one row of the ListDesktopControl DataTable as a typed entity, reading and writing each
 * column through GetRowValue and SetRowValue. When the object is newly created, the constructor
 * fills in defaults for empty columns under the context's write lock for the table. It also
 * registers two relation objects that link this row to RelUserPRMDesktopControl rows, one through
 * the primary key and one through the secondary key. GetProperty and SetProperty give name-based
 * access to the same columns, turning DBNull into null on reads and null back into DBNull on
 * writes. IsDBNullValue and IsComplete inspect the raw row directly, and LastModifiedDate is kept
 * in UTC in the row but returned in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

    /// <summary>
    /// Entity base for a ListDesktopControl row. Its column names, relation names and property
    /// metadata must stay in step with ListDesktopControlMap.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListDesktopControlBase : EntityObject<ListDesktopControl>
    {
        /// <summary>
        /// Relation to the RelUserPRMDesktopControl rows whose PrimaryDesktopControlUid equals this
        /// row's DesktopControlUid. It is assigned once in the constructor and only read
        /// afterwards.
        /// </summary>
        private readonly RelUserPRMDesktopControlRelation
            _RelUserPRMDesktopControlPrimaryDesktopControl;

        /// <summary>
        /// Relation to the RelUserPRMDesktopControl rows whose SecondaryDesktopControlUid equals
        /// this row's DesktopControlUid. It is assigned once in the constructor.
        /// </summary>
        private readonly RelUserPRMDesktopControlRelation
            _RelUserPRMDesktopControlSecondaryDesktopControl;

        public ListDesktopControlBase(DataRow aRow,
            ObjectContext aContext)
            : base(aRow,aContext)
        {
            // Defaults are applied only to created objects, and only to columns that still hold
            // DBNull, so any value already placed in the row is kept.
            if (IsCreated)
            {
                // The row is changed inside the context's write lock keyed on the table name, the
                // same lock that IsDBNullValue reads under, so no reader sees a half-defaulted
                // row.
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName,
                    delegate()
                {
                    // A created row with no key gets a fresh Guid, which keeps the unique
                    // primary-key column filled before the other defaults are set.
                    if (Row["DesktopControlUid"] == DBNull.Value)
                        Row["DesktopControlUid"] = System.Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    // RefreshInterval defaults to 300 and MinRefreshInterval to 30 when either is
                    // left empty.
                    if (Row["RefreshInterval"] == DBNull.Value)
                        Row["RefreshInterval"] = 300;
                    if (Row["MinRefreshInterval"] == DBNull.Value)
                        Row["MinRefreshInterval"] = 30;
                    // The timestamp is taken in UTC and written straight to the row, which matches
                    // the UTC form that the LastModifiedDate setter stores.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                });
            }

            // Each relation is built with Rule.None for update and delete. It is then registered
            // under the same name used to fetch its RelationInfo, so the name must match a key
            // returned by ListDesktopControlMap.GetRelationInfos.
            _RelUserPRMDesktopControlPrimaryDesktopControl
                = new RelUserPRMDesktopControlRelation(this, "RelUserPRMDesktopControlPrimaryDesktopControl", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelUserPRMDesktopControl>("RelUserPRMDesktopControlPrimaryDesktopControl",
                            EntityMap.GetRelationInfo("RelUserPRMDesktopControlPrimaryDesktopControl"),
                            _RelUserPRMDesktopControlPrimaryDesktopControl);
            _RelUserPRMDesktopControlSecondaryDesktopControl
                = new RelUserPRMDesktopControlRelation(this, "RelUserPRMDesktopControlSecondaryDesktopControl", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelUserPRMDesktopControl>("RelUserPRMDesktopControlSecondaryDesktopControl",
                            EntityMap.GetRelationInfo("RelUserPRMDesktopControlSecondaryDesktopControl"),
                            _RelUserPRMDesktopControlSecondaryDesktopControl);
        }

        //Primary Key
        public virtual System.Guid DesktopControlUid
        {
            get { return GetRowValue<Guid>("DesktopControlUid", false); }
            set { SetRowValue<Guid>("DesktopControlUid", value, true); }
        }

        public virtual string ExternalID
        {
            // Optional column; the map gives it a maximum size of 25.
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual string Name
        {
            // Required column with a map maximum size of 100.
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual string AssemblyQualifiedName
        {
            // Required column; the map allows up to 512 characters.
            get { return GetRowValue<string>("AssemblyQualifiedName", true); }
            set { SetRowValue<string>("AssemblyQualifiedName", value, true); }
        }

        /// <summary>
        /// DB Type: TEXT
        /// DB Required: NO
        /// </summary>
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual int RefreshInterval
        {
            // Required column with a default of 300, applied only to created rows.
            get { return GetRowValue<int>("RefreshInterval", true); }
            set { SetRowValue<int>("RefreshInterval", value, true); }
        }

        public virtual int MinRefreshInterval
        {
            get { return GetRowValue<int>("MinRefreshInterval", true); }
            set { SetRowValue<int>("MinRefreshInterval", value, true); }
        }

        /// <summary>
        /// DB Type: UNIQUEIDENTIFIER
        /// DB Required: NO
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            // Optional column; SetProperty stores Guid.Empty here instead of DBNull when given
            // null.
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

    	/// <summary>
    	/// DB Type: DATETIME
    	/// DB Required: YES
    	/// </summary>
    	public virtual System.DateTime LastModifiedDate
    	{
    		get 
    		{				
    			// DateTime.MinValue is passed through untouched in both directions, so an unset
    			// date is not shifted by the local offset. Any other value is converted from
    			// stored UTC to local time, for example a stored 10:00 reads as 12:00 on a UTC+2
    			// machine.
    			DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
    			return result != DateTime.MinValue ? result.ToLocalTime() : result;    		
            }
            set 
            {
                // Convert.ChangeType returns a DateTime unchanged. ToUniversalTime then treats a
                // value whose Kind is Local or Unspecified as local time, so 12:00 set on a UTC+2
                // machine is stored as 10:00.
                DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
            }
        }

        public virtual short UserDefined
        {
            // Required column that defaults to 1 for created rows; the map reports its database
            // type as TINYINT.
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        /// <summary>
        /// Read-only access to the relation created in the constructor; the same instance is
        /// returned on every call.
        /// </summary>
        public RelUserPRMDesktopControlRelation RelUserPRMDesktopControlPrimaryDesktopControl
        {
            get { return _RelUserPRMDesktopControlPrimaryDesktopControl; }
        }

        public RelUserPRMDesktopControlRelation RelUserPRMDesktopControlSecondaryDesktopControl
        {
            get { return _RelUserPRMDesktopControlSecondaryDesktopControl; }
        }

        /// <summary>
        /// Reports whether the named column holds DBNull, checking under the table's read lock.
        /// Unknown property names fall through to false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName,
                 delegate()
                    {
                        switch (propName)
                        {
                            case "DesktopControlUid": return Row["DesktopControlUid"] == DBNull.Value;
                            case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                            case "Name": return Row["Name"] == DBNull.Value;
                            case "Inactive": return Row["Inactive"] == DBNull.Value;
                            case "AssemblyQualifiedName": return Row["AssemblyQualifiedName"] == DBNull.Value;
                            case "Notes": return Row["Notes"] == DBNull.Value;
                            case "RefreshInterval": return Row["RefreshInterval"] == DBNull.Value;
                            case "MinRefreshInterval": return Row["MinRefreshInterval"] == DBNull.Value;
                            case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                            case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                            default: break;
                        }
                        return false;
                    });
            }

        /// <summary>
        /// True only when each listed column holds a value; columns not in the list are not
        /// checked. It reads the row directly without taking the table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    Row["DesktopControlUid"] != DBNull.Value &&
                    Row["Name"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["AssemblyQualifiedName"] != DBNull.Value &&
                    Row["RefreshInterval"] != DBNull.Value &&
                    Row["MinRefreshInterval"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns null for a DBNull column and otherwise returns the typed property value boxed as
        /// an object. Unknown names are passed on to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // This case and LastModifiedByUid call the typed getter with no DBNull check, so
                // what a null column yields here depends on GetRowValue.
                case "DesktopControlUid": return DesktopControlUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
                case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "AssemblyQualifiedName": return Row["AssemblyQualifiedName"] == DBNull.Value ? null : (object)AssemblyQualifiedName;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
                case "RefreshInterval": return Row["RefreshInterval"] == DBNull.Value ? null : (object)RefreshInterval;
                case "MinRefreshInterval": return Row["MinRefreshInterval"] == DBNull.Value ? null : (object)MinRefreshInterval;
                case "LastModifiedByUid": return LastModifiedByUid;
                // The value comes through the LastModifiedDate getter, so it is already converted
                // to local time.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null value writes DBNull under the write lock and skips the typed setter. A non-null
        /// value is converted with Convert.ChangeType and then assigned through the property. The
        /// two Guid columns instead map null to Guid.Empty. Unknown names are passed on to the base
        /// class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "DesktopControlUid":
                // Guid does not implement IConvertible, so Convert.ChangeType only accepts a value
                // that is already a Guid; a string such as a formatted Guid throws
                // InvalidCastException.
                DesktopControlUid = (value == null) ? Guid.Empty : 
                    (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                break;

                case "ExternalID":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            // The assignment expression is returned as the result of the lock
                            // callback; the row now holds DBNull.
                            return Row["ExternalID"] = DBNull.Value;
                        });
                }
                else
                {
                    ExternalID = (string)Convert.ChangeType(value, typeof(string));
                }
                break;

                case "Name":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["Name"] = DBNull.Value;
                        });
                }
                else
                {
                    Name = (string)Convert.ChangeType(value, typeof(string));
                }
                break;

                case "Inactive":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["Inactive"] = DBNull.Value;
                        });
                }
                else
                {
                    // Convert.ChangeType follows Convert.ToBoolean: an int 0 becomes false and any
                    // other int becomes true, "True" or "false" strings parse, and "1" throws
                    // FormatException.
                    Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                }
                break;

                case "AssemblyQualifiedName":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["AssemblyQualifiedName"] = DBNull.Value;
                        });
                }
                else
                {
                    AssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
                }
                break;

                case "Notes":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["Notes"] = DBNull.Value;
                        });
                }
                else
                {
                    Notes = (string)Convert.ChangeType(value, typeof(string));
                }
                break;

                case "RefreshInterval":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["RefreshInterval"] = DBNull.Value;
                        });
                }
                else
                {
                    // Convert rounds fractional numbers to the nearest even integer, so 2.5
                    // becomes 2 and 3.5 becomes 4. A long outside the int range throws
                    // OverflowException.
                    RefreshInterval = (int)Convert.ChangeType(value, typeof(int));
                }
                break;

                case "MinRefreshInterval":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["MinRefreshInterval"] = DBNull.Value;
                        });
                }
                else
                {
                    MinRefreshInterval = (int)Convert.ChangeType(value, typeof(int));
                }
                break;

                case "LastModifiedByUid":
                LastModifiedByUid = (value == null) ? Guid.Empty : 
                    (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                break;

                case "LastModifiedDate":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                }
                else
                {
                    // The value is assigned through the LastModifiedDate setter, so a local time
                    // is converted to UTC before it reaches the row.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                }
                break;

                case "UserDefined":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        delegate()
                        {
                            return Row["UserDefined"] = DBNull.Value;
                        });
                }
                else
                {
                    // The value must fit a short: 300 is accepted, while 40000 throws
                    // OverflowException.
                    UserDefined = (short)Convert.ChangeType(value, typeof(short));
                }
                break;

                // Names that are not columns of this table are handled by the base entity.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
