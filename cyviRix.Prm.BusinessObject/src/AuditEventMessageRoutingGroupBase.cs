/*
 * Wraps one row of the AuditEventMessageRoutingGroup table as a typed entity. Scalar properties
 * read and write columns through the base GetRowValue/SetRowValue helpers. Relation properties
 * turn the stored foreign-key Guids into ListAuditEventConfiguration, ListUserGroup and UserPRM
 * objects. Direct Row access goes through the context's EntityObjectLock keyed by the map's table
 * name: read locks for lookups, write locks for changes. GetProperty and SetProperty give
 * name-based access that routes to the typed properties and fall back to the base class for other
 * names, while LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    //Class AuditEventMessageRoutingGroupBase extends Neo.Framework.EntityObject<AuditEventMessageRoutingGroup>, The primary class AuditEventMessageRoutingGroup object.
    [ExcludeFromCodeCoverage]
    public class AuditEventMessageRoutingGroupBase : Neo.Framework.EntityObject<AuditEventMessageRoutingGroup>
    {
        /// <summary>
        /// For a newly created object, stamps LastModifiedDate, which the map marks required, and
        /// then registers the three relations from the entity map.
        /// </summary>
        public AuditEventMessageRoutingGroupBase(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Only an empty column is filled, so a date already placed on the row is kept;
                    // the value is UTC to match what the LastModifiedDate setter stores.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                );
            }

            // These names must match the keys that the map's GetRelationInfos adds, since
            // GetRelationInfo looks each one up by name.
            AddRelation("AuditEventConfiguration", base.EntityMap.GetRelationInfo("AuditEventConfiguration"));
            AddRelation("UserGroup", base.EntityMap.GetRelationInfo("UserGroup"));
            AddRelation("User", base.EntityMap.GetRelationInfo("User"));
        }

        public virtual System.Guid AuditEventMessageRoutingGroupUid
        {
            get { return GetRowValue<System.Guid>("AuditEventMessageRoutingGroupUid", false); }
            set { SetRowValue<System.Guid>("AuditEventMessageRoutingGroupUid", value, true); }
        }

        public virtual System.Guid AuditEventConfigurationUid
        {
            get { return GetRowValue<System.Guid>("AuditEventConfigurationUid", false); }
            set { SetRowValue<System.Guid>("AuditEventConfigurationUid", value, true); }
        }

        public virtual System.Guid UserUid
        {
            get { return GetRowValue<System.Guid>("UserUid", false); }
            set { SetRowValue<System.Guid>("UserUid", value, false); }
        }

        public virtual System.Guid UserGroupUid
        {
            get { return GetRowValue<System.Guid>("UserGroupUid", false); }
            set { SetRowValue<System.Guid>("UserGroupUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned unconverted, so an unset date is never shifted by a
            // time zone offset; any other value is stored UTC shown as local, e.g. 12:00 UTC reads
            // as 14:00 on a UTC+2 machine.
            get { DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true); return (date == DateTime.MinValue) ? date : date.ToLocalTime(); }
            // Mirrors the getter: the value is converted to UTC before storing, except
            // DateTime.MinValue, which is stored as given.
            set { DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (date == DateTime.MinValue) ? value : date.ToUniversalTime(), true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, true); }
        }

        #region Object Relations

        public virtual ListAuditEventConfiguration AuditEventConfiguration
        {
            get { 
				// Only the raw key is read under the read lock; the related object is resolved
				// after the lock is released, and DBNull yields null.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["AuditEventConfigurationUid"];
                }
                );  if (value != DBNull.Value) return (ListAuditEventConfiguration)GetRelatedObject("ListAuditEventConfiguration", value); return null; } 
            // Links through this row's AuditEventConfigurationUid column and the same-named key
            // column on the related side.
            set { SetRelatedObject(value, "AuditEventConfigurationUid", "AuditEventConfigurationUid"); }
        }
        public virtual ListAuditEventConfiguration AuditEventConfigurationPreferred
        {
            get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    // Unlike the plain getter, the whole lookup runs inside the read lock and
                    // loads through Context.GetObjectFromTable with the Preferred load rule.
                    object value = this.Row["AuditEventConfigurationUid"]; if (value != DBNull.Value) return this.Context.GetObjectFromTable<ListAuditEventConfiguration>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); return null;
                }
                );  }
            set { SetRelatedObject(value, "AuditEventConfigurationUid", "AuditEventConfigurationUid"); }
        }
        public virtual ListUserGroup UserGroup
        {
            get { 
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["UserGroupUid"];
                }
                );  if (value != DBNull.Value) return (ListUserGroup)GetRelatedObject("ListUserGroup", value); return null; } 
            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }
        public virtual ListUserGroup UserGroupPreferred
        {
            get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = this.Row["UserGroupUid"]; if (value != DBNull.Value) return this.Context.GetObjectFromTable<ListUserGroup>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); return null;
                }
                );  }
            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }
        public virtual UserPRM User
        {
            get { 
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["UserUid"];
                }
                );  if (value != DBNull.Value) return (UserPRM)GetRelatedObject("UserPRM", value); return null; } 
            // The related key is PersonUid on UserPRM, not UserUid, matching the map's relation
            // definition for User.
            set { SetRelatedObject(value, "UserUid", "PersonUid"); }
        }
        public virtual UserPRM UserPreferred
        {
            get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = this.Row["UserUid"]; if (value != DBNull.Value) return this.Context.GetObjectFromTable<UserPRM>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); return null;
                }
                );  }
            set { SetRelatedObject(value, "UserUid", "PersonUid"); }
        }

		#endregion

        #region Extra Stuff

        public override bool IsDBNullValue(string propName)
        {
            // Unknown names, including the relation names, return false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "AuditEventMessageRoutingGroupUid": return Row["AuditEventMessageRoutingGroupUid"] == DBNull.Value;
                    case "AuditEventConfigurationUid": return Row["AuditEventConfigurationUid"] == DBNull.Value;
                    case "UserUid": return Row["UserUid"] == DBNull.Value;
                    case "UserGroupUid": return Row["UserGroupUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    default: return false;
                }
            }
            );
        }

        public override bool IsComplete
        {
            get
            {
                // UserUid, UserGroupUid and the audit columns may stay null; only the primary key
                // and the configuration key must be set, and these reads take no lock.
                return Row["AuditEventMessageRoutingGroupUid"] != DBNull.Value
    && Row["AuditEventConfigurationUid"] != DBNull.Value;
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "AuditEventMessageRoutingGroupUid": return this.AuditEventMessageRoutingGroupUid;
                case "AuditEventConfigurationUid": return this.AuditEventConfigurationUid;
                case "UserUid": return this.UserUid;
                case "UserGroupUid": return this.UserGroupUid;
                // Checks the column first so an empty date comes back as null instead of
                // DateTime.MinValue.
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "AuditEventConfiguration": return this.AuditEventConfiguration;
                case "UserGroup": return this.UserGroup;
                case "User": return this.User;
                default: return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Null becomes Guid.Empty, so these cases never store DBNull; a value already of
                // type Guid passes through Convert.ChangeType, while other types such as a string
                // make it throw.
                case "AuditEventMessageRoutingGroupUid": this.AuditEventMessageRoutingGroupUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
                case "AuditEventConfigurationUid": this.AuditEventConfigurationUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
                case "UserUid": this.UserUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
                case "UserGroupUid": this.UserGroupUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
                // Null clears the column to DBNull directly under the write lock, bypassing the
                // setter; any other value goes through the setter and its UTC conversion.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row["LastModifiedDate"] = DBNull.Value; return DBNull.Value; } ); else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
                // Names not listed, including relation names, are passed to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
		#endregion
    }
}
