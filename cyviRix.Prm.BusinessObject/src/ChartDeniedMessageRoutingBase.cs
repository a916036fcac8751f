using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base Object that manages all properties implementaions on the table ChartDeniedMessageRouting.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ChartDeniedMessageRoutingBase : EntityObject<ChartDeniedMessageRouting> 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChartDeniedMessageRoutingBase"/> class.
        /// </summary>
        public ChartDeniedMessageRoutingBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        	// The stamp runs only for a newly created object whose LastModifiedDate is still
        	// DBNull. It is written in UTC under the table write lock, so rows loaded from the
        	// database keep their stored date.
        	if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					if(Row["LastModifiedDate"] == DBNull.Value) 
					{
						Row["LastModifiedDate"] = DateTime.UtcNow; 
					}
					return;}); 
			}
            // All three relations must be registered by name before the related-object getters can
            // resolve them.
            AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
            AddRelation("PracticeSettings", EntityMap.GetRelationInfo("PracticeSettings"));
            AddRelation("User", EntityMap.GetRelationInfo("User"));
        }

        #region Persistent Properties

		/// <summary>
		/// Gets the value in row for ChartDeniedMessageRoutingUid.
		/// </summary>
		/// <value>ChartDeniedMessageRoutingUid</value>
		public virtual System.Guid ChartDeniedMessageRoutingUid
		{
			get
			{
			    return (System.Guid)GetRowValue<System.Guid>("ChartDeniedMessageRoutingUid", false);
			}
			set
			{
			    SetRowValue<System.Guid>("ChartDeniedMessageRoutingUid", value, true);
			}
		}
 
		/// <summary>
		/// Gets the value in row for PracticeSettingsUid.
		/// </summary>
		/// <value>PracticeSettingsUid</value>
		public virtual System.Guid PracticeSettingsUid
		{
			get
			{
			    return (System.Guid)GetRowValue<System.Guid>("PracticeSettingsUid", false);
			}
			set
			{
			    SetRowValue<System.Guid>("PracticeSettingsUid", value, true);
			}
		}
 
		/// <summary>
		/// Gets the value in row for UserUid.
		/// </summary>
		/// <value>UserUid</value>
		public virtual System.Guid UserUid
		{
			get
			{
			    return (System.Guid)GetRowValue<System.Guid>("UserUid", false);
			}
			set
			{
			    SetRowValue<System.Guid>("UserUid", value, false);
			}
		}
 
		/// <summary>
		/// Gets the value in row for UserGroupUid.
		/// </summary>
		/// <value>UserGroupUid</value>
		public virtual System.Guid UserGroupUid
		{
			get
			{
			    return (System.Guid)GetRowValue<System.Guid>("UserGroupUid", false);
			}
			set
			{
			    SetRowValue<System.Guid>("UserGroupUid", value, false);
			}
		}
 
		/// <summary>
		/// Gets the value in row for LastModifiedDate.
		/// </summary>
		/// <value>LastModifiedDate</value>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
			    System.DateTime retValue = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
			    // The column holds UTC and the getter converts to local time. DateTime.MinValue is
			    // passed through unchanged, because converting it could shift it below the
			    // minimum.
			    return retValue == DateTime.MinValue ? retValue : retValue.ToLocalTime();
			}
			set
			{
			    System.DateTime convertValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			    // Values are stored as UTC. MinValue is kept as is, so it reads back as MinValue
			    // through the getter.
			    SetRowValue<System.DateTime>("LastModifiedDate", convertValue == DateTime.MinValue ? convertValue : convertValue.ToUniversalTime(), true);
			}
		}
 
		/// <summary>
		/// Gets the value in row for LastModifiedByUid.
		/// </summary>
		/// <value>LastModifiedByUid</value>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
			    return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
			    SetRowValue<System.Guid>("LastModifiedByUid", value, true);
			}
		}
 
		/// <summary>
		/// Gets the related listUserGroup corresponding to UserGroup.
		/// </summary>
        /// <value><see cref="ListUserGroup"/></value>
        public virtual ListUserGroup UserGroup
        {
			get
			{
		        // Only the raw key read is inside the read lock. GetRelatedObject runs after the
		        // lock is released.
		        Object uidVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
                if(uidVal != DBNull.Value)
                	return (ListUserGroup)GetRelatedObject("ListUserGroup", uidVal);
                else
                    return null;
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}

		/// <summary>
		/// Gets the related listUserGroup corresponding to UserGroup with the load rule for Preferred (Reference) being enforced.
		/// </summary>
        /// <value><see cref="ListUserGroup"/></value>
        public virtual ListUserGroup UserGroupPreferred
        {
			get
			{
                // Unlike UserGroup, the key read and the Preferred load both run inside the read
                // lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    { 
                        Object uidVal = Row["UserGroupUid"];
                        if(uidVal != DBNull.Value)
                             return (ListUserGroup)Context.GetObjectFromTable<ListUserGroup>(uidVal, ObjectContext.LoadRules.Preferred);
                        else
                            return null;
                    }); 
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
 
		/// <summary>
		/// Gets the related practiceSettings corresponding to PracticeSettings.
		/// </summary>
        /// <value><see cref="PracticeSettings"/></value>
        public virtual PracticeSettings PracticeSettings
        {
			get
			{
		        Object uidVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PracticeSettingsUid"]);
                if(uidVal != DBNull.Value)
                	return (PracticeSettings)GetRelatedObject("PracticeSettings", uidVal);
                else
                    return null;
			}
			set
			{
				SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
			}
		}

		/// <summary>
		/// Gets the related practiceSettings corresponding to PracticeSettings with the load rule for Preferred (Reference) being enforced.
		/// </summary>
        /// <value><see cref="PracticeSettings"/></value>
        public virtual PracticeSettings PracticeSettingsPreferred
        {
			get
			{
                // The key read and the Preferred load both stay inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    { 
                        Object uidVal = Row["PracticeSettingsUid"];
                        if(uidVal != DBNull.Value)
                             return (PracticeSettings)Context.GetObjectFromTable<PracticeSettings>(uidVal, ObjectContext.LoadRules.Preferred);
                        else
                            return null;
                    }); 
			}
			set
			{
				SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
			}
		}
 
		/// <summary>
		/// Gets the related userPRM corresponding to User.
		/// </summary>
        /// <value><see cref="UserPRM"/></value>
        public virtual UserPRM User
        {
			get
			{
		        Object uidVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
                if(uidVal != DBNull.Value)
                	return (UserPRM)GetRelatedObject("UserPRM", uidVal);
                else
                    return null;
			}
			set
			{
				// A User is linked through its PersonUid, which is written into UserUid. The group
				// and practice setters copy a column of the same name.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		/// <summary>
		/// Gets the related userPRM corresponding to User with the load rule for Preferred (Reference) being enforced.
		/// </summary>
        /// <value><see cref="UserPRM"/></value>
        public virtual UserPRM UserPreferred
        {
			get
			{
                // The key read and the Preferred load both stay inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    { 
                        Object uidVal = Row["UserUid"];
                        if(uidVal != DBNull.Value)
                             return (UserPRM)Context.GetObjectFromTable<UserPRM>(uidVal, ObjectContext.LoadRules.Preferred);
                        else
                            return null;
                    }); 
			}
			set
			{
				// This setter matches User: PersonUid goes into UserUid.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		#endregion
		/// <summary>
		/// This is an overridable property. 
		/// Verifies if a particular property is DBNull
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Whether the value in the object is DBNull</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch(propName)
				{
					case "ChartDeniedMessageRoutingUid":
						return Row["ChartDeniedMessageRoutingUid"] == DBNull.Value;
					case "PracticeSettingsUid":
						return Row["PracticeSettingsUid"] == DBNull.Value;
					case "UserUid":
						return Row["UserUid"] == DBNull.Value;
					case "UserGroupUid":
						return Row["UserGroupUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
						// Names outside the six columns, including relation names, report false.
						default:
							return false;
				}
			});
		}

		/// <summary>
		/// This is an overridable property. 
		/// Determines whether the object has been constructed with all the required properties.
		/// </summary>
		/// <value>Whether the object has been constructed with all the required properties</value>
        public override bool IsComplete
        {
            get 
            { 
				// Only the key and PracticeSettingsUid make a row complete. UserUid, UserGroupUid
				// and the modification fields may still be DBNull. This check reads Row without
				// taking the lock.
				if(Row["ChartDeniedMessageRoutingUid"] == DBNull.Value)
					return false;
				if(Row["PracticeSettingsUid"] == DBNull.Value)
					return false;
                return true; 
            } 
        }

        /// <summary>
        /// Get property by string
        /// </summary>
        /// <param name="propName">The string value for property of your choice</param>
        /// <returns>The property value</returns>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "ChartDeniedMessageRoutingUid":
                    return ChartDeniedMessageRoutingUid;
                case "PracticeSettingsUid":
                    return PracticeSettingsUid;
                case "UserUid":
                    return UserUid;
                case "UserGroupUid":
                    return UserGroupUid;
                case "LastModifiedDate":
                    // A DBNull date comes back as null here, rather than going through the typed
                    // getter.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    else
                        return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
				case "UserGroup":
					return UserGroup;
				case "PracticeSettings":
					return PracticeSettings;
				case "User":
					return User;
                default:
                    // Names not handled here, including the Preferred variants, go to the base
                    // class.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Set property by string
        /// </summary>
        /// <param name="propName">The string value for property of your choice</param>
        /// <param name="value">The value to be set</param>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "ChartDeniedMessageRoutingUid":
                    // A null value is stored as Guid.Empty, not DBNull. Every Guid property in
                    // this switch follows the same rule.
                    ChartDeniedMessageRoutingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "PracticeSettingsUid":
                    PracticeSettingsUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "UserUid":
                    UserUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "UserGroupUid":
                    UserGroupUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        // Null clears the column directly under the write lock. This bypasses the
                        // typed setter, which cannot hold DBNull.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                default:
                    // Names not handled here, including the relation properties, go to the base
                    // class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

	/// <summary>
	/// Class to manage relations.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ChartDeniedMessageRoutingRelation : ObjectRelationBase<ChartDeniedMessageRouting>
	{
		public ChartDeniedMessageRoutingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public ChartDeniedMessageRoutingRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Gets a read only list.
		/// </summary>
		/// <returns>Entity Object List For Read-Only. Collection in this cannot be modified</returns>
		public Neo.Core.IEntityObjectList<ChartDeniedMessageRouting> GetReadOnlyList()
		{
			IEntityObjectList<ChartDeniedMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartDeniedMessageRouting>();
			// The list is a copy that is then made read-only. Changing the relation afterwards
			// does not change a list already returned.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Gets a sorted list.
		/// </summary>
		/// <returns>Sorted list</returns>
		public Neo.Core.IEntityObjectList<ChartDeniedMessageRouting> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ChartDeniedMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartDeniedMessageRouting>();
			// The result is a sorted copy; the relation's own order is not changed.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list.
		/// </summary>
		/// <returns>Sorted list</returns>
		public Neo.Core.IEntityObjectList<ChartDeniedMessageRouting> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ChartDeniedMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartDeniedMessageRouting>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Gets a sorted list.
		/// </summary>
		/// <returns>Sorted list</returns>
		public Neo.Core.IEntityObjectList<ChartDeniedMessageRouting> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ChartDeniedMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartDeniedMessageRouting>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
	    /// <summary>
	    /// Find with QualifierFormat and FormatParameters
	    /// </summary>
	    /// <param name="qualifierFormat">The qualifier format</param>
	    /// <param name="parameters">Qualifier Parameters</param>
	    /// <returns>Entity object list</returns>
		public Neo.Core.IEntityObjectList<ChartDeniedMessageRouting> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ChartDeniedMessageRouting>)base.Find(qualifierFormat, parameters);
	    }
		
	}

	////ChartDeniedMessageRouting factory definition 
	
    /// <summary>
    /// Factory class for each object
    /// <see cref="ChartDeniedMessageRouting"/>
    /// </summary> 
    [ExcludeFromCodeCoverage]
    public class ChartDeniedMessageRoutingFactory : ObjectFactoryTable<ChartDeniedMessageRouting>
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="ChartDeniedMessageRoutingFactory"/> class.
		/// </summary>
		public ChartDeniedMessageRoutingFactory(ObjectContext context) : base(context) {}
      
   		/// <summary>
		/// Creates an instance of the Entity Object
		/// </summary>
   		/// <param name="pkvalue">pkvalue of type System.Guid.</param> 
        public ChartDeniedMessageRouting CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the primary key is the single
            // ChartDeniedMessageRoutingUid column.
            return CreateObject(new object[] { pkvalue });
        }

   		/// <summary>
		/// Creates an instance of the Entity Object
		/// If is exists, it is loaded into the cache, otherwise a new instance is created
		/// </summary>
   		/// <param name="arg0">arg0 of type System.Guid.</param> 
        public ChartDeniedMessageRouting ReplaceObject(System.Guid arg0)
        {
            // ReloadObject takes the same single-Guid key.
            return ReloadObject(new object[] { arg0 });
        }
        
		/// <summary>
		/// Finds an instance of the Entity Object.
		/// return default(ChartDeniedMessageRouting) if not found
		/// </summary>
   		/// <param name="arg0">arg0.</param> 
        public ChartDeniedMessageRouting FindObject(System.Guid arg0)
        {
            // This returns default, which is null, when no row has this key.
            return FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a list given the qualifier
        /// </summary>
        /// <param name="q">Qualifier for the query</param>
        public IEntityObjectList<ChartDeniedMessageRouting> Find(Neo.Core.Qualifier q)
        {
			return base.Find(q);
        }
        
        /// <summary>
        /// Finds a list given the qualifier format and parameters
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format string</param>
        /// <param name="parameters">Parameters</param>
        public IEntityObjectList<ChartDeniedMessageRouting> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters become a Qualifier before the query runs, so a
            // malformed format fails here.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
            return base.Find(q);
        }

        /// <summary>
        /// Executes the stored procedure which should bring back valid column values for this object
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure</param>
        public IEntityObjectList<ChartDeniedMessageRouting> FetchEntityList(string sSPName, params Object[] args)
        {
            return (IEntityObjectList<ChartDeniedMessageRouting>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all the objects for this object
        /// </summary>
        public IEntityObjectList<ChartDeniedMessageRouting> FindAllObjects()
        {
        	return (IEntityObjectList<ChartDeniedMessageRouting>)base.FindAllObjects();
        }

        /// <summary>
        /// Executes the stored procedure which should bring back valid column values for this object
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure</param>
        public IEntityObjectList<ChartDeniedMessageRouting> ReplaceEntityList(string sSPName, params Object[] args)
        {
            // The call goes through the context and not through the factory's own Find methods.
            return (IEntityObjectList<ChartDeniedMessageRouting>)base.Context.ReplaceEntityList(sSPName, args); 
        }

        /// <summary>
        /// Finds a list given the qualifier format, parameters and limit
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format string</param>
        /// <param name="parameters">Parameters</param>
        public IEntityObjectList<ChartDeniedMessageRouting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
            // The limit is passed along with the qualifier built from the format and parameters.
            return (IEntityObjectList<ChartDeniedMessageRouting>)base.FindWithLimit(limit, q);
        }
	}
		
}
