/*
 * Maps one row of a smart-chart action type table onto typed properties and also owns a relation
 * to SmartChartAction objects. When a row is created, defaults for UserDefined and
 * LastModifiedDate are filled under the table's write lock, while the key column gets no default.
 * The relation is built and registered on every construction, for new and loaded rows alike, and
 * is exposed through a read-only property. Name-based GetProperty and SetProperty mirror the typed
 * properties, mapping DBNull to null and back, and LastModifiedDate is stored in UTC and read in
 * local time.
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
    public class ListSmartChartActionTypeBase : EntityObject<ListSmartChartActionType>
    {
        /// <summary>
        /// Defaults are applied before the relation is set up, and only for rows flagged IsCreated.
        /// </summary>
        public ListSmartChartActionTypeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // Only DBNull columns are filled, so caller-supplied values stay; the key column
                // is not defaulted here, and if it stays DBNull IsComplete remains false.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["UserDefined"] == System.DBNull.Value)
                    {
                        this.Row["UserDefined"] = 1;
                    }
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    return;
                });
            }
            // Both the update and delete rules are Rule.None, and this runs for loaded rows as
            // well as new ones.
            this._SmartChartActionSmartChartActionType = new SmartChartActionRelation(this, "SmartChartActionSmartChartActionType", System.Data.Rule.None, System.Data.Rule.None);
            // Registers the relation under the same name used to look up its relation info in the
            // entity map, tying the field to that map entry.
            this.AddRelation<SmartChartAction>("SmartChartActionSmartChartActionType", base.EntityMap.GetRelationInfo("SmartChartActionSmartChartActionType"), this._SmartChartActionSmartChartActionType);
        }
        
        public virtual System.Guid SmartChartActionTypeUid
        {
            get
            {
                return  this.GetRowValue<System.Guid>("SmartChartActionTypeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("SmartChartActionTypeUid", value, true);
                return;
            }
        }
        
        public virtual string Name
        {
            get
            {
                return  this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue<string>("Name", value, true);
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
        /// UTC in the row, local time out, with MinValue passed both ways unconverted. Example at
        /// UTC-5: a stored 15:00 is read as 10:00, and setting 10:00 local stores 15:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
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
                // A Utc-kind value is stored as is, an Unspecified one is taken as local before
                // conversion, and MinValue skips conversion.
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
        /// Assigned once in the constructor and readonly, so the property below always returns the
        /// same relation instance.
        /// </summary>
        private readonly SmartChartActionRelation _SmartChartActionSmartChartActionType;
        public SmartChartActionRelation SmartChartActionSmartChartActionType
        {
            get
            {
                return this._SmartChartActionSmartChartActionType;
            }
        }
        
        /// <summary>
        /// Read-locked DBNull check for the five listed columns; any other name, including the
        /// relation's, returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                return propName switch
                {
                    "SmartChartActionTypeUid" => this.Row["SmartChartActionTypeUid"] == System.DBNull.Value,
                    "Name" => this.Row["Name"] == System.DBNull.Value, 
                    "UserDefined" => this.Row["UserDefined"] == System.DBNull.Value, 
                    "LastModifiedDate" => this.Row["LastModifiedDate"] == System.DBNull.Value, 
                    "LastModifiedByUid" => this.Row["LastModifiedByUid"] == System.DBNull.Value, 
                     _ => false
                };
            });
        }
        
        /// <summary>
        /// Requires the key, Name and UserDefined to be non-null; the two LastModified columns may
        /// be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get { return this.Row["SmartChartActionTypeUid"] != System.DBNull.Value &&
                         this.Row["Name"] != System.DBNull.Value &&
                         this.Row["UserDefined"] != System.DBNull.Value; }
        }
        
        /// <summary>
        /// Nullable columns return null for DBNull; the two Guid columns are read through their
        /// getters without that check, and other names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SmartChartActionTypeUid":
                    return this.SmartChartActionTypeUid;
                case "Name":
                    return this.Row["Name"] == System.DBNull.Value ? null : (object) this.Name;
                case "UserDefined":
                    return this.Row["UserDefined"] == System.DBNull.Value ? null : (object) this.UserDefined;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Converts with Convert.ChangeType before calling the typed setter; a value that cannot
        /// convert throws, as with the string "abc" for UserDefined.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				case "SmartChartActionTypeUid":
                    // Null is replaced by Guid.Empty; an actual Guid passes ChangeType unchanged,
                    // and other types throw.
                    this.SmartChartActionTypeUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "Name":
                    if (value == null)
					{
						// A null clears Name to DBNull under the write lock without calling the
						// setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Name"] = System.DBNull.Value);
					}
                    else
                    {
                    	this.Name = (string) System.Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "UserDefined":
                    if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
					}
                    else
                    {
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
                    	// Stored through the setter, so the row ends up holding UTC.
                    	this.LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                default:
                    // Unknown names fall through to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
