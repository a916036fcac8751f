using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base generated object for RelVisitConfidentialNoteAccess.
	/// Do not modify this class as it will get replaced any time the source changes.
	/// Instead, update the subclass, RelVisitConfidentialNoteAccess.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelVisitConfidentialNoteAccessBase : EntityObject<RelVisitConfidentialNoteAccess>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public RelVisitConfidentialNoteAccessBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for new rows, under the table write lock, and only where
			// the value is still DBNull, so a key or date set earlier is kept.
			if(IsCreated)
			{
			    EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, ()=>
			    {
			        if(base.Row["RelVisitConfidentialNoteAccessUid"] == DBNull.Value)
			            this.Row["RelVisitConfidentialNoteAccessUid"] = System.Guid.NewGuid();
			        if(Row["LastModifiedDate"] ==  DBNull.Value)
			            Row["LastModifiedDate"] = DateTime.UtcNow;
			    });
			}
				
			// The names passed here must match the relation names in the entity map.
			AddRelation("UserGroup", this.EntityMap.GetRelationInfo("UserGroup"));
			AddRelation("UserPRM", this.EntityMap.GetRelationInfo("UserPRM"));
			AddRelation("VisitCommentExtension", this.EntityMap.GetRelationInfo("VisitCommentExtension"));
		}

		/// <summary>
		/// Maps to the column "RelVisitConfidentialNoteAccessUid" in the database
		/// </summary>
		public virtual System.Guid RelVisitConfidentialNoteAccessUid
		{
			get { return GetRowValue<System.Guid>("RelVisitConfidentialNoteAccessUid", false); }
			
			set { SetRowValue<System.Guid>("RelVisitConfidentialNoteAccessUid", value, true); }
		}
		/// <summary>
		/// Maps to the column "VisitCommentExtensionUid" in the database
		/// </summary>
		public virtual System.Guid VisitCommentExtensionUid
		{
			get { return GetRowValue<System.Guid>("VisitCommentExtensionUid", false); }
			
			set { SetRowValue<System.Guid>("VisitCommentExtensionUid", value, true); }
		}
		/// <summary>
		/// Maps to the column "DisplayOrder" in the database
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			// DisplayOrder, like LastModifiedDate, is read with true as the second argument, while
			// the Guid properties use false; what that flag does is decided by GetRowValue.
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}
		/// <summary>
		/// Maps to the column "UserPRMUid" in the database
		/// </summary>
		public virtual System.Guid UserPRMUid
		{
			get { return GetRowValue<System.Guid>("UserPRMUid", false); }
			
			// UserPRMUid and UserGroupUid are optional, and a row may name either a single user or
			// a user group.
			set { SetRowValue<System.Guid>("UserPRMUid", value, false); }
		}
		/// <summary>
		/// Maps to the column "UserGroupUid" in the database
		/// </summary>
		public virtual System.Guid UserGroupUid
		{
			get { return GetRowValue<System.Guid>("UserGroupUid", false); }
			
			set { SetRowValue<System.Guid>("UserGroupUid", value, false); }
		}
		/// <summary>
		/// Maps to the column "LastModifiedByUid" in the database
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Maps to the column "LastModifiedDate" in the database
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The column holds UTC and this returns local time. DateTime.MinValue is left
				// unconverted so an unset value stays MinValue instead of moving by the time-zone
				// offset.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			
			set
			{
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Local time is converted to UTC before storing; MinValue is stored unchanged for
				// the same reason as in the getter.
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Related entity type ListUserGroup, mapped by ListUserGroup.UserGroupUid and RelVisitConfidentialNoteAccess.UserGroupUid
		/// </summary>
		public virtual ListUserGroup UserGroup
		{
			get
			{
				// Only the foreign key read takes the lock; the related object is fetched after
				// the lock is released.
				object fkval = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>base.Row["UserGroupUid"]);
				return fkval == DBNull.Value ? null : (ListUserGroup) GetRelatedObject("ListUserGroup", fkval);
			}
            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }		/// <summary>
		/// Mapped to property "UserGroup"
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred
		{
			// Unlike UserGroup, this loads the group through the context with the PreferredKeyOnly
			// load rule.
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>{ object fkval = base.Row["UserGroupUid"]; return fkval == DBNull.Value ? null : Context.GetObjectFromTable<ListUserGroup>(fkval, Neo.Core.ObjectContext.LoadRules.Preferred);
            });}
            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }		/// <summary>
		/// Related entity type UserPRM, mapped by UserPRM.PersonUid and RelVisitConfidentialNoteAccess.UserPRMUid
		/// </summary>
		public virtual UserPRM UserPRM
		{
			get
			{
				object fkval = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>base.Row["UserPRMUid"]);
				return fkval == DBNull.Value ? null : (UserPRM) GetRelatedObject("UserPRM", fkval);
			}
            // The foreign key is matched to UserPRM.PersonUid, not to a column named UserPRMUid.
            set { SetRelatedObject(value, "UserPRMUid", "PersonUid"); }
        }		/// <summary>
		/// Mapped to property "UserPRM"
		/// </summary>
		public virtual UserPRM UserPRMPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>{ object fkval = base.Row["UserPRMUid"]; return fkval == DBNull.Value ? null : Context.GetObjectFromTable<UserPRM>(fkval, Neo.Core.ObjectContext.LoadRules.Preferred);
            });}
            set { SetRelatedObject(value, "UserPRMUid", "PersonUid"); }
        }		/// <summary>
		/// Related entity type VisitCommentExtension, mapped by VisitCommentExtension.VisitCommentExtensionUid and RelVisitConfidentialNoteAccess.VisitCommentExtensionUid
		/// </summary>
		public virtual VisitCommentExtension VisitCommentExtension
		{
			get
			{
				object fkval = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>base.Row["VisitCommentExtensionUid"]);
				return fkval == DBNull.Value ? null : (VisitCommentExtension) GetRelatedObject("VisitCommentExtension", fkval);
			}
            // The foreign key is matched to VisitCommentExtension.VisitUid, even though the local
            // column is named VisitCommentExtensionUid.
            set { SetRelatedObject(value, "VisitCommentExtensionUid", "VisitUid"); }
        }		/// <summary>
		/// Mapped to property "VisitCommentExtension"
		/// </summary>
		public virtual VisitCommentExtension VisitCommentExtensionPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>{ object fkval = base.Row["VisitCommentExtensionUid"]; return fkval == DBNull.Value ? null : Context.GetObjectFromTable<VisitCommentExtension>(fkval, Neo.Core.ObjectContext.LoadRules.Preferred);
            });}
            set { SetRelatedObject(value, "VisitCommentExtensionUid", "VisitUid"); }
        }		/// <summary>
		/// Returns true if the value in the column "[propName]" is DBNull
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>
			{
				switch(propName)
				{
					case "RelVisitConfidentialNoteAccessUid":
						return base.Row["RelVisitConfidentialNoteAccessUid"] == DBNull.Value;
					case "VisitCommentExtensionUid":
						return base.Row["VisitCommentExtensionUid"] == DBNull.Value;
					case "DisplayOrder":
						return base.Row["DisplayOrder"] == DBNull.Value;
					case "UserPRMUid":
						return base.Row["UserPRMUid"] == DBNull.Value;
					case "UserGroupUid":
						return base.Row["UserGroupUid"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					default:
						// Names that are not columns, including relation names, report false
						// rather than throwing.
						return false;
				}
			});
		}

		/// <summary>
		/// Returns true if all primary key and required columns are not DBNull, false otherwise.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key, VisitCommentExtensionUid and DisplayOrder are checked. The user
				// and group columns may both be null, and LastModifiedDate is filled in at
				// creation. Unlike the other accessors, this reads the row without taking the
				// lock.
				return base.Row["RelVisitConfidentialNoteAccessUid"] != DBNull.Value && base.Row["VisitCommentExtensionUid"] != DBNull.Value && base.Row["DisplayOrder"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Gets the value of the property by its generic (non type-safe) name
		/// </summary>
		/// <param name="propName"></param>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelVisitConfidentialNoteAccessUid":
					return this.RelVisitConfidentialNoteAccessUid;
				case "VisitCommentExtensionUid":
					return this.VisitCommentExtensionUid;
				case "DisplayOrder":
					{
						// DisplayOrder and LastModifiedDate are the value-type columns that return
						// null for DBNull here. The Guid columns return their typed property,
						// whatever that yields when the column is null.
						if(base.Row["DisplayOrder"] == DBNull.Value)
							return null;
		
						return this.DisplayOrder;
					}
				case "UserPRMUid":
					return this.UserPRMUid;
				case "UserGroupUid":
					return this.UserGroupUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					{
						if(base.Row["LastModifiedDate"] == DBNull.Value)
							return null;
		
						return this.LastModifiedDate;
					}
				case "UserGroup":
					return this.UserGroup;
				case "UserPRM":
					return this.UserPRM;
				case "VisitCommentExtension":
					return this.VisitCommentExtension;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of the property by its generic (non type-safe) name
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelVisitConfidentialNoteAccessUid":
					// A null value is stored as Guid.Empty, not DBNull, so after this
					// IsDBNullValue reports false for the column.
					this.RelVisitConfidentialNoteAccessUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "VisitCommentExtensionUid":
					this.VisitCommentExtensionUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "DisplayOrder":
					{
						if(value == null)
						{
							// Only DisplayOrder and LastModifiedDate can be set back to DBNull
							// through this method.
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, ()=>base.Row["DisplayOrder"] = DBNull.Value);
						}
						else
							this.DisplayOrder = (System.Int32) Convert.ChangeType(value,typeof(System.Int32));
						break;
					}
				case "UserPRMUid":
					this.UserPRMUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "UserGroupUid":
					this.UserGroupUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					{
						if(value == null)
						{
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, ()=>base.Row["LastModifiedDate"] = DBNull.Value);
						}
						else
							this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime));
						break;
					}
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Base entity relation type for RelVisitConfidentialNoteAccess
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelVisitConfidentialNoteAccessRelation : Neo.Framework.ObjectRelationBase<RelVisitConfidentialNoteAccess>
	{
		/// <summary>
		/// Functions for ObjectRelationBase
		/// </summary>
		public RelVisitConfidentialNoteAccessRelation(Neo.Core.IEntityObject eo, string aRelation)
			:base(eo, aRelation)
		{
		}

		public RelVisitConfidentialNoteAccessRelation(Neo.Core.IEntityObject eo, string aRelation,
			System.Data.Rule updateRule, System.Data.Rule deleteRule)
			:base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> GetReadOnlyList()
		{
			// Each list method builds a new list and copies into it, so changing the result does
			// not change the relation.
			Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitConfidentialNoteAccess>();
			CopyToListAndMakeReadOnly(eolist);
			return eolist;
		}

		public Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitConfidentialNoteAccess>();
			CopyToListAndSort(eolist, propName, dir);
			return eolist;
		}

		public Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitConfidentialNoteAccess>();
			CopyToListAndSort(eolist, propertyNames, dir);
			return eolist;
		}

		public Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitConfidentialNoteAccess>();
			CopyToListAndSort(eolist, comparer);
			return eolist;
		}

		/// <summary>
		/// Returns a list of objects matching the filter
		/// </summary>
		public Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Base class of the factory for RelVisitConfidentialNoteAccess
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelVisitConfidentialNoteAccessFactory : ObjectFactoryTable<RelVisitConfidentialNoteAccess>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public RelVisitConfidentialNoteAccessFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns the new or entered RelVisitConfidentialNoteAccess object
		/// </summary>
		public RelVisitConfidentialNoteAccess CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Returns the new or existing RelVisitConfidentialNoteAccess object with new data
		/// </summary>
		public RelVisitConfidentialNoteAccess ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this calls ReloadObject, which the summary above describes as
			// returning the object with fresh data.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Returns a specific RelVisitConfidentialNoteAccess instance based on its primary key.
		/// </summary>
		public new RelVisitConfidentialNoteAccess FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns a list of RelVisitConfidentialNoteAccess objects matching the filter
		/// </summary>
		public new Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> Find(string qualifierFormat, params object[] parameters)
		{
			// The filter string and its parameters become a Qualifier; values go in as parameters
			// rather than being joined into the text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Returns a list of RelVisitConfidentialNoteAccess objects returned from the stored procedure
		/// </summary>
		public Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns a list of all RelVisitConfidentialNoteAccess objects
		/// </summary>
		public new Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess>) base.FindAllObjects();
		}

		/// <summary>
		/// Returns a list from the database based on a stored procedure call
		/// </summary>
		public Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns a list of RelVisitConfidentialNoteAccess objects, filtered, limiting the maximum number of return objects
		/// </summary>
		public new Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed straight to the base method; zero or negative limits are handled
			// there.
			return (Neo.Core.IEntityObjectList<RelVisitConfidentialNoteAccess>) base.FindWithLimit(limit, q);
		}
	}
}
