namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;

	using Neo.Core;	
	using Neo.Framework;
	using QL = Neo.Core.Qualifier;

	/// <summary>
	/// Base class used to create object instances from the VisitAccess table.
	/// Do not edit. This file will be overwritten when the code is regenerated.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VisitAccessBase : EntityObject<VisitAccess>
	{

		
		/// <summary>
		/// Creates a new VisitAccess instance.
		/// </summary>
		public VisitAccessBase (System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("UserGroup", base.EntityMap.GetRelationInfo("UserGroup"));
			AddRelation("User", base.EntityMap.GetRelationInfo("User"));
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
		}

		/// <summary>
		/// Gets or sets the VisitAccessUid property.
		/// </summary>
		public virtual System.Guid VisitAccessUid
		{
			get { return GetRowValue<System.Guid>("VisitAccessUid", false); }
			set { SetRowValue<System.Guid>("VisitAccessUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the VisitUid property.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue<System.Guid>("VisitUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the UserUid property.
		/// </summary>
		public virtual System.Guid UserUid
		{
			get { return GetRowValue<System.Guid>("UserUid", false); }
			set { SetRowValue<System.Guid>("UserUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the UserGroupUid property.
		/// </summary>
		public virtual System.Guid UserGroupUid
		{
			get { return GetRowValue<System.Guid>("UserGroupUid", false); }
			set { SetRowValue<System.Guid>("UserGroupUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate property.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				System.DateTime time1 = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return ((time1 == System.DateTime.MinValue)
						? time1
						: time1.ToLocalTime());
			}			
			set 
			{ 
				System.DateTime time1 = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));												
				SetRowValue<System.DateTime>("LastModifiedDate", ((time1 == System.DateTime.MinValue) ? time1 : time1.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid property.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}


		/// <summary>
		/// Gets or sets the related ListUserGroup for the UserGroupUid property.
		/// </summary>
		public virtual ListUserGroup UserGroup
		{
			get 
			{ 
				object val = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
				{
					return base.Row["UserGroupUid"]; 
				});
				if (val != DBNull.Value)
					return (ListUserGroup) GetRelatedObject("ListUserGroup", val);
				return null;
				
			}			
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}

		public virtual ListUserGroup UserGroupPreferred
		{
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListUserGroup>(emap.TableName, delegate()
				{
					object val = base.Row["UserGroupUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<ListUserGroup>(val, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}			
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
		
		/// <summary>
		/// Gets or sets the related UserPRM for the UserUid property.
		/// </summary>
		public virtual UserPRM User
		{
			get 
			{ 
				object val = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
				{
					return base.Row["UserUid"]; 
				});
				if (val != DBNull.Value)
					return (UserPRM) GetRelatedObject("UserPRM", val);
				return null;
				
			}			
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		public virtual UserPRM UserPreferred
		{
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock<UserPRM>(emap.TableName, delegate()
				{
					object val = base.Row["UserUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<UserPRM>(val, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}			
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Gets or sets the related Visit for the VisitUid property.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object val = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
				{
					return base.Row["VisitUid"]; 
				});
				if (val != DBNull.Value)
					return (Visit) GetRelatedObject("Visit", val);
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		public virtual Visit VisitPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, delegate()
				{
					object val = base.Row["VisitUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<Visit>(val, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		

		/// <summary>
		/// Returns true if the specified property is DBNull.
		/// </summary>
		/// <param name="propName">propName</param>
		/// <returns>True if null, false if otherwise</returns>
		public override bool IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "VisitAccessUid": return base.Row["VisitAccessUid"] == DBNull.Value;
					case "VisitUid": return base.Row["VisitUid"] == DBNull.Value;
					case "UserUid": return base.Row["UserUid"] == DBNull.Value;
					case "UserGroupUid": return base.Row["UserGroupUid"] == DBNull.Value;
					case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return base.Row["LastModifiedByUid"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// Returns true if the object has been created with the required primary key and any other required columns.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				return (base.Row["VisitAccessUid"] != DBNull.Value)&&(base.Row["VisitUid"] != DBNull.Value);
			}
		}
		

		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		/// <param name="propName">propName</param>
		/// <returns>property value</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitAccessUid":
					return VisitAccessUid;
				case "VisitUid":
					return VisitUid;
				case "UserUid":
					return UserUid;
				case "UserGroupUid":
					return UserGroupUid;
				case "LastModifiedDate":
					return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UserGroup":
					return UserGroup;
				case "User":
					return User;
				case "Visit":
					return Visit;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets the value for the specified property.
		/// </summary>
		/// <param name="propName">propName</param>
		/// <param name="value">value</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VisitAccessUid":
					VisitAccessUid = (System.Guid) System.Convert.ChangeType((value!=null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				case "VisitUid":
					VisitUid = (System.Guid) System.Convert.ChangeType((value!=null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				case "UserUid":
					UserUid = (System.Guid) System.Convert.ChangeType((value!=null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				case "UserGroupUid":
					UserGroupUid = (System.Guid) System.Convert.ChangeType((value!=null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value != null)
						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					else
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
						{
							return base.Row["LastModifiedDate"] = DBNull.Value;
						});
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) System.Convert.ChangeType((value!=null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	
	
	/// <summary>
	/// Class relats a set of VisitAccess object instances in a parent-child relationship.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VisitAccessRelation : ObjectRelationBase<VisitAccess>
	{
		/// <summary>
		/// constructor takes a EntityObject and a relationship name and returns a list of VisitAccess
		/// </summary>
		public VisitAccessRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// constructor takes a EntityObject, a relationship name, a database update rule, and a delete rule and returns a list of VisitAccess
		/// </summary>
		public VisitAccessRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Gets a readonly list with the added and modified VisitAccess instances.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<VisitAccess> GetReadOnlyList()
		{
			IEntityObjectList<VisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAccess>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Gets a EntityList with the added and modified VisitAccess instances sorted in the specified property order.
		/// </summary>
		/// <param name="propName">Determines the property to sort the entities by.</param>
		/// <param name="dir">Determines the sort direction.</param>
		/// <returns>EntityList<VisitAccess></returns>
		public IEntityObjectList<VisitAccess> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAccess>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a EntityList with the added and modified VisitAccess instances sorted in the specified property order.
		/// </summary>
		/// <param name="propertyNames">Determines the property or properties to sort the objects by.</param>
		/// <param name="dir">Determines the sort direction.</param>
		/// <returns>EntityList<VisitAccess></returns>
		public IEntityObjectList<VisitAccess> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAccess>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a EntityList with the added and modified VisitAccess instances sorted in the specified property order.
		/// </summary>
		/// <param name="comparer">A comparer used to compare object instances</param>
		/// <returns>EntityList<VisitAccess></returns>
		public IEntityObjectList<VisitAccess> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<VisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAccess>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Retrieves an array of VisitAccess for the objects related to this one using the specified relationship and filter criteria.
		/// Relationship should be not null or string empty.
		///<param name="qualifierFormat">The filter qualifier e.g. "FirstName like '{0}%'".
		/// This is a Neo.Core.Qualifier.
		/// Qualifier is a set of symbols, operators, and variables that produce a data subset.</param>
		/// <param name="parameters">The parameters to be filled into qualifierFormat string via string.Format method.</param>
		/// </summary>
		public new IEntityObjectList<VisitAccess> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitAccess>) base.Find(qualifierFormat, parameters);
		}

	} // End of Relation class


}
