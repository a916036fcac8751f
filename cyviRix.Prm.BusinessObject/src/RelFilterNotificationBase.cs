/*
 * Maps one RelFilterNotification row to an entity object, and also gives a relation wrapper and a
 * factory for that entity. The entity reads and writes its DataRow through typed GetRowValue and
 * SetRowValue calls, and takes the context's entity lock, keyed by table name, around direct row
 * access. When an object is created it fills in a new Guid key, UserDefined = 1 and the current
 * UTC time, but only where the row is still empty. LastModifiedDate is stored in UTC and returned
 * in local time. GetProperty and SetProperty route property names to the typed properties, storing
 * DBNull for null in the two nullable value properties and Guid.Empty for null in the Guid ones.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a RelFilterNotification.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFilterNotificationBase : EntityObject<RelFilterNotification>
	{
		/// <summary>
		/// Defaults are written only for new objects, and each one only while its column is still
		/// DBNull, so values the caller already set are kept. The three AddRelation calls run for
		/// both new and loaded objects, and their names must match the relation names the EntityMap
		/// knows.
		/// </summary>
		public RelFilterNotificationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{	
			// Initialize default values if it's an insert
			if(IsCreated)
			{		
				// All three defaults are written under one write lock keyed by this table's name.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, delegate()
				{	
					if(Row["FilterNotificationUid"] == DBNull.Value)
					{
						Row["FilterNotificationUid"] = Guid.NewGuid();
					}
				
					if(Row["UserDefined"] == DBNull.Value)
					{
						Row["UserDefined"] = 1;
					}
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						// Uses UTC, which is the form the LastModifiedDate setter stores.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});				
			}
			AddRelation("UserGroup", base.EntityMap.GetRelationInfo("UserGroup")); 
			AddRelation("Filter", base.EntityMap.GetRelationInfo("Filter")); 
			AddRelation("User", base.EntityMap.GetRelationInfo("User")); 
		}

		#region Properties and Methods
		
		#region Generated properties
		
		/// <summary>
		/// Gets and sets the FilterNotificationUid.
		/// </summary>
		public virtual System.Guid FilterNotificationUid
		{
			get 
			{
				return (System.Guid)GetRowValue<System.Guid>("FilterNotificationUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("FilterNotificationUid", value, true);
			}
		}
  		/// <summary>
		/// Gets and sets the FilterUid.
		/// </summary>
		public virtual System.Guid FilterUid
		{
			get 
			{
				return (System.Guid)GetRowValue<System.Guid>("FilterUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("FilterUid", value, true);
			}
		}
  		/// <summary>
		/// Gets and sets the UserUid.
		/// </summary>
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
		/// Gets and sets the UserGroupUid.
		/// </summary>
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
		/// Gets and sets the UserDefined.
		/// </summary>
		public virtual short UserDefined
		{
			get 
			{
				return (short)GetRowValue<short>("UserDefined", true);
			}
			set 
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}
  		/// <summary>
		/// Gets and sets the LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				// DateTime.MinValue is returned as it is, without a time-zone shift. Any other
				// value is converted from the stored UTC to local time; for example, 12:00 stored
				// is returned as 14:00 on a UTC+2 machine.
				DateTime rtn = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(rtn != DateTime.MinValue)
					return rtn.ToLocalTime();
				else
					return rtn;
			}
			set 
			{
				// Convert.ChangeType on a DateTime gives the same value back. MinValue is stored
				// unchanged; any other value goes through ToUniversalTime, which leaves a Utc-kind
				// value as it is and treats an Unspecified one as local.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
  		/// <summary>
		/// Gets and sets the LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get 
			{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
  		
		#endregion
		
		// Related object properties
		/// <summary>
		/// Gets and sets the UserGroup related ListUserGroup.
		/// </summary>
		public virtual ListUserGroup UserGroup
		{
			get 
			{
				// Only the key read happens under the read lock; the related object is resolved
				// afterwards by the type name "ListUserGroup". An empty UserGroupUid gives null.
				object val = EntityObjectLockExtension.PerformUsingReadLock<object>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
					return Row["UserGroupUid"];
				});
				if(val != DBNull.Value)
				{
					return (ListUserGroup)GetRelatedObject("ListUserGroup", val);
				}
				return null;
			}
			set 
			{
				// Links the related object by copying its UserGroupUid into this row's
				// UserGroupUid.
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
		/// <summary>
		/// Gets the UserGroup related ListUserGroup and preferentially searches for the related object in the current context.
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred
		{
			get 
			{
				// Unlike UserGroup, the whole lookup runs inside the read lock and asks the
				// context for the object with LoadRules.Preferred.
				return EntityObjectLockExtension.PerformUsingReadLock<ListUserGroup>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
					object val = Row["UserGroupUid"];
					if(val != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListUserGroup>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set 
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
 		/// <summary>
		/// Gets and sets the Filter related ListFilter.
		/// </summary>
		public virtual ListFilter Filter
		{
			get 
			{
				// Works like UserGroup: the key is read under the lock, then resolved by the type
				// name "ListFilter", and an empty key gives null.
				object val = EntityObjectLockExtension.PerformUsingReadLock<object>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
					return Row["FilterUid"];
				});
				if(val != DBNull.Value)
				{
					return (ListFilter)GetRelatedObject("ListFilter", val);
				}
				return null;
			}
			set 
			{
				SetRelatedObject(value, "FilterUid", "FilterUid");
			}
		}
		/// <summary>
		/// Gets the Filter related ListFilter and preferentially searches for the related object in the current context.
		/// </summary>
		public virtual ListFilter FilterPreferred
		{
			get 
			{
				// Does the whole lookup inside the read lock with LoadRules.Preferred, as
				// UserGroupPreferred does.
				return EntityObjectLockExtension.PerformUsingReadLock<ListFilter>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
					object val = Row["FilterUid"];
					if(val != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListFilter>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set 
			{
				SetRelatedObject(value, "FilterUid", "FilterUid");
			}
		}
 		/// <summary>
		/// Gets and sets the User related UserPRM.
		/// </summary>
		public virtual UserPRM User
		{
			get 
			{
				object val = EntityObjectLockExtension.PerformUsingReadLock<object>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
					return Row["UserUid"];
				});
				if(val != DBNull.Value)
				{
					return (UserPRM)GetRelatedObject("UserPRM", val);
				}
				return null;
			}
			set 
			{
				// This row's UserUid is paired with the related object's PersonUid, unlike the
				// other relations, where both column names are the same.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		/// <summary>
		/// Gets the User related UserPRM and preferentially searches for the related object in the current context.
		/// </summary>
		public virtual UserPRM UserPreferred
		{
			get 
			{
				// The lookup uses UserUid as the key, with the same Preferred load rule as the
				// other Preferred getters.
				return EntityObjectLockExtension.PerformUsingReadLock<UserPRM>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
					object val = Row["UserUid"];
					if(val != DBNull.Value)
					{
						return Context.GetObjectFromTable<UserPRM>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set 
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
 		
		
		/// <summary>
		/// Checks the named column under the read lock; a name that is not one of the seven columns
		/// returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
				switch(propName)
				{
					case "FilterNotificationUid":
						return ( Row["FilterNotificationUid"] == DBNull.Value );
					case "FilterUid":
						return ( Row["FilterUid"] == DBNull.Value );
					case "UserUid":
						return ( Row["UserUid"] == DBNull.Value );
					case "UserGroupUid":
						return ( Row["UserGroupUid"] == DBNull.Value );
					case "UserDefined":
						return ( Row["UserDefined"] == DBNull.Value );
					case "LastModifiedDate":
						return ( Row["LastModifiedDate"] == DBNull.Value );
					case "LastModifiedByUid":
						return ( Row["LastModifiedByUid"] == DBNull.Value );
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Returns true if all required properties are not DBNull; false otherwise.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{ 
				// Only these three columns count as required. The row is read directly, without
				// the lock IsDBNullValue takes.
				return (( Row["FilterNotificationUid"] != DBNull.Value )
					 && ( Row["FilterUid"] != DBNull.Value )
					 && ( Row["UserDefined"] != DBNull.Value )
 					);
			}
		}
		
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "FilterNotificationUid":
					return FilterNotificationUid;
				case "FilterUid":
					return FilterUid;
				case "UserUid":
					return UserUid;
				case "UserGroupUid":
					return UserGroupUid;
				case "UserDefined":
					// Only UserDefined and LastModifiedDate can come back as null, when their
					// column is DBNull; the Guid properties always return their getter's value.
					return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UserGroup":
					return UserGroup;
				case "Filter":
					return Filter;
				case "User":
					return User;
				default:
					return base.GetProperty(propName);
			}
		}

        public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "FilterNotificationUid":
					// A null value becomes Guid.Empty before conversion. Convert.ChangeType
					// returns a Guid argument unchanged, but a string argument throws
					// InvalidCastException because Guid does not implement IConvertible.
					FilterNotificationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "FilterUid":
					FilterUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserUid":
					UserUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserGroupUid":
					UserGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserDefined":
					// A null value writes DBNull straight into the row under the write lock,
					// skipping the property setter; any other value is converted to short, so an
					// out-of-range number throws OverflowException.
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
							return Row["UserDefined"] = DBNull.Value;
						});
					}
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					// A null value clears the column directly; any other value goes through the
					// LastModifiedDate setter, so it is stored in UTC.
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, EntityMap.TableName, delegate() {
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		
		

		

		#endregion
	}

	/// <summary>
	/// This class is the one to one relation implementation for RelFilterNotification.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFilterNotificationRelation : ObjectRelationBase<RelFilterNotification>
	{
		/// <summary>
		/// Both constructors pass straight to the base; the second one also passes the update and
		/// delete rules the relation applies.
		/// </summary>
		public RelFilterNotificationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		public RelFilterNotificationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// Returns a list of the target object where the query is for read only use.
		/// Any changes to the entities returned will not be persisted to the database.
		/// </summary>
		public IEntityObjectList<RelFilterNotification> GetReadOnlyList()
		{
			// Builds a new empty typed list from the entity map factory and copies the related
			// objects into it as read-only.
			IEntityObjectList<RelFilterNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFilterNotification>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a list of the target object sorted by the specified properties.
		/// </summary>
		public IEntityObjectList<RelFilterNotification> GetSortedList(string propName, SortDirection dir)
		{
			// Each GetSortedList overload fills a fresh list, so sorting never changes the order
			// of the relation itself.
			IEntityObjectList<RelFilterNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFilterNotification>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a list of the target object sorted by the specified properties.
		/// </summary>
		public IEntityObjectList<RelFilterNotification> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelFilterNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFilterNotification>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Returns a list of the target object sorted by the specified <c>IComparer</c>.
		/// </summary>
		public IEntityObjectList<RelFilterNotification> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelFilterNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFilterNotification>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns a filtered list that meets the specified qualification rules.
		/// </summary>
		public IEntityObjectList<RelFilterNotification> Find(string qualifierFormat, params object[] parameters)
		{
			// Only casts the base result to the typed list.
			return (IEntityObjectList<RelFilterNotification>)base.Find(qualifierFormat, parameters);
		}

	}
	
	/// <summary>
	/// Looks up RelFilterNotification entities by a single Guid key or by formatted qualifiers, in
	/// the same way as the RelEmployerInsurancePlan factory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFilterNotificationFactory : ObjectFactoryTable<RelFilterNotification>
	{
		public RelFilterNotificationFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// The Guid is wrapped in a one-element key array for the base class.
		/// </summary>
		public RelFilterNotification CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new Object[] {pkvalue});
		}
		
		/// <summary>
		/// Calls the base ReloadObject with the one-element key array.
		/// </summary>
		public RelFilterNotification ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public RelFilterNotification FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<RelFilterNotification> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Formats the qualifier first, then runs the same base search as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<RelFilterNotification> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier tmpQ = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(tmpQ);
		}
		
		/// <summary>
		/// A stored-procedure result that is not a typed list of this entity makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public IEntityObjectList<RelFilterNotification> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelFilterNotification>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<RelFilterNotification> FindAllObjects()
		{
			return (IEntityObjectList<RelFilterNotification>) base.FindAllObjects();
		}
		
		public IEntityObjectList<RelFilterNotification> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base.
			return (IEntityObjectList<RelFilterNotification>) Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<RelFilterNotification> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed to the base unchanged.
			Qualifier tmpQ = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelFilterNotification>) base.FindWithLimit(limit, tmpQ);
		}
		

	}
	
}
