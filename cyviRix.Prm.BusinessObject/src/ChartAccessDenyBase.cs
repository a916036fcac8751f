/*
 * Implements the ChartAccessDeny entity over an ADO.NET DataRow, together with a typed relation
 * collection and a typed factory for it. Scalar properties read and write row columns through
 * GetRowValue and SetRowValue. Related UserGroup, Patient and User objects are resolved from the
 * stored foreign-key Guids. Direct row access is wrapped in the context's per-table read or write
 * lock, keyed by the mapped table name. GetProperty and SetProperty route string-named access to
 * the typed properties. ChartAccessDenyRelation and ChartAccessDenyFactory add typed wrappers
 * around the framework's untyped list, find and load operations.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;




namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ChartAccessDenyBase : EntityObject<ChartAccessDeny>
    {
		/// <summary>
		/// For a newly created entity, LastModifiedDate is stamped with the current UTC time under
		/// the table write lock, but only when still empty, so a value already present in the row
		/// is kept. The three relations are then registered under the names GetProperty exposes.
		/// </summary>
		public ChartAccessDenyBase(DataRow aRow, ObjectContext aContext): 
				base(aRow, aContext)
		{
			if (IsCreated)
            {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
                if (Row["LastModifiedDate"] == DBNull.Value)
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
			AddRelation("UserGroup", EntityMap.GetRelationInfo ("UserGroup"));
			AddRelation("Patient", EntityMap.GetRelationInfo ("Patient"));
			AddRelation("User", EntityMap.GetRelationInfo ("User"));
            }    
		public virtual System.Guid ChartAccessDenyUid
        {
			get{return GetRowValue <System.Guid> ("ChartAccessDenyUid", false);}
            set { SetRowValue <System.Guid> ("ChartAccessDenyUid", value); }       
        }
		public virtual System.Guid PatientUid
        {
			get{return GetRowValue <System.Guid> ("PatientUid", false);}
            set { SetRowValue <System.Guid> ("PatientUid", value); }       
        }
		public virtual System.Guid UserUid
        {
			get{return GetRowValue <System.Guid> ("UserUid", false);}
            set { SetRowValue <System.Guid> ("UserUid", value, false); }       
        }
		public virtual System.Guid UserGroupUid
        {
			get{return GetRowValue <System.Guid> ("UserGroupUid", false);}
            set { SetRowValue <System.Guid> ("UserGroupUid", value, false); }       
        }
		/// <summary>
		/// The row keeps UTC and the getter converts to local time. For example, a stored 12:00 UTC
		/// reads as 14:00 on a UTC+2 machine. DateTime.MinValue is returned unchanged so an unset
		/// date is not shifted out of range.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
        {
			get{var aDate = GetRowValue <System.DateTime> ("LastModifiedDate");
				if (aDate == DateTime.MinValue) return aDate;
				return aDate.ToLocalTime();
				}
            set 
			{
				// Convert.ChangeType on a DateTime returns it boxed, so the as-cast succeeds. The
				// value is converted to UTC before storing: local 14:00 in UTC+2 is stored as
				// 12:00. MinValue again passes through unchanged.
				var aDate = Convert.ChangeType(value, typeof(DateTime)) as DateTime? ?? default(DateTime);                  
				SetRowValue <System.DateTime> ("LastModifiedDate", aDate == DateTime.MinValue ? aDate : aDate.ToUniversalTime());
			}       
        }
		public virtual System.Guid LastModifiedByUid
        {
			get{return GetRowValue <System.Guid> ("LastModifiedByUid", false);}
            set { SetRowValue <System.Guid> ("LastModifiedByUid", value); }       
        }
		/// <summary>
		/// Only the foreign-key read happens inside the read lock; the related ListUserGroup is
		/// then resolved outside it through GetRelatedObject. A DBNull key gives null.
		/// </summary>
		public virtual ListUserGroup UserGroup
        {
            get
            {
				object __entity_value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
				if (__entity_value != DBNull.Value) 
					return (ListUserGroup)GetRelatedObject ("ListUserGroup", __entity_value);
				return null;
             }

            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }

        /// <summary>
        /// Unlike UserGroup, the whole lookup runs inside the read lock and goes through
        /// Context.GetObjectFromTable with LoadRules.Preferred rather than GetRelatedObject. Both
        /// share the same setter.
        /// </summary>
        public virtual ListUserGroup UserGroupPreferred
        {
            get
            {
           	    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object __entity_value = Row["UserGroupUid"];
					if (__entity_value != DBNull.Value)
						return this.Context.GetObjectFromTable<ListUserGroup>(__entity_value, ObjectContext.LoadRules.Preferred);
					return null;
				});
             }
            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }
		public virtual Patient Patient
        {
            get
            {
				object __entity_value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				if (__entity_value != DBNull.Value) 
					return (Patient)GetRelatedObject ("Patient", __entity_value);
				return null;
             }

            // The Patient and User setters pair the local foreign-key column with PersonUid, not a
            // column of the same name.
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        public virtual Patient PatientPreferred
        {
            get
            {
           	    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object __entity_value = Row["PatientUid"];
					if (__entity_value != DBNull.Value)
						return this.Context.GetObjectFromTable<Patient>(__entity_value, ObjectContext.LoadRules.Preferred);
					return null;
				});
             }
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }
		public virtual UserPRM User
        {
            get
            {
				object __entity_value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
				if (__entity_value != DBNull.Value) 
					return (UserPRM)GetRelatedObject ("UserPRM", __entity_value);
				return null;
             }

            set { SetRelatedObject(value, "UserUid", "PersonUid"); }
        }

        public virtual UserPRM UserPreferred
        {
            get
            {
           	    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object __entity_value = Row["UserUid"];
					if (__entity_value != DBNull.Value)
						return this.Context.GetObjectFromTable<UserPRM>(__entity_value, ObjectContext.LoadRules.Preferred);
					return null;
				});
             }
            set { SetRelatedObject(value, "UserUid", "PersonUid"); }
        }
		/// <summary>
		/// Checks the raw row under the read lock. Any name not listed, including relation names,
		/// returns false instead of reaching the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{ 
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => {switch (propName){
			case "ChartAccessDenyUid":
				return  Row["ChartAccessDenyUid"] == DBNull.Value;
			case "PatientUid":
				return  Row["PatientUid"] == DBNull.Value;
			case "UserUid":
				return  Row["UserUid"] == DBNull.Value;
			case "UserGroupUid":
				return  Row["UserGroupUid"] == DBNull.Value;
			case "LastModifiedDate":
				return  Row["LastModifiedDate"] == DBNull.Value;
			case "LastModifiedByUid":
				return  Row["LastModifiedByUid"] == DBNull.Value;
		}
       	return false;
	});}
        /// <summary>
        /// Treats the entity as complete once its key and PatientUid are set. UserUid and
        /// UserGroupUid may both stay empty. This check reads the row without taking the lock.
        /// </summary>
        public override bool IsComplete 
		{ 
            get
            {
    			return  (Row["ChartAccessDenyUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value);
            }
		} 
   		
		/// <summary>
		/// LastModifiedDate returns null when the column is DBNull, so callers see no value instead
		/// of the MinValue the typed getter would give. Relation names return the related objects,
		/// and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
	            case "ChartAccessDenyUid":
		            return ChartAccessDenyUid;
	            case "PatientUid":
		            return PatientUid;
	            case "UserUid":
		            return UserUid;
	            case "UserGroupUid":
		            return UserGroupUid;
	            case "LastModifiedDate":
		            if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
                    return LastModifiedDate;
	            case "LastModifiedByUid":
		            return LastModifiedByUid;
	            case "UserGroup":
		            return UserGroup;
	            case "Patient":
		            return Patient;
	            case "User":
		            return User;
			}
			return base.GetProperty(propName);
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
	            case "ChartAccessDenyUid":
                    // A null becomes Guid.Empty, not DBNull, so a cleared key still reads as set
                    // to IsDBNullValue; Convert.ChangeType returns a Guid argument as it is.
                    ChartAccessDenyUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;
	            case "PatientUid":
                    PatientUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;
	            case "UserUid":
                    UserUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;
	            case "UserGroupUid":
                    UserGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;
	            case "LastModifiedDate":
					// A null date writes DBNull straight into the row under the write lock,
					// bypassing the setter and its UTC conversion; any other value goes through
					// LastModifiedDate and is converted to UTC.
					if (value == null) 
					 {	
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					 	return;
					 }             
                    LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
	            case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;
			}
            
			base.SetProperty(propName, value);
		}

	}
}

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A typed view over one relation of an entity. Each accessor asks EntityMapFactory for a new
    /// ChartAccessDeny list and fills it with a base copy helper, so callers receive a separate
    /// list each time.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ChartAccessDenyRelation : ObjectRelationBase<ChartAccessDeny>
    {
        public ChartAccessDenyRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        public ChartAccessDenyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The copy is made read-only, so changes to the relation later are not reflected in it.
        /// </summary>
        public IEntityObjectList<ChartAccessDeny> GetReadOnlyList()
        {
            IEntityObjectList<ChartAccessDeny> aList = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessDeny>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        public IEntityObjectList<ChartAccessDeny> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ChartAccessDeny> aList = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessDeny>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<ChartAccessDeny> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ChartAccessDeny> aList = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessDeny>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

		public IEntityObjectList<ChartAccessDeny> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ChartAccessDeny> aList = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessDeny>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

        /// <summary>
        /// Casts the base result to the typed list; the base Find is expected to return a list of
        /// ChartAccessDeny.
        /// </summary>
        public IEntityObjectList<ChartAccessDeny> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ChartAccessDeny>)base.Find(qualifierFormat, parameters);
        }
    }
}
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed entry points for loading and finding ChartAccessDeny entities, each delegating to the
    /// untyped ObjectFactoryTable or context operation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ChartAccessDenyFactory : ObjectFactoryTable<ChartAccessDeny>
    {
        public ChartAccessDenyFactory(ObjectContext context)
            : base(context)
        {
        }
		public ChartAccessDeny CreateObject (System.Guid pkvalue)
		{
			// Casting the Guid to object selects the base overload; without it the call would
			// resolve to this method and recurse.
			return CreateObject (pkvalue as object);
		}
		public ChartAccessDeny ReplaceObject (System.Guid arg0)
		{
			// ReplaceObject reloads the entity for the given key through the base ReloadObject.
			return ReloadObject (arg0 as object);
		}

		public ChartAccessDeny FindObject (System.Guid arg0)
		{
			// The object cast picks the base FindObject overload and avoids calling this method
			// again.
			return FindObject ((object)arg0);
		}
		public IEntityObjectList<ChartAccessDeny> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ChartAccessDeny> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then runs it through
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		} 
        public IEntityObjectList<ChartAccessDeny> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through FindStoredProcedure and casts its result to
            // the typed list.
            return (IEntityObjectList<ChartAccessDeny>)FindStoredProcedure(sSPName, args);
        }
		public IEntityObjectList<ChartAccessDeny> FindAllObjects()
		{
			return (IEntityObjectList<ChartAccessDeny>)base.FindAllObjects();
		}
		public IEntityObjectList<ChartAccessDeny> ReplaceEntityList(string sSPName,params object[] args)
		{
			// Goes through the context rather than the factory, and casts the context's result to
			// the typed list.
			return (IEntityObjectList<ChartAccessDeny>)Context.ReplaceEntityList(sSPName, args); 
		} 
		public IEntityObjectList<ChartAccessDeny> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Formats the qualifier the same way as Find, then caps the number of results at
			// limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ChartAccessDeny>)FindWithLimit(limit, q); 
		}

    }
}
