/*
 * Maps one row of a response-code table onto typed properties of an entity object, reading and
 * writing through the base class's GetRowValue and SetRowValue. A newly created row gets default
 * column values under a write lock keyed by the table name, while a loaded row keeps its stored
 * values. GetProperty and SetProperty give name-based access that mirrors the typed properties,
 * turning DBNull into null on read and null into DBNull on write. LastModifiedDate is held in UTC
 * in the row and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Neo.Core;
    using System.Data;
    using System.Reflection;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListResponseCodeBase : EntityObject<ListResponseCode>
    {
        /// <summary>
        /// Runs the base constructor first so Row and Context exist, then fills defaults only for
        /// rows flagged IsCreated; loaded rows keep what they hold, including any DBNull.
        /// </summary>
        public ListResponseCodeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // Each default is written only where the column is still DBNull, so values the
                // caller already put in the row survive; all checks and writes happen inside one
                // write lock on the table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["ResponseCodeUid"] == System.DBNull.Value)
                    {
                        // A new row without a key gets a fresh random Guid, so each created row
                        // has its own key unless one was supplied.
                        this.Row["ResponseCodeUid"] = System.Guid.NewGuid();
                    }
                    if (this.Row["Inactive"] == System.DBNull.Value)
                    {
                        this.Row["Inactive"] = false;
                    }
                    if (this.Row["UserDefined"] == System.DBNull.Value)
                    {
                        // UserDefined defaults to 1 for a new row; the property reads the column
                        // back as a short.
                        this.Row["UserDefined"] = 1;
                    }
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // The default timestamp is taken in UTC, matching how the LastModifiedDate
                        // setter stores values.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    return;
                });
            }
        }
        
        /// <summary>
        /// Key column; GetProperty returns it with no DBNull check, and SetProperty turns a null
        /// into Guid.Empty.
        /// </summary>
        public virtual System.Guid ResponseCodeUid
        {
            get
            {
                return  this.GetRowValue<System.Guid>("ResponseCodeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ResponseCodeUid", value, true);
                return;
            }
        }
        
        public virtual string ExternalId
        {
            get
            {
                return  this.GetRowValue<string>("ExternalId", true);
            }
            set
            {
                this.SetRowValue<string>("ExternalId", value, true);
                return;
            }
        }
        
        public virtual string Description
        {
            get
            {
                return  this.GetRowValue<string>("Description", true);
            }
            set
            {
                this.SetRowValue<string>("Description", value, true);
                return;
            }
        }
        
        public virtual bool Inactive
        {
            get
            {
                return  this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<bool>("Inactive", value, true);
                return;
            }
        }
        
        public virtual short UserDefined
        {
            get
            {
                return  this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", value, true);
                return;
            }
        }
        
        /// <summary>
        /// The row holds UTC; the getter converts to local time and the setter back to UTC, so a
        /// value survives a round trip. Example at UTC+2: setting 10:00 local stores 08:00, and
        /// reading returns 10:00 again.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned as is, so it is not shifted by the time-zone
                // offset and still compares equal to MinValue.
                if (value != DateTime.MinValue)
                {
                    return value.ToLocalTime();
                }
                else
                {
                    return value;
                }
            }
            set
            {
                System.DateTime typedValue = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats a value of kind Unspecified as local and leaves a Utc
                // value unchanged; MinValue is stored without conversion so the offset cannot move
                // it.
                this.SetRowValue<System.DateTime>("LastModifiedDate", typedValue == DateTime.MinValue ? typedValue : typedValue.ToUniversalTime(), true);
                return;
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return  this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
                return;
            }
        }
        
        /// <summary>
        /// Answers under a read lock whether a named column holds DBNull; a name outside the seven
        /// listed here gives false rather than going to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                return propName switch
                {
                    "ResponseCodeUid" => this.Row["ResponseCodeUid"] == System.DBNull.Value,
                    "ExternalId" => this.Row["ExternalId"] == System.DBNull.Value, 
                    "Description" => this.Row["Description"] == System.DBNull.Value, 
                    "Inactive" => this.Row["Inactive"] == System.DBNull.Value, 
                    "UserDefined" => this.Row["UserDefined"] == System.DBNull.Value, 
                    "LastModifiedDate" => this.Row["LastModifiedDate"] == System.DBNull.Value, 
                    "LastModifiedByUid" => this.Row["LastModifiedByUid"] == System.DBNull.Value, 
                     _ => false
                };
            });
        }
        
        /// <summary>
        /// True only when the key, ExternalId, Description, Inactive and UserDefined are all
        /// non-null; the two LastModified columns may be DBNull and the object still counts as
        /// complete.
        /// </summary>
        public override bool IsComplete
        {
            get { return this.Row["ResponseCodeUid"] != System.DBNull.Value &&
                         this.Row["ExternalId"] != System.DBNull.Value &&
                         this.Row["Description"] != System.DBNull.Value &&
                         this.Row["Inactive"] != System.DBNull.Value &&
                         this.Row["UserDefined"] != System.DBNull.Value; }
        }
        
        /// <summary>
        /// Returns values boxed as object for name-based callers; nullable columns yield null for
        /// DBNull instead of calling the typed getter, and unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The two Guid columns are returned through their typed getters with no DBNull
                // check.
                case "ResponseCodeUid":
                    return this.ResponseCodeUid;
                case "ExternalId":
                    return this.Row["ExternalId"] == System.DBNull.Value ? null : (object) this.ExternalId;
                case "Description":
                    return this.Row["Description"] == System.DBNull.Value ? null : (object) this.Description;
                case "Inactive":
                    return this.Row["Inactive"] == System.DBNull.Value ? null : (object) this.Inactive;
                case "UserDefined":
                    return this.Row["UserDefined"] == System.DBNull.Value ? null : (object) this.UserDefined;
                case "LastModifiedDate":
                    // Goes through the property, so the caller gets local time, not the UTC value
                    // stored in the row.
                    return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Sets a column by name, converting the value with Convert.ChangeType to the column's
        /// type; a conversion that fails throws, as when 40000 is passed for UserDefined, which
        /// overflows a short.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				case "ResponseCodeUid":
                    // Null becomes Guid.Empty; ChangeType hands back a Guid unchanged, while other
                    // types such as a string throw InvalidCastException.
                    this.ResponseCodeUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ExternalId":
                    if (value == null)
					{
						// A null clears the column to DBNull directly under the table's write
						// lock, bypassing the typed setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalId"] = System.DBNull.Value);
					}
                    else
                    {
                    	this.ExternalId = (string) System.Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Description":
                    if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Description"] = System.DBNull.Value);
					}
                    else
                    {
                    	this.Description = (string) System.Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Inactive":
                    if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
					}
                    else
                    {
                    	this.Inactive = (bool) System.Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "UserDefined":
                    if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
					}
                    else
                    {
                    	// ChangeType narrows numbers and numeric strings, so an int 3 and the
                    	// string "3" both become short 3.
                    	this.UserDefined = (short) System.Convert.ChangeType(value, typeof(short));
                    }
                    break;
                case "LastModifiedDate":
                    if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
					}
                    else
                    {
                    	// The converted value goes through the property setter, so it is stored in
                    	// UTC like any other assignment.
                    	this.LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                // Names not handled here are passed on to the base class unchanged.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
