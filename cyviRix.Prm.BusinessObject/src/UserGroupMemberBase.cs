/*
 * Wraps one row of the UserGroupMember table as an entity object that links a user group either to
 * a member person or to a member user group. Scalar properties read and write row columns through
 * GetRowValue and SetRowValue. Relation properties read a foreign key column under the context's
 * read lock, keyed by the table name, and resolve it to a ListUserGroup or Person. A newly created
 * row gets its defaults inside the constructor, before any relation is registered. GetProperty,
 * SetProperty and IsDBNullValue reach the same columns by property name as a string.
 */
using System;
using System.Data;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserGroupMemberBase : EntityObject<UserGroupMember>
    {
	    /// <summary>
	    /// Takes the backing DataRow and the owning context. Defaults are filled only when
	    /// IsCreated is true, so rows loaded from storage keep their stored values, nulls included.
	    /// </summary>
	    public UserGroupMemberBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	    {
		    if (IsCreated)
		    {
			    // Defaults are written under the table's write lock so that other users of the
			    // shared lock never see a half-initialised row. Each column is filled only if it
			    // is still DBNull, so values already placed in the new row are kept.
			    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                                                                    {
                                                                                        if (Row["ExtentUserGroupUid"] == DBNull.Value)
                                                                                        {
                                                                                            // The primary key gets a fresh Guid when the row has
                                                                                            // none yet.
                                                                                            Row["ExtentUserGroupUid"] = Guid.NewGuid();
                                                                                        }

                                                                                        if (Row["UserDefined"] == DBNull.Value)
                                                                                        {
                                                                                            // New rows default to UserDefined = 1.
                                                                                            Row["UserDefined"] = 1;
                                                                                        }

                                                                                        if (Row["LastModifiedDate"] == DBNull.Value)
                                                                                        {
                                                                                            // Stored as UTC; the LastModifiedDate getter
                                                                                            // converts it back to local time.
                                                                                            Row["LastModifiedDate"] = DateTime.UtcNow;
                                                                                        }
                                                                                    }
                                                );

		    }

		    // These names must match the relation names that UserGroupMemberMap lists in its
		    // relations array and uses as keys in GetRelationInfos.
		    this.AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
		    this.AddRelation("MemberUserGroup", EntityMap.GetRelationInfo("MemberUserGroup"));
		    this.AddRelation("MemberUser", EntityMap.GetRelationInfo("MemberUser"));
	    }


        /// <summary>
        /// Primary key column; the constructor fills it with a new Guid on creation, and the map
        /// also supplies a NewGuidPkInitializer.
        /// </summary>
        public virtual global::System.Guid ExtentUserGroupUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("ExtentUserGroupUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("ExtentUserGroupUid", value, true);
            }
        }

      
        /// <summary>
        /// Foreign key to the owning ListUserGroup; the map reports it as required and IsComplete
        /// checks it.
        /// </summary>
        public virtual global::System.Guid UserGroupUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("UserGroupUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("UserGroupUid", value, true);
            }
        }

      
        /// <summary>
        /// Optional member person key; the schema allows DBNull here, yet SetProperty turns a null
        /// value into Guid.Empty rather than DBNull.
        /// </summary>
        public virtual global::System.Guid MemberUserUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("MemberUserUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("MemberUserUid", value, false);
            }
        }

      
        /// <summary>
        /// Optional key of a member group, resolved to the same ListUserGroup type as UserGroupUid
        /// but through the MemberUserGroup relation.
        /// </summary>
        public virtual global::System.Guid MemberUserGroupUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("MemberUserGroupUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("MemberUserGroupUid", value, false);
            }
        }

      
        /// <summary>
        /// Exposed as Int16, while the map reports the database type as TINYINT with precision 3.
        /// </summary>
        public virtual global::System.Int16 UserDefined
        {
            get
            {
                return GetRowValue<global::System.Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<global::System.Int16>("UserDefined", value, true);
            }
        }


        /// <summary>
        /// Stored in UTC and exposed in local time. DateTime.MinValue passes through unchanged in
        /// both directions, so an unset value is never shifted by the time zone offset. Example: in
        /// a UTC+2 zone, setting 14:00 local stores 12:00, and reading it back returns 14:00.
        /// </summary>
        public virtual global::System.DateTime LastModifiedDate
        {
            get
            {
                DateTime val = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                DateTime val = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                SetRowValue<global::System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
      
        /// <summary>
        /// Optional in the schema and not part of IsComplete.
        /// </summary>
        public virtual global::System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
            }
        }

		/// <summary>
		/// Reads UserGroupUid under the read lock, then resolves it outside the lock through
		/// GetRelatedObject with the entity name ListUserGroup; a DBNull key yields null. The
		/// setter passes the object to SetRelatedObject, pairing this row's UserGroupUid with the
		/// group's UserGroupUid column.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListUserGroup UserGroup
		{
		  get
		  {
			  object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
			  return (val == DBNull.Value) ? null : (cyviRix.Prm.BusinessObject.ListUserGroup)this.GetRelatedObject("ListUserGroup", val);
		  }
		  set
		  {
			  this.SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
		  }
	  
		}


		/// <summary>
		/// Unlike UserGroup, both the key read and the lookup run inside the read lock. The lookup
		/// calls Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
		/// The setter is the same as UserGroup's.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListUserGroup UserGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object val = Row["UserGroupUid"];
          return (val == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListUserGroup>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
        }
      );
			}
			set
			{
				this.SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
	    
		}


		/// <summary>
		/// Same pattern as UserGroup, but driven by MemberUserGroupUid, which is paired with the
		/// group's UserGroupUid column.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListUserGroup MemberUserGroup
		{
		  get
		  {
			  object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MemberUserGroupUid"]);
			  return (val == DBNull.Value) ? null : (cyviRix.Prm.BusinessObject.ListUserGroup)this.GetRelatedObject("ListUserGroup", val);
		  }
		  set
		  {
			  this.SetRelatedObject(value, "MemberUserGroupUid", "UserGroupUid");
		  }
	  
		}


		/// <summary>
		/// Preferred-load variant of MemberUserGroup, with the key read and lookup both inside the
		/// read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListUserGroup MemberUserGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object val = Row["MemberUserGroupUid"];
          return (val == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListUserGroup>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
        }
      );
			}
			set
			{
				this.SetRelatedObject(value, "MemberUserGroupUid", "UserGroupUid");
			}
	    
		}


		/// <summary>
		/// Resolves MemberUserUid to a Person through the entity name Person; the setter pairs
		/// MemberUserUid with the person's PersonUid column.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Person MemberUser
		{
		  get
		  {
			  object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MemberUserUid"]);
			  return (val == DBNull.Value) ? null : (cyviRix.Prm.BusinessObject.Person)this.GetRelatedObject("Person", val);
		  }
		  set
		  {
			  this.SetRelatedObject(value, "MemberUserUid", "PersonUid");
		  }
	  
		}


		/// <summary>
		/// Preferred-load variant of MemberUser, with the key read and lookup both inside the read
		/// lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Person MemberUserPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object val = Row["MemberUserUid"];
          return (val == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Person>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
        }
      );
			}
			set
			{
				this.SetRelatedObject(value, "MemberUserUid", "PersonUid");
			}
	    
		}


        /// <summary>
        /// Checks the raw column under the read lock by comparing the name against each known
        /// property in turn. Any other name, relation names included, returns false instead of
        /// reaching the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                        propName == "ExtentUserGroupUid" ? Row["ExtentUserGroupUid"] == DBNull.Value : propName == "UserGroupUid" ? Row["UserGroupUid"] == DBNull.Value : propName == "MemberUserUid" ? Row["MemberUserUid"] == DBNull.Value : propName == "MemberUserGroupUid" ? Row["MemberUserGroupUid"] == DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : false
                                                                      );
        }

        /// <summary>
        /// True only when the primary key, UserGroupUid and UserDefined are all non-null; the
        /// member keys, LastModifiedDate and LastModifiedByUid are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    !(Row["ExtentUserGroupUid"] == DBNull.Value) &&
                    !(Row["UserGroupUid"] == DBNull.Value) &&
                    !(Row["UserDefined"] == DBNull.Value)
                ;
            }
        }

        /// <summary>
        /// Guid properties come back through their typed getters, so their DBNull handling is
        /// whatever GetRowValue does. UserDefined and LastModifiedDate instead return null when the
        /// column is DBNull, and LastModifiedDate otherwise comes back in local time. Relation
        /// names return the related object; any other name falls through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "ExtentUserGroupUid": return this.ExtentUserGroupUid;
                case "UserGroupUid": return this.UserGroupUid;
                case "MemberUserUid": return this.MemberUserUid;
                case "MemberUserGroupUid": return this.MemberUserGroupUid;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "UserGroup":
			        return this.UserGroup;
                case "MemberUserGroup":
			        return this.MemberUserGroup;
                case "MemberUser":
			        return this.MemberUser;
                default: return base.GetProperty(propName);
            }
        }


        /// <summary>
        /// Null becomes Guid.Empty for the Guid properties, but DBNull for UserDefined and
        /// LastModifiedDate. For those two, the DBNull is written straight to the row under the
        /// write lock, bypassing the typed setter. Non-null values go through Convert.ChangeType,
        /// so a value that cannot be converted throws; for example, 40000 given for UserDefined
        /// raises OverflowException when narrowed to Int16. Relation names and unknown names go to
        /// the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "ExtentUserGroupUid": this.ExtentUserGroupUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));           return;
                case "UserGroupUid": this.UserGroupUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));           return;
                case "MemberUserUid": this.MemberUserUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));           return;
                case "MemberUserGroupUid": this.MemberUserGroupUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));           return;
                case "UserDefined": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else this.UserDefined = (global::System.Int16)global::System.Convert.ChangeType(value, typeof(global::System.Int16)); return;
                case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else this.LastModifiedDate = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime)); return;
                case "LastModifiedByUid": this.LastModifiedByUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));           return;
                default: base.SetProperty(propName, value); return;
            }
        }

    }
    
}
