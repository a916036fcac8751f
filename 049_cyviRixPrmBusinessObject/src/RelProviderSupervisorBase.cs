using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Framework.DataAccess;
using Neo.Core;
using Neo.Collections;
using Neo.Collections.Generic;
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
                    if((Row[RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP] == DBNull.Value)) Row[RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP] = Guid.NewGuid();
                    // LastModifiedDate is stored in UTC; the property getter converts it to local
                    // time when it is read.
                    if ((Row[RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP] == DBNull.Value)) Row[RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP] = DateTime.UtcNow;
                    // DisplayOrder is required by the map, so a new link starts at 0 unless the
                    // caller has set another value.
                    if ((Row[RelProviderSupervisorMap.DISPLAYORDER_PROP] == DBNull.Value)) Row[RelProviderSupervisorMap.DISPLAYORDER_PROP] = 0;
                    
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
                    return GetRowValue<System.Guid>(RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP, false);
                }
            }
            set
            {
                SetRowValue<System.Guid>(RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP, value, true);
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
                    return GetRowValue<System.Guid>(RelProviderSupervisorMap.PROVIDERUID_PROP, false);
                }
            }
            set
            {
                SetRowValue<System.Guid>(RelProviderSupervisorMap.PROVIDERUID_PROP, value, false);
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
                    return GetRowValue<System.Guid>(RelProviderSupervisorMap.SUPERVISORUID_PROP, false);
                }
            }
            set
            {
                SetRowValue<System.Guid>(RelProviderSupervisorMap.SUPERVISORUID_PROP, value, false);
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
                    return GetRowValue<System.Guid>(RelProviderSupervisorMap.LASTMODIFIEDBYUID_PROP, false);
                }
            }
            set
            {
                SetRowValue<System.Guid>(RelProviderSupervisorMap.LASTMODIFIEDBYUID_PROP, value, false);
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
                    DateTime dt = GetRowValue<System.DateTime>(RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP, true);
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
                    SetRowValue<System.DateTime>(RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP, dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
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
                    return GetRowValue<System.Int32>(RelProviderSupervisorMap.DISPLAYORDER_PROP, true);
                }
            }
            set
            {
                SetRowValue<System.Int32>(RelProviderSupervisorMap.DISPLAYORDER_PROP, value, true);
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
                        return Row[RelProviderSupervisorMap.PROVIDERUID_PROP];
                   });
                // A null foreign key yields null instead of a lookup. The relation is resolved
                // through the "Provider" name.
                return relKeyValue != DBNull.Value ? (Provider) GetRelatedObject("Provider", relKeyValue) : null;
            }
            // The key column is set from the given provider's PersonUid, which is the column that
            // the relation joins on.
            set { SetRelatedObject(value, RelProviderSupervisorMap.PROVIDERUID_PROP, ProviderMap.PERSONUID_PROP); }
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
                        object relkey = Row[RelProviderSupervisorMap.PROVIDERUID_PROP];
                        if (relkey != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(relkey, ObjectContext.LoadRules.Preferred);
                        return null;
                   });
            }
            set { SetRelatedObject(value, RelProviderSupervisorMap.PROVIDERUID_PROP, ProviderMap.PERSONUID_PROP); }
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
                        return Row[RelProviderSupervisorMap.SUPERVISORUID_PROP];
                   });
                // The lookup uses the "Provider" relation name, not "Supervisor", while passing
                // the SupervisorUid value as the key.
                return relKeyValue != DBNull.Value ? (Provider) GetRelatedObject("Provider", relKeyValue) : null;
            }
            // SupervisorUid is matched against the supervising provider's PersonUid.
            set { SetRelatedObject(value, RelProviderSupervisorMap.SUPERVISORUID_PROP, ProviderMap.PERSONUID_PROP); }
        }
        public virtual Provider SupervisorPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<Provider>(
                    emap.TableName, () =>
                    {
                        object relkey = Row[RelProviderSupervisorMap.SUPERVISORUID_PROP];
                        if (relkey != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(relkey, ObjectContext.LoadRules.Preferred);
                        return null;
                   });
            }
            set { SetRelatedObject(value, RelProviderSupervisorMap.SUPERVISORUID_PROP, ProviderMap.PERSONUID_PROP); }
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
                RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP  => Row[RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP] == DBNull.Value,
                RelProviderSupervisorMap.PROVIDERUID_PROP               => Row[RelProviderSupervisorMap.PROVIDERUID_PROP] == DBNull.Value,
                RelProviderSupervisorMap.SUPERVISORUID_PROP             => Row[RelProviderSupervisorMap.SUPERVISORUID_PROP] == DBNull.Value,
                RelProviderSupervisorMap.LASTMODIFIEDBYUID_PROP         => Row[RelProviderSupervisorMap.LASTMODIFIEDBYUID_PROP] == DBNull.Value,
                RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP          => Row[RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP] == DBNull.Value,
                RelProviderSupervisorMap.DISPLAYORDER_PROP              => Row[RelProviderSupervisorMap.DISPLAYORDER_PROP] == DBNull.Value,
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
                return (Row[RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP] != DBNull.Value && 
Row[RelProviderSupervisorMap.DISPLAYORDER_PROP] != DBNull.Value);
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
                case RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP:
                    return this.RelProviderSupervisorUid;
                case RelProviderSupervisorMap.PROVIDERUID_PROP:
                    return this.ProviderUid;
                case RelProviderSupervisorMap.SUPERVISORUID_PROP:
                    return this.SupervisorUid;
                case RelProviderSupervisorMap.LASTMODIFIEDBYUID_PROP:
                    return this.LastModifiedByUid;
                case RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP:
                    {
                        // Returns null for a DBNull date, so callers can tell an unset date apart
                        // from DateTime.MinValue.
                        if (Row[RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP] == DBNull.Value) return null;
                        return this.LastModifiedDate;
                    }
                case RelProviderSupervisorMap.DISPLAYORDER_PROP:
                    {
                        // Returns null for a DBNull order; reading through the typed property
                        // would give a plain Int32 instead.
                        if (Row[RelProviderSupervisorMap.DISPLAYORDER_PROP] == DBNull.Value) return null;
                        return this.DisplayOrder;
                    }
                case RelProviderSupervisorMap.PROVIDER_PROP:
                    return this.Provider;
                case RelProviderSupervisorMap.SUPERVISOR_PROP:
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
                case RelProviderSupervisorMap.RELPROVIDERSUPERVISORUID_PROP:
                    // A null value becomes Guid.Empty, not DBNull, so the column is never cleared
                    // this way.
                    this.RelProviderSupervisorUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case RelProviderSupervisorMap.PROVIDERUID_PROP:
                    this.ProviderUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case RelProviderSupervisorMap.SUPERVISORUID_PROP:
                    this.SupervisorUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case RelProviderSupervisorMap.LASTMODIFIEDBYUID_PROP:
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP:
                {
                    if(value == null)
                    {
                        // A null value clears the column to DBNull directly, bypassing the typed
                        // setter.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                                                       {
                            return Row[RelProviderSupervisorMap.LASTMODIFIEDDATE_PROP] = DBNull.Value;
                        });
                        break;
                    }
                    // The value is converted to UTC here, and the LastModifiedDate setter converts
                    // it again; for a value whose Kind is already Utc the second conversion leaves
                    // it unchanged.
                    this.LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                    break;
                }
                case RelProviderSupervisorMap.DISPLAYORDER_PROP:
                {
                    if(value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                                                       {
                            return Row[RelProviderSupervisorMap.DISPLAYORDER_PROP] = DBNull.Value;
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
