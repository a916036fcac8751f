/*
 * Holds the RelMacroGroupSecurity entity base, a relation wrapper for sets of these entities, and
 * a typed factory for them. The entity keeps its values in a DataRow: typed properties go through
 * GetRowValue and SetRowValue, and most direct Row reads and writes run inside the context's lock
 * for this table. The constructor fills defaults into a newly created row and registers the
 * MacroGroup, UserGroup and User relations, which the accessor properties use to reach parent
 * objects through the row's key columns. GetProperty and SetProperty turn property names into
 * typed property calls, mapping DBNull to null and null back to DBNull for the flag, UserDefined
 * and date columns. The relation and factory classes pass calls on to the Neo base classes and
 * cast the results to this entity type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region RelMacroGroupSecurityBase

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMacroGroupSecurityBase : EntityObject<RelMacroGroupSecurity>
	{
		#region Constructor
		public RelMacroGroupSecurityBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{	
			// Defaults are written only when IsCreated is true; otherwise the row is left as it
			// was passed in.
			if (IsCreated)
			{
				// Each default is written only when its column is DBNull, so any value already in
				// the row is kept. All the writes happen under one write lock for the table.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (Row["NewAllowed"] == DBNull.Value)
						Row["NewAllowed"] = false;
					if (Row["ModifyAllowed"] == DBNull.Value)
						Row["ModifyAllowed"] = false;
					if (Row["DeleteAllowed"] == DBNull.Value)
						Row["DeleteAllowed"] = false;
					if (Row["IsLockedBySystem"] == DBNull.Value)
						Row["IsLockedBySystem"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
					// Stored in UTC because the LastModifiedDate getter converts to local time on
					// read.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// These names must match the relations that EntityMap.GetRelationInfo knows about.
			// GetProperty serves these same three names.
			AddRelation("MacroGroup", EntityMap.GetRelationInfo("MacroGroup"));
			AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
			AddRelation("User", EntityMap.GetRelationInfo("User"));
		}
		#endregion

		#region Properties
		
		public virtual Guid MacroGroupSecurityUid
		{
			get { return GetRowValue<Guid>("MacroGroupSecurityUid", false); }
			set { SetRowValue<Guid>("MacroGroupSecurityUid", value); }
		}
		

		public virtual Guid MacroGroupUid
		{
			get { return GetRowValue<Guid>("MacroGroupUid", false); }
			set { SetRowValue<Guid>("MacroGroupUid", value); }
		}
		

		public virtual Guid UserUid
		{
			get { return GetRowValue<Guid>("UserUid", false); }
			set { SetRowValue<Guid>("UserUid", value, false); }
		}
		

		public virtual Guid UserGroupUid
		{
			get { return GetRowValue<Guid>("UserGroupUid", false); }
			set { SetRowValue<Guid>("UserGroupUid", value, false); }
		}
		

		public virtual bool NewAllowed
		{
			get { return GetRowValue<bool>("NewAllowed"); }
			set { SetRowValue<bool>("NewAllowed", value); }
		}
		

		public virtual bool ModifyAllowed
		{
			get { return GetRowValue<bool>("ModifyAllowed"); }
			set { SetRowValue<bool>("ModifyAllowed", value); }
		}
		

		public virtual bool DeleteAllowed
		{
			get { return GetRowValue<bool>("DeleteAllowed"); }
			set { SetRowValue<bool>("DeleteAllowed", value); }
		}
		

		public virtual bool IsLockedBySystem
		{
			get { return GetRowValue<bool>("IsLockedBySystem"); }
			set { SetRowValue<bool>("IsLockedBySystem", value); }
		}
		

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined"); }
			set { SetRowValue<short>("UserDefined", value); }
		}
		

		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC and the getter returns local time. For example, 10:00 UTC in a
			// UTC+2 zone reads as 12:00, and setting 12:00 stores 10:00. DateTime.MinValue passes
			// through both ways without conversion, so an unset date stays MinValue.
			get { DateTime tempModifiedDate = GetRowValue<DateTime>("LastModifiedDate"); return (DateTime.MinValue == tempModifiedDate) ? tempModifiedDate : tempModifiedDate.ToLocalTime(); }
			set { DateTime tempModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (DateTime.MinValue == tempModifiedDate) ? tempModifiedDate : tempModifiedDate.ToUniversalTime()); }
		}
		

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		
		#endregion

		#region Accessors
		
		public virtual ListMacroGroup MacroGroup
		{
			get 
			{
				// Only the key read happens under the read lock; GetRelatedObject runs after the
				// lock is released. A DBNull key yields null.
				object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["MacroGroupUid"]);
				return (value != DBNull.Value) ? (ListMacroGroup)GetRelatedObject("ListMacroGroup", value) : null;
			}
			set { SetRelatedObject(value, "MacroGroupUid", "MacroGroupUid"); }
		}
		
		public virtual ListMacroGroup MacroGroupPreferred
		{
			get 
			{
				// Unlike MacroGroup, the whole lookup runs inside the read lock and loads through
				// Context.GetObjectFromTable with LoadRules.Preferred.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() =>
					{	
						object value = Row["MacroGroupUid"];
						return (value != DBNull.Value) ? Context.GetObjectFromTable<ListMacroGroup>(value, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject(value, "MacroGroupUid", "MacroGroupUid"); }
		}
		
		public virtual ListUserGroup UserGroup
		{
			get 
			{
				// Reads the key under the read lock, then resolves the parent outside it; a DBNull
				// key yields null.
				object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["UserGroupUid"]);
				return (value != DBNull.Value) ? (ListUserGroup)GetRelatedObject("ListUserGroup", value) : null;
			}
			set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}
		
		public virtual ListUserGroup UserGroupPreferred
		{
			get 
			{
				// Does the lookup inside the read lock, using LoadRules.Preferred, as
				// MacroGroupPreferred does.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() =>
					{	
						object value = Row["UserGroupUid"];
						return (value != DBNull.Value) ? Context.GetObjectFromTable<ListUserGroup>(value, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}
		
		public virtual UserPRM User
		{
			get 
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["UserUid"]);
				return (value != DBNull.Value) ? (UserPRM)GetRelatedObject("UserPRM", value) : null;
			}
			// The related object's PersonUid is linked into this row's UserUid, because the column
			// names differ on the two sides.
			set { SetRelatedObject(value, "UserUid", "PersonUid"); }
		}
		
		public virtual UserPRM UserPreferred
		{
			get 
			{
				// Does the lookup inside the read lock, using LoadRules.Preferred, as the other
				// Preferred accessors do.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() =>
					{	
						object value = Row["UserUid"];
						return (value != DBNull.Value) ? Context.GetObjectFromTable<UserPRM>(value, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject(value, "UserUid", "PersonUid"); }
		}
		#endregion
		
		#region Protected Methods
		/// <summary>
		/// Unknown property names return false instead of going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
				() =>
				{	
					switch (propName)
					{
						case "MacroGroupSecurityUid":
							return (Row["MacroGroupSecurityUid"] == DBNull.Value);
						case "MacroGroupUid":
							return (Row["MacroGroupUid"] == DBNull.Value);
						case "UserUid":
							return (Row["UserUid"] == DBNull.Value);
						case "UserGroupUid":
							return (Row["UserGroupUid"] == DBNull.Value);
						case "NewAllowed":
							return (Row["NewAllowed"] == DBNull.Value);
						case "ModifyAllowed":
							return (Row["ModifyAllowed"] == DBNull.Value);
						case "DeleteAllowed":
							return (Row["DeleteAllowed"] == DBNull.Value);
						case "IsLockedBySystem":
							return (Row["IsLockedBySystem"] == DBNull.Value);
						case "UserDefined":
							return (Row["UserDefined"] == DBNull.Value);
						case "LastModifiedDate":
							return (Row["LastModifiedDate"] == DBNull.Value);
						case "LastModifiedByUid":
							return (Row["LastModifiedByUid"] == DBNull.Value);
					}
					return false;
				});
		}
		
		/// <summary>
		/// Reads Row without taking the lock. UserUid, UserGroupUid, LastModifiedDate and
		/// LastModifiedByUid are not checked, so a row can be complete while they are DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["MacroGroupSecurityUid"] != DBNull.Value && 
					Row["MacroGroupUid"] != DBNull.Value && 
					Row["NewAllowed"] != DBNull.Value && 
					Row["ModifyAllowed"] != DBNull.Value && 
					Row["DeleteAllowed"] != DBNull.Value && 
					Row["IsLockedBySystem"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value;
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// For nullable columns, DBNull is checked first and returned as null, so the typed getter
		/// is not called then. Relation names return the parent object, and any other name goes to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MacroGroupSecurityUid":
					return MacroGroupSecurityUid;
				case "MacroGroupUid":
					return MacroGroupUid;
				case "UserUid":
					return UserUid;
				case "UserGroupUid":
					return UserGroupUid;
				case "NewAllowed":
					return (Row["NewAllowed"] == DBNull.Value) ? null : (object) NewAllowed;
				case "ModifyAllowed":
					return (Row["ModifyAllowed"] == DBNull.Value) ? null : (object) ModifyAllowed;
				case "DeleteAllowed":
					return (Row["DeleteAllowed"] == DBNull.Value) ? null : (object) DeleteAllowed;
				case "IsLockedBySystem":
					return (Row["IsLockedBySystem"] == DBNull.Value) ? null : (object) IsLockedBySystem;
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "MacroGroup":
					return MacroGroup;
				case "UserGroup":
					return UserGroup;
				case "User":
					return User;
				default:
					return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MacroGroupSecurityUid":
					// A null value is replaced by Guid.Empty before conversion, so this path never
					// writes DBNull to a Guid column.
					MacroGroupSecurityUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					return;
				case "MacroGroupUid":
					MacroGroupUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					return;
				case "UserUid":
					UserUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					return;
				case "UserGroupUid":
					UserGroupUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					return;
				case "NewAllowed":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter. Otherwise ChangeType converts the value; for
					// example, the string "true" or the int 1 becomes true.
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["NewAllowed"] = DBNull.Value);
						return;
					}
					NewAllowed = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "ModifyAllowed":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ModifyAllowed"] = DBNull.Value);
						return;
					}
					ModifyAllowed = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "DeleteAllowed":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DeleteAllowed"] = DBNull.Value);
						return;
					}
					DeleteAllowed = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "IsLockedBySystem":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["IsLockedBySystem"] = DBNull.Value);
						return;
					}
					IsLockedBySystem = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "UserDefined":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						return;
					}
					// ChangeType narrows the value; for example, int 2 becomes (short)2. A value
					// outside the short range, such as 40000, makes ChangeType throw
					// OverflowException.
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					// This goes through the LastModifiedDate setter, so a local time is converted
					// to UTC before it is stored.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
		#endregion
	}
	#endregion
	
	#region RelMacroGroupSecurityRelation
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMacroGroupSecurityRelation : ObjectRelationBase<RelMacroGroupSecurity>
	{
		/// <summary>
		/// Both constructors pass straight to ObjectRelationBase; the second also sets the update
		/// and delete rules.
		/// </summary>
		public RelMacroGroupSecurityRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public RelMacroGroupSecurityRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Starts from an empty typed list made by the map factory, then has the base class copy
		/// the related objects into it and make it read-only.
		/// </summary>
		public IEntityObjectList<RelMacroGroupSecurity> GetReadOnlyList()
		{
			IEntityObjectList<RelMacroGroupSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupSecurity>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how the sort order is given: by one
		/// property, by several properties, or by a comparer.
		/// </summary>
		public IEntityObjectList<RelMacroGroupSecurity> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelMacroGroupSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupSecurity>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelMacroGroupSecurity> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelMacroGroupSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupSecurity>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelMacroGroupSecurity> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelMacroGroupSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupSecurity>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Casts the base Find result to the typed list interface.
		/// </summary>
		public IEntityObjectList<RelMacroGroupSecurity> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelMacroGroupSecurity>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
	
	#region RelMacroGroupSecurityFactory
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMacroGroupSecurityFactory : ObjectFactoryTable<RelMacroGroupSecurity>
	{
		public RelMacroGroupSecurityFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The key is wrapped in a one-element array because the base call takes one value for each
		/// primary-key column.
		/// </summary>
		public RelMacroGroupSecurity CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite the Replace name, this calls the base ReloadObject with the single key.
		/// </summary>
		public RelMacroGroupSecurity ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
		
		public RelMacroGroupSecurity FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<RelMacroGroupSecurity> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the query from the format string and parameters, then the base
		/// Find runs it.
		/// </summary>
		public IEntityObjectList<RelMacroGroupSecurity> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelMacroGroupSecurity> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelMacroGroupSecurity>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelMacroGroupSecurity> FindAllObjects()
		{
			return (IEntityObjectList<RelMacroGroupSecurity>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the factory base, then casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<RelMacroGroupSecurity> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelMacroGroupSecurity>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the row limit to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelMacroGroupSecurity> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelMacroGroupSecurity>)base.FindWithLimit(limit, q);
		}
		
	}
	#endregion
}
