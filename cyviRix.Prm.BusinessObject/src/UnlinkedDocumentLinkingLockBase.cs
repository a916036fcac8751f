using System.Diagnostics.CodeAnalysis;

#region Imports
using System;
using System.Data;
using System.Collections;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
#endregion

namespace cyviRix.Prm.BusinessObject {
	#region Rows
	/// <summary> Datarow representing lås kopplat till dokument som gått in utan vilkoret för koppling uppfylls, med saknad koppling som former ärende</summary>
	[ExcludeFromCodeCoverage]
	public class UnlinkedDocumentLinkingLockBase : EntityObject<UnlinkedDocumentLinkingLock>
	{
		private readonly UnlinkedDocumentRelation _UnlinkedDocumentUnlinkedDocumentLinkingLock;

		public UnlinkedDocumentLinkingLockBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The key is filled only for newly created rows. It is set under the table write lock
			// so that no reader sees a created row without a key.
			if(IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row["UnlinkedDocumentLinkingLockUid"] == DBNull.Value)
						Row["UnlinkedDocumentLinkingLockUid"] = Guid.NewGuid(); //pk initializer
				});
			
			// Update rule None and delete rule SetNull: deleting a lock clears
			// UnlinkedDocumentLinkingLockUid on its documents rather than deleting them. This
			// matches the map's relation settings.
			_UnlinkedDocumentUnlinkedDocumentLinkingLock = new UnlinkedDocumentRelation(this, "UnlinkedDocumentUnlinkedDocumentLinkingLock", System.Data.Rule.None, System.Data.Rule.SetNull);
			AddRelation<UnlinkedDocument>("UnlinkedDocumentUnlinkedDocumentLinkingLock", base.EntityMap.GetRelationInfo("UnlinkedDocumentUnlinkedDocumentLinkingLock"), _UnlinkedDocumentUnlinkedDocumentLinkingLock);
			AddRelation("User", base.EntityMap.GetRelationInfo("User"));
		}

		


		/// <summary> Takes or sets the unlinked_document_linking_lock_uid value.</summary>
		public virtual System.Guid UnlinkedDocumentLinkingLockUid
		{
			get
			{
				return GetRowValue<System.Guid>("UnlinkedDocumentLinkingLockUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UnlinkedDocumentLinkingLockUid", value, true);
			}
		} 
		


		/// <summary> Takes or sets the user_uid value.</summary>
		public virtual System.Guid UserUid
		{
			get
			{
				return GetRowValue<System.Guid>("UserUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UserUid", value, true);
			}
		} 
		

		/// <summary> Takes or sets the lock_date_start value.   Date and time of when the lock was started. NULL if there are no lock.</summary>
		public virtual System.DateTime LockDateStart
		{
			get
			{
				DateTime d = GetRowValue<DateTime>("LockDateStart", true);
				// The stored value is UTC and is returned as local time. MinValue means the column
				// was read as unset, and it is passed through unconverted so it is not shifted by
				// the offset. Example: 10:00 UTC reads as 11:00 at UTC+1.
				return (d == DateTime.MinValue ? d : d.ToLocalTime());
			}
			set
			{
				DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The value is stored converted to UTC. MinValue is kept as is, for the same
				// reason as in the getter.
				SetRowValue<DateTime>("LockDateStart", (d == DateTime.MinValue ? d : d.ToUniversalTime()), true);
			}
		} 
		
		/// <summary> Accessed along relation User to object UserPRM which is connected to the object via foreign key UserUid.</summary>
		public virtual UserPRM User
		{
			get
			{
				// Only the raw key read takes the read lock. The related object is fetched after
				// the lock is released.
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
				if(obj != DBNull.Value)
					return (UserPRM)GetRelatedObject("UserPRM", obj);
				else
					return null;
			}
			set
			{
				// Setting the user copies the person's PersonUid into UserUid. The setter of
				// UserPreferred does the same.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		
		/// <summary> Accessed along the relation User to object UserPRM which is connected to the object via foreign key UserUid. Gets a UserPRM object with the preferred
		/// load behaviour compared to the User relation</summary>
		public virtual UserPRM UserPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object obj = Row["UserUid"];
					if(obj != DBNull.Value)
						return Context.GetObjectFromTable<UserPRM>(obj,ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
					
		/// <summary> Gets the Neo.Framework.ObjectRelationBase subclass UnlinkedDocumentUnlinkedDocumentLinkingLock, which holds information
		/// about the relation to the UnlinkedDocument objects via rows []</summary>
		public UnlinkedDocumentRelation UnlinkedDocumentUnlinkedDocumentLinkingLock
		{
			get
			{
				return _UnlinkedDocumentUnlinkedDocumentLinkingLock;
			}
		}
		
		/// <summary>Tests whether a specific field is null or DBNull.Value</summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName) {
					case "UnlinkedDocumentLinkingLockUid":
						return (Row["UnlinkedDocumentLinkingLockUid"] == DBNull.Value);
					case "UserUid":
						return (Row["UserUid"] == DBNull.Value);
					case "LockDateStart":
						return (Row["LockDateStart"] == DBNull.Value);
					default:
						return false;
				}
			});
		}
		
		/// <summary>Tests whether all required PK/FK fields are set.</summary>
		public override bool IsComplete
		{
			get
			{
				if(Row["UnlinkedDocumentLinkingLockUid"] == DBNull.Value)
					return false;
				if(Row["UserUid"] == DBNull.Value)
					return false;
				// A lock counts as complete only when its key, its user and its start time are all
				// set.
				if(Row["LockDateStart"] == DBNull.Value)
					return false;
				return true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName) {
				case "UnlinkedDocumentLinkingLockUid":
					return UnlinkedDocumentLinkingLockUid;
				case "UserUid":
					return UserUid;
				case "LockDateStart":
					// An unset start time comes back as null rather than as DateTime.MinValue.
					if(Row["LockDateStart"] == DBNull.Value)
						return null;
					return LockDateStart;
				case "User":
					return User;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName) {
				case "UnlinkedDocumentLinkingLockUid":
					// A null key is written as Guid.Empty, not as DBNull. UserUid below is handled
					// the same way.
					if(value != null)
						UnlinkedDocumentLinkingLockUid = (Guid) System.Convert.ChangeType(value, typeof(Guid));
					else
						UnlinkedDocumentLinkingLockUid = (Guid) System.Convert.ChangeType(System.Guid.Empty, typeof(Guid));
					break;
				case "UserUid":
					if(value != null)
						UserUid = (Guid) System.Convert.ChangeType(value, typeof(Guid));
					else
						UserUid = (Guid) System.Convert.ChangeType(System.Guid.Empty, typeof(Guid));
					break;
				case "LockDateStart":
					if(value != null)
						LockDateStart = (DateTime) System.Convert.ChangeType(value, typeof(DateTime));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row[propName] = DBNull.Value; });
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion

	#region Relations
	[ExcludeFromCodeCoverage]
	public class UnlinkedDocumentLinkingLockRelation : ObjectRelationBase<UnlinkedDocumentLinkingLock>
	{
		public UnlinkedDocumentLinkingLockRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public UnlinkedDocumentLinkingLockRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocumentLinkingLock>();
			// The returned list is a read-only copy, so changes to it do not alter the relation.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocumentLinkingLock>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocumentLinkingLock>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocumentLinkingLock>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
				public new Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> Find(string qualifierFormat,params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Factory
	/// <summary> Factory for UnlinkedDocumentLinkingLock</summary>
	[ExcludeFromCodeCoverage]
	public class UnlinkedDocumentLinkingLockFactory : ObjectFactoryTable<UnlinkedDocumentLinkingLock>
	{
		public UnlinkedDocumentLinkingLockFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary> 
		/// Creates or possibly replaces the UnlinkedDocumentLinkingLockparameters in the cache</summary>
		/// <param name="pkvalue">Primary Key as an Guid</param>
		/// <returns> The object</returns>
		public UnlinkedDocumentLinkingLock CreateObject(System.Guid pkvalue)
		{
			// The primary key is passed as a one-element array, because the table has a single key
			// column.
			return base.CreateObject(new object[] {pkvalue});
		}
		
		/// <param name="arg0"></param>
		public UnlinkedDocumentLinkingLock ReplaceObject(System.Guid arg0)
		{
			// Despite the name, this reloads the object for the given key through the base
			// ReloadObject.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <param name="arg0"></param>
		public UnlinkedDocumentLinkingLock FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		
		/// <summary>
		/// Performs a search given the Qualifier.
		/// </summary>
		/// <param name="q">The qualifier</param>
		/// <returns>List of UnlinkedDocumentLinkingLock</returns>
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Formats a Qualifier using the Neo.Core.Qualifier.Format method with the same parameters passed to this method, and returns the Find(Qualifier) call using that formatted Qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The format</param>
		/// <param name="parameters">The parameters</param>
		/// <returns>List of UnlinkedDocumentLinkingLock</returns>
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock>)base.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock>)base.FindAllObjects();
		}
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is formatted the same way as in Find. Limit caps the number of objects
			// returned.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<UnlinkedDocumentLinkingLock>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
}
