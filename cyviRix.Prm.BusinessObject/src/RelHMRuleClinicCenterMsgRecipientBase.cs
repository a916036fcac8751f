/*
 * Wraps one DataRow of the RelHMRuleClinicCenterMsgRecipient table as a typed entity. Scalar
 * properties read and write columns through the base GetRowValue and SetRowValue methods.
 * Navigation properties turn the stored Guid keys into related UserGroup, rule and clinic center,
 * and user objects. Direct Row access in the navigation properties, IsDBNullValue and the
 * constructor goes through the context's per-table read or write lock. GetProperty and SetProperty
 * give name-based access that routes to the same typed properties and hand any other name to the
 * base class. LastModifiedDate is stored in UTC and returned in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage()]
	public class RelHMRuleClinicCenterMsgRecipientBase : EntityObject<RelHMRuleClinicCenterMsgRecipient>
	{

		public RelHMRuleClinicCenterMsgRecipientBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only for a newly created object, the key is filled with a new Guid and the date with
			// the current UTC time if either is still DBNull. Both checks run under one write
			// lock.
			if (IsCreated)
			{
			    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			    {
			        if (Row["HMRuleClinicCenterMsgRecipientUid"] == DBNull.Value)
			        {
			            Row["HMRuleClinicCenterMsgRecipientUid"] = (Guid) Guid.NewGuid();
			        }
			        if (Row["LastModifiedDate"] == DBNull.Value)
			        {
			            Row["LastModifiedDate"] = (DateTime) DateTime.UtcNow;
			        }
			        return;
			    });
			}
			// The relation names must match keys in the map's relation info, or GetRelationInfo
			// finds nothing to register.
			AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
			AddRelation("HMRuleClinicCenter", EntityMap.GetRelationInfo("HMRuleClinicCenter"));
			AddRelation("User", EntityMap.GetRelationInfo("User"));
		}

		// Property: HMRuleClinicCenterMsgRecipientUid
		public virtual Guid HMRuleClinicCenterMsgRecipientUid
		{
			get
			{
				return ((Guid)(GetRowValue<Guid>("HMRuleClinicCenterMsgRecipientUid", false)));
			}
			set
			{
				SetRowValue<Guid>("HMRuleClinicCenterMsgRecipientUid", value);
			}
		}

		// Property: HMRuleClinicCenterUid
		public virtual Guid HMRuleClinicCenterUid
		{
			get
			{
				return ((Guid)(GetRowValue<Guid>("HMRuleClinicCenterUid", false)));
			}
			set
			{
				SetRowValue<Guid>("HMRuleClinicCenterUid", value);
			}
		}

		// Property: UserUid
		public virtual Guid UserUid
		{
			get
			{
				return ((Guid)(GetRowValue<Guid>("UserUid", false)));
			}
			set
			{
				SetRowValue<Guid>("UserUid", value,false);
			}
		}

		// Property: UserGroupUid
		public virtual Guid UserGroupUid
		{
			get
			{
				return ((Guid)(GetRowValue<Guid>("UserGroupUid", false)));
			}
			set
			{
				SetRowValue<Guid>("UserGroupUid", value,false);
			}
		}

		// Property: LastModifiedByUid
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return ((Guid)(GetRowValue<Guid>("LastModifiedByUid", false)));
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value,false);
			}
		}

		// Property: LastModifiedDate
		public virtual  DateTime LastModifiedDate
		{
 			get 
			{
                // DateTime.MinValue passes through unconverted, so an unset date is not shifted by
                // the local offset. In a UTC+2 zone, a stored 12:00 UTC comes back as 14:00.
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                return (val == DateTime.MinValue ? val : val.ToLocalTime());
			}
			set
			{
                // The value is converted to UTC before it is stored, so an Unspecified or Local
                // kind is treated as local time. MinValue is again left as it is.
                DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()));
			}
		}

		// Property: UserGroup
		public virtual ListUserGroup UserGroup
		{
			get
			{
				// Only the key read is locked. The related object is fetched after the lock is
				// released. A DBNull key gives null.
				object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
				if (oid != DBNull.Value)
				{
					return (ListUserGroup)GetRelatedObject("ListUserGroup", oid);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Arguments are this row's column, then the matching column on the related object.
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}

		// Property: UserGroupPreferred
		public virtual ListUserGroup UserGroupPreferred
		{
			get
			{
                // The Preferred variant does the whole lookup inside the read lock and loads
                // through GetObjectFromTable with LoadRules.Preferred, instead of
                // GetRelatedObject.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                  {
				      object oid = Row["UserGroupUid"];
				      if (oid != DBNull.Value)
				      {
				          return Context.GetObjectFromTable<ListUserGroup>(oid, ObjectContext.LoadRules.Preferred);
				      }
				      else
				      {
				          // The cast gives the lambda a typed return, so PerformUsingReadLock can
				          // infer ListUserGroup.
				          return (ListUserGroup)null;
				      }
                });
            }
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}

		// Property: HMRuleClinicCenter
		public virtual RelHMRuleClinicCenter HMRuleClinicCenter
		{
			get
			{
                object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HMRuleClinicCenterUid"]);
				if (oid != DBNull.Value)
				{
					return (RelHMRuleClinicCenter)GetRelatedObject("RelHMRuleClinicCenter", oid);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "HMRuleClinicCenterUid", "HMRuleClinicCenterUid");
			}
		}

		// Property: HMRuleClinicCenterPreferred
		public virtual RelHMRuleClinicCenter HMRuleClinicCenterPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object oid = Row["HMRuleClinicCenterUid"];
                    if (oid != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<RelHMRuleClinicCenter>(oid, ObjectContext.LoadRules.Preferred);
                    }
                    else
                    {
                        return (RelHMRuleClinicCenter)null;
                    }
                });
            }
			set
			{
				SetRelatedObject(value, "HMRuleClinicCenterUid", "HMRuleClinicCenterUid");
			}
		}

		// Property: User
		public virtual UserPRM User
		{
			get
			{
                object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
                if (oid != DBNull.Value)
				{
					return (UserPRM)GetRelatedObject("UserPRM", oid);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The user link maps this row's UserUid to the user's PersonUid column rather than
				// a column of the same name.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		// Property: UserPreferred
		public virtual UserPRM UserPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                  {
                      object oid = Row["UserUid"];
                      if (oid != DBNull.Value)
                      {
                          return Context.GetObjectFromTable<UserPRM>(oid, ObjectContext.LoadRules.Preferred);
                      }
                      else
                      {
                          return (UserPRM)null;
                      }
                  });
            }
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

        public override bool IsDBNullValue(string propName)
        {
            // Unknown names report false, not DBNull.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "HMRuleClinicCenterMsgRecipientUid":
                        return (Row["HMRuleClinicCenterMsgRecipientUid"] == DBNull.Value);
                    case "HMRuleClinicCenterUid":
                        return (Row["HMRuleClinicCenterUid"] == DBNull.Value);
                    case "UserUid":
                        return (Row["UserUid"] == DBNull.Value);
                    case "UserGroupUid":
                        return (Row["UserGroupUid"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    default:
                        return false;
                }
            });
        }

		public override bool IsComplete
		{
			get
			{
				// Only the own key and the parent key count. UserUid and UserGroupUid may both be
				// DBNull and the object still counts as complete.
				return 
					(Row["HMRuleClinicCenterMsgRecipientUid"] != DBNull.Value)
					&& (Row["HMRuleClinicCenterUid"] != DBNull.Value)
					;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HMRuleClinicCenterMsgRecipientUid": return HMRuleClinicCenterMsgRecipientUid;
				case "HMRuleClinicCenterUid": return HMRuleClinicCenterUid;
				case "UserUid": return UserUid;
				case "UserGroupUid": return UserGroupUid;
				case "LastModifiedByUid": return LastModifiedByUid;
				// A DBNull date is returned as null, because the typed getter would give MinValue
				// instead.
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) { return null; } else { return LastModifiedDate; }
                case "UserGroup": return UserGroup;
				case "HMRuleClinicCenter": return HMRuleClinicCenter;
				case "User": return User;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// The value must already be a Guid, since Convert.ChangeType cannot turn a string
				// into one. Null stores Guid.Empty, not DBNull.
				case "HMRuleClinicCenterMsgRecipientUid": HMRuleClinicCenterMsgRecipientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "HMRuleClinicCenterUid": HMRuleClinicCenterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "UserUid": UserUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "UserGroupUid": UserGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// Null clears the column to DBNull directly under the write lock, bypassing the
				// UTC-converting setter.
				case "LastModifiedDate": if (value == null) { 
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); }
                    else
                    {
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;				
				// Names not listed here, including relation names other than those above, go to
				// the base class.
				default: base.SetProperty(propName, value); break;
			}
		}

	}
}
