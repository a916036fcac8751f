using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class containing the base business logic pertaining to the 
    /// RelProviderSupervisor Entity Object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelProviderSupervisorBase : EntityObject<RelProviderSupervisor>
    {
        #region Constructors
        /// <summary>
        /// Called when loading an existing object from the database
        /// </summary>
        /// <param name="aRow">Row from the database containing the Entity's information</param>
        /// <param name="aContext">The ObjectContext the Entity will live in</param>
        public RelProviderSupervisorBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for a newly created row; a row loaded from the database
            // keeps whatever values it already holds, including nulls.
            if (IsCreated)
            {
                // The row is written under the table's write lock so that other users of the same
                // context never see a half-initialised row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                
                    // The key is generated only when the caller has not already supplied one, so a
                    // key passed to CreateObject is kept.
                    if((Row["RelProviderSupervisorUid"] == DBNull.Value)) Row["RelProviderSupervisorUid"] = Guid.NewGuid();
                    // LastModifiedDate is stored in UTC; the property getter converts it to local
                    // time when it is read.
                    if ((Row["LastModifiedDate"] == DBNull.Value)) Row["LastModifiedDate"] = DateTime.UtcNow;
                    // DisplayOrder is required by the map, so a new link starts at 0 unless the
                    // caller has set another value.
                    if ((Row["DisplayOrder"] == DBNull.Value)) Row["DisplayOrder"] = 0;
                    
                    return;
                });
            }
        
            // Relations are registered for both new and loaded rows, and the names must match the
            // keys built in RelProviderSupervisorMap.GetRelationInfos.
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
            AddRelation("Supervisor", EntityMap.GetRelationInfo("Supervisor"));
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets or sets the value in the RelProviderSupervisorUid column for this particular row
        /// <para>Database Comment: N/A</para> 
        /// </summary>
        public virtual System.Guid RelProviderSupervisorUid
        {
            get
            {
                {
                    return GetRowValue<System.Guid>("RelProviderSupervisorUid", false);
                }
            }
            set
            {
                SetRowValue<System.Guid>("RelProviderSupervisorUid", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the value in the ProviderUid column for this particular row
        /// <para>Database Comment: N/A</para> 
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                {
                    return GetRowValue<System.Guid>("ProviderUid", false);
                }
            }
            set
            {
                SetRowValue<System.Guid>("ProviderUid", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the value in the SupervisorUid column for this particular row
        /// <para>Database Comment: N/A</para> 
        /// </summary>
        public virtual System.Guid SupervisorUid
        {
            get
            {
                {
                    return GetRowValue<System.Guid>("SupervisorUid", false);
                }
            }
            set
            {
                SetRowValue<System.Guid>("SupervisorUid", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the value in the LastModifiedByUid column for this particular row
        /// <para>Database Comment: N/A</para> 
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                {
                    return GetRowValue<System.Guid>("LastModifiedByUid", false);
                }
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the value in the LastModifiedDate column for this particular row
        /// <para>Database Comment: N/A</para> 
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                {
                    // The value is read as UTC. DateTime.MinValue is passed through unchanged so
                    // that an unset date does not shift by the local offset.
                    DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                    // For example, 10:00 UTC read on a machine at UTC+2 comes back as 12:00 local
                    // time.
                    return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
                }
            }
            set
            {
                {
                    // The value is stored in UTC; a local 12:00 at UTC+2 is written as 10:00.
                    // MinValue is stored unchanged.
                    DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
                }
            }
        }
        /// <summary>
        /// Gets or sets the value in the DisplayOrder column for this particular row
        /// <para>Database Comment: N/A</para> 
        /// </summary>
        public virtual System.Int32 DisplayOrder
        {
            get
            {
                {
                    return GetRowValue<System.Int32>("DisplayOrder", true);
                }
            }
            set
            {
                SetRowValue<System.Int32>("DisplayOrder", value, true);
            }
        }    
        
        /// <summary>
        /// Gets or sets the Entity Object that this Entity Object is related to
        /// through the Provider relation
        /// </summary>
        /// <value>Provider Entity Object</value>
        /// <exception cref="ApplicationException">
        /// Thrown when setting this property with an Entity Object that 
        /// is the wrong type.</exception>
        public virtual Provider Provider
        {
            get
            {
                // Only the key is read under the read lock; the related object is fetched after
                // the lock has been released.
                object relKeyValue = Context.EntityObjectLock.PerformUsingReadLock<object>(
                    emap.TableName, () =>
                    {
                        return Row["ProviderUid"];
                   });
                // A null foreign key yields null instead of a lookup. The relation is resolved
                // through the "Provider" name.
                return relKeyValue != DBNull.Value ? (Provider) GetRelatedObject("Provider", relKeyValue) : null;
            }
            // The key column is set from the given provider's PersonUid, which is the column that
            // the relation joins on.
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }
        public virtual Provider ProviderPreferred
        {
            get
            {
                // Unlike Provider, this getter loads through the context's table cache with the
                // PreferCache rule, and the load runs while the read lock is still held.
                return Context.EntityObjectLock.PerformUsingReadLock<Provider>(
                    emap.TableName, () =>
                    {
                        object relkey = Row["ProviderUid"];
                        if (relkey != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(relkey, ObjectContext.LoadRules.Preferred);
                        return null;
                   });
            }
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }
        
        /// <summary>
        /// Gets or sets the Entity Object that this Entity Object is related to
        /// through the Supervisor relation
        /// </summary>
        /// <value>Provider Entity Object</value>
        /// <exception cref="ApplicationException">
        /// Thrown when setting this property with an Entity Object that 
        /// is the wrong type.</exception>
        public virtual Provider Supervisor
        {
            get
            {
                object relKeyValue = Context.EntityObjectLock.PerformUsingReadLock<object>(
                    emap.TableName, () =>
                    {
                        return Row["SupervisorUid"];
                   });
                // The lookup uses the "Provider" relation name, not "Supervisor", while passing
                // the SupervisorUid value as the key.
                return relKeyValue != DBNull.Value ? (Provider) GetRelatedObject("Provider", relKeyValue) : null;
            }
            // SupervisorUid is matched against the supervising provider's PersonUid.
            set { SetRelatedObject(value, "SupervisorUid", "PersonUid"); }
        }
        public virtual Provider SupervisorPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<Provider>(
                    emap.TableName, () =>
                    {
                        object relkey = Row["SupervisorUid"];
                        if (relkey != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(relkey, ObjectContext.LoadRules.Preferred);
                        return null;
                   });
            }
            set { SetRelatedObject(value, "SupervisorUid", "PersonUid"); }
        }

        #endregion
        #region Public Methods
        #region OverRidded Base Methods
        /// <summary>
        /// Checks the given Property to see if its value is DBNull (no value) in the database
        /// </summary>
        /// <param name="propName">Property to check</param>
        /// <returns>True if values is DBNull</returns>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(
                emap.TableName, () =>
                {
                    // Property names that are not listed here report false, not DBNull.
                    return propName switch 
            {
                "RelProviderSupervisorUid"  => Row["RelProviderSupervisorUid"] == DBNull.Value,
                "ProviderUid"               => Row["ProviderUid"] == DBNull.Value,
                "SupervisorUid"             => Row["SupervisorUid"] == DBNull.Value,
                "LastModifiedByUid"         => Row["LastModifiedByUid"] == DBNull.Value,
                "LastModifiedDate"          => Row["LastModifiedDate"] == DBNull.Value,
                "DisplayOrder"              => Row["DisplayOrder"] == DBNull.Value,
                _                                              => false,
            };
                }
            );
        }


        /// <summary>
        /// Returns true if this object has values for all business keys
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // This is not locked, unlike the other row reads in this class. Only the primary
                // key and DisplayOrder count toward completeness; the provider and supervisor keys
                // may be null.
                return (Row["RelProviderSupervisorUid"] != DBNull.Value && 
Row["DisplayOrder"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Inherited from EntityObject, returns a value given a property name
        /// </summary>
        /// <param name="propName">Property name from which to retrieve a value</param>
        /// <returns>The value of the property requested</returns>
        /// <remarks>
        /// propName MUST be in the Map classes PROP strings.
        /// This is important for Reflection/Serialization to work properly.
        /// </remarks>
        public override object GetProperty(string propName)
        {    
            switch (propName)
            {
                case "RelProviderSupervisorUid":
                    return this.RelProviderSupervisorUid;
                case "ProviderUid":
                    return this.ProviderUid;
                case "SupervisorUid":
                    return this.SupervisorUid;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    {
                        // Returns null for a DBNull date, so callers can tell an unset date apart
                        // from DateTime.MinValue.
                        if (Row["LastModifiedDate"] == DBNull.Value) return null;
                        return this.LastModifiedDate;
                    }
                case "DisplayOrder":
                    {
                        // Returns null for a DBNull order; reading through the typed property
                        // would give a plain Int32 instead.
                        if (Row["DisplayOrder"] == DBNull.Value) return null;
                        return this.DisplayOrder;
                    }
                case "Provider":
                    return this.Provider;
                case "Supervisor":
                    return this.Supervisor;
                default:
                    return base.GetProperty( propName );
             } 
        }
        /// <summary>
        /// Inherited from EntityObject,sets property value
        /// </summary>
        /// <param name="propName">Name of the property to set</param>
        /// <param name="value">New value</param>
        public override void SetProperty(string propName, object value)
        {
            switch ( propName )
            {
                case "RelProviderSupervisorUid":
                    // A null value becomes Guid.Empty, not DBNull, so the column is never cleared
                    // this way.
                    this.RelProviderSupervisorUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ProviderUid":
                    this.ProviderUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case "SupervisorUid":
                    this.SupervisorUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                {
                    if(value == null)
                    {
                        // A null value clears the column to DBNull directly, bypassing the typed
                        // setter.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                                                       {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                        break;
                    }
                    this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                }
                case "DisplayOrder":
                {
                    if(value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                                                       {
                            return Row["DisplayOrder"] = DBNull.Value;
                        });
                        break;
                    }
                    // Convert.ChangeType throws when the value cannot be converted or is out of
                    // the Int32 range.
                    this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                }
                default:
                    base.SetProperty( propName, value );
                    break;
        
        	}
        }
        #endregion
        #endregion
    }
}
