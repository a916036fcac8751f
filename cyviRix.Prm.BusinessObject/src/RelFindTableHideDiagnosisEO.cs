using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Summary description for RelFindTableHideDiagnosisBase.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class RelFindTableHideDiagnosisBase : EntityObject<RelFindTableHideDiagnosis>
   {
      public RelFindTableHideDiagnosisBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {

         // If this is a new object... setup some default values
         if(IsCreated) 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate {
						if (Row["RelFindTableHideDiagnosisUid"] == System.DBNull.Value ) Row["RelFindTableHideDiagnosisUid"] = Guid.NewGuid();
						// Stored in UTC, matching the UTC conversion in the LastModifiedDate
						// setter.
						if (Row["LastModifiedDate"] == System.DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow;
					});

         // Only UserGroup and User are registered here; this entity has no table relation, unlike
         // the RelFindTableHide map.
         AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
         AddRelation("User", EntityMap.GetRelationInfo("User"));
      }

      #region Properties
      /// <value>mandatory public property RelFindTableHideDiagnosisUid</value>
      public virtual System.Guid RelFindTableHideDiagnosisUid
      {
         get { return GetRowValue<System.Guid>("RelFindTableHideDiagnosisUid", false); }
         set { SetRowValue<System.Guid>("RelFindTableHideDiagnosisUid", value, true); }
      }

      /// <value>optional public property UserUid</value>
      public virtual System.Guid UserUid
      {
         get { return GetRowValue<System.Guid>("UserUid", false); }
         set { SetRowValue<System.Guid>("UserUid", value, false); }
      }

      /// <value>optional public property UserGroupUid</value>
      public virtual System.Guid UserGroupUid
      {
         get { return GetRowValue<System.Guid>("UserGroupUid", false); }
         set { SetRowValue<System.Guid>("UserGroupUid", value, false); }
      }

      /// <value>mandatory public property Code09</value>
      public virtual System.String Code09
      {
         get { return GetRowValue<System.String>("Code09", true); }
         set { SetRowValue<System.String>("Code09", value, true); }
      }

      /// <value>optional public property Code10</value>
      public virtual System.String Code10
      {
         get { return GetRowValue<System.String>("Code10", false); }
         set { SetRowValue<System.String>("Code10", value, false); }
      }

      /// <value>optional public property CodeDescription</value>
      public virtual System.String CodeDescription
      {
         get { return GetRowValue<System.String>("CodeDescription", false); }
         set { SetRowValue<System.String>("CodeDescription", value, false); }
      }

      /// <value>optional public property LastModifiedByUid</value>
      public virtual System.Guid LastModifiedByUid
      {
         get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
         set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
      }

      /// <value>mandatory public property LastModifiedDate</value>
      public virtual System.DateTime LastModifiedDate
      {
         get 
					{
            DateTime t = GetRowValue<System.DateTime>("LastModifiedDate", true);
          
            // The column holds UTC and is shown as local time; DateTime.MinValue is passed through
            // unchanged so an unset date is not shifted by the local offset.
            if (t != DateTime.MinValue ) return t.ToLocalTime();
            return t;
					}
	
         set 
					{
            DateTime t = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            // Local time is turned to UTC before storing, again leaving MinValue as it is, so a
            // read after a write gives back the same local value.
            SetRowValue<System.DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true); 
					}
      }

		/// <summary>
		/// Get or set UserGroup referenced ListUserGroup.
		/// </summary>
		public virtual ListUserGroup UserGroup
		{
			get 
			{
				// Only the key read is done under the read lock; the related object is looked up
				// after the lock is released.
				object UserGroupuid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate { return Row["UserGroupUid"]; });
				// A DBNull key means no group is set and null is returned; an empty Guid is not
				// treated as missing here.
				if(UserGroupuid != System.DBNull.Value) 
					return (ListUserGroup)GetRelatedObject("ListUserGroup", UserGroupuid);
				else
					return null;
			}
			set 
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
		/// <summary>
		/// Get or set UserGroup referenced ListUserGroup. Preferred if was paged and the entire type is not in memory.
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred
		{
			get 
			{
				// Unlike UserGroup, the lookup runs inside the read lock and may load the group
				// from the database or accept a paged copy, so it works when not all groups are in
				// memory.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate {
						object UserGroupuid = Row["UserGroupUid"];
						if(UserGroupuid != System.DBNull.Value) 
							return (ListUserGroup)Context.GetObjectFromTable<ListUserGroup>(UserGroupuid, ObjectContext.LoadRules.Preferred);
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
		/// Get or set User referenced UserPRM.
		/// </summary>
		public virtual UserPRM User
		{
			get 
			{
				object Useruid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate { return Row["UserUid"]; });
				if(Useruid != System.DBNull.Value) 
					return (UserPRM)GetRelatedObject("UserPRM", Useruid);
				else
					return null;
			}
			set 
			{
				// The user is linked through its PersonUid, written into this row's UserUid.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		/// <summary>
		/// Get or set User referenced UserPRM. Preferred if was paged and the entire type is not in memory.
		/// </summary>
		public virtual UserPRM UserPreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate {
						object Useruid = Row["UserUid"];
						if(Useruid != System.DBNull.Value) 
							return (UserPRM)Context.GetObjectFromTable<UserPRM>(Useruid, ObjectContext.LoadRules.Preferred);
						else
							return null;
					});
			}
			set 
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}


      #endregion

      /// <summary>
      /// Returns true if the value is DB null.
      /// </summary>
      /// <param name="propName"></param>
      public override bool IsDBNullValue(string propName)
      {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate {
				switch(propName)
				{
					case "RelFindTableHideDiagnosisUid" : return Row["RelFindTableHideDiagnosisUid"] == System.DBNull.Value;
					case "UserUid" : return Row["UserUid"] == System.DBNull.Value;
					case "UserGroupUid" : return Row["UserGroupUid"] == System.DBNull.Value;
					case "Code09" : return Row["Code09"] == System.DBNull.Value;
					case "Code10" : return Row["Code10"] == System.DBNull.Value;
					case "CodeDescription" : return Row["CodeDescription"] == System.DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
					default: return false;
				}
				});
      }

      public override bool IsComplete
      {
      get 
				{ 
						// Only the key and Code09 are mandatory; Code10, the description and both
						// owner columns may be empty.
						return Row["RelFindTableHideDiagnosisUid"] != System.DBNull.Value
               && Row["Code09"] != System.DBNull.Value;
			}
      }

      /// <summary>
      /// Gets properties using names.
      /// </summary>
      /// <param name="propName"></param>
      public override object GetProperty(string propName)
      {
         switch(propName)
         {
            case "RelFindTableHideDiagnosisUid" : return RelFindTableHideDiagnosisUid;
            case "UserUid" : return UserUid;
            case "UserGroupUid" : return UserGroupUid;
            // A DBNull string column is returned as null rather than going through the typed
            // getter.
            case "Code09" : return (Row["Code09"] == System.DBNull.Value) ? (System.String)null : Code09;
            case "Code10" : return (Row["Code10"] == System.DBNull.Value) ? (System.String)null : Code10;
            case "CodeDescription" : return (Row["CodeDescription"] == System.DBNull.Value) ? (System.String)null : CodeDescription;
            case "LastModifiedByUid" : return LastModifiedByUid;
            // A DBNull date comes back as a null DateTime? instead of MinValue.
            case "LastModifiedDate" : return (Row["LastModifiedDate"] == System.DBNull.Value) ? (System.DateTime?)null : LastModifiedDate;
            case "UserGroup" : return UserGroup;
            case "User" : return User;
            default:
              return base.GetProperty(propName);
         }
      }

      /// <summary>
      /// Sets properties using names.
      /// </summary>
      /// <param name="propName"></param>
      /// <param name="value"></param>
      public override void SetProperty(string propName, object value)
      {
         switch(propName)
         {
            // Null is stored as Guid.Empty, not DBNull, so Guid columns can't be cleared to null
            // through SetProperty.
            case "RelFindTableHideDiagnosisUid" : RelFindTableHideDiagnosisUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
            case "UserUid" : UserUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
            case "UserGroupUid" : UserGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
            // Null writes DBNull directly under the write lock and skips the typed setter.
            case "Code09" : if(value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Code09"] = System.DBNull.Value;}); else Code09 = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
            case "Code10" : if(value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Code10"] = System.DBNull.Value;}); else Code10 = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
            case "CodeDescription" : if(value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["CodeDescription"] = System.DBNull.Value;}); else CodeDescription = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
            case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
            case "LastModifiedDate" : if(value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value;}); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
            default :
              base.SetProperty(propName, value);
              break;
         }
      }
   } // RelFindTableHideDiagnosisBase
} // namespace

namespace cyviRix.Prm.BusinessObject
{

   /// <summary>
   /// Summary description for RelFindTableHideDiagnosisRelation.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class RelFindTableHideDiagnosisRelation : ObjectRelationBase<RelFindTableHideDiagnosis>
   {

      public RelFindTableHideDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
      {
      }

      public RelFindTableHideDiagnosisRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
      {
      }

		/// <summary>
		/// Returns a read only list of RelFindTableHideDiagnosis entity objects.
		/// </summary>
		public IEntityObjectList<RelFindTableHideDiagnosis> GetReadOnlyList()
		{
			// The list comes from the map factory and is filled from the relation, then made
			// read-only, so changes to it do not reach the relation.
			IEntityObjectList<RelFindTableHideDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHideDiagnosis>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a sorted collection of RelFindTableHideDiagnosis entity objects.
		/// </summary>
		/// <param name="propName">Name of a valid RelFindTableHideDiagnosis property.</param>
		/// <param name="dir">Direction of the sort.</param>
		public IEntityObjectList<RelFindTableHideDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelFindTableHideDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHideDiagnosis>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted collection of RelFindTableHideDiagnosis entity objects.
		/// </summary>
		/// <param name="propertyNames">Names of valid RelFindTableHideDiagnosis properties.</param>
		/// <param name="dir">Direction of the sort.</param>
		public IEntityObjectList<RelFindTableHideDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelFindTableHideDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHideDiagnosis>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted collection of RelFindTableHideDiagnosis entity objects using the specified comparer.
		/// </summary>
		/// <param name="comparer">A sorting comparer.</param>
		/// <returns>A sorted collection.</returns>
		public IEntityObjectList<RelFindTableHideDiagnosis> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelFindTableHideDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHideDiagnosis>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

      public new IEntityObjectList<RelFindTableHideDiagnosis> Find(string qualifierFormat, params object[] parameters)
      {
         // The cast goes through object because the base method returns the non-generic list type.
         return (IEntityObjectList<RelFindTableHideDiagnosis>)(object)base.Find(qualifierFormat, parameters);
      }

   } // RelFindTableHideDiagnosisRelation
} // namespace


namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Summary description for RelFindTableHideDiagnosisFactory.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class RelFindTableHideDiagnosisFactory : ObjectFactoryTable<RelFindTableHideDiagnosis>
   {
		/// <summary>
		/// Build a RelFindTableHideDiagnosisFactory using the context for that object space.
		/// </summary>
		/// <param name="context"></param>
      public RelFindTableHideDiagnosisFactory(ObjectContext context) 
			: base(context)
      {
      }

      /// <summary>
      /// Creates new object.
      /// </summary>
      /// <param name="pkvalue">Parameter pkvalue.</param>
      public new RelFindTableHideDiagnosis CreateObject(System.Guid pkvalue)
      {
         // The key is wrapped in an array because the base factory takes a composite key; this
         // entity's key is one Guid.
         return base.CreateObject(new object[] {pkvalue});
      }

		/// <summary>
		/// Replaces a RelFindTableHideDiagnosis with specified primary key.  Replaces in current context or creates a new one.
		/// </summary>
		/// <param name="arg0">Id for RelFindTableHideDiagnosis.</param>
		/// <returns>A RelFindTableHideDiagnosis entity object.</returns>
		public RelFindTableHideDiagnosis ReplaceObject(System.Guid arg0)
		{
			// Reloads the row with this key, replacing the object held in the current context or
			// creating a new one.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Finds an RelFindTableHideDiagnosis with specified primary key.
		/// </summary>
		/// <param name="arg0">Id for RelFindTableHideDiagnosis.</param>
		/// <returns>A RelFindTableHideDiagnosis entity object.</returns>
		public RelFindTableHideDiagnosis FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});	
		}

      /// <summary>
      /// Finds a collection of RelFindTableHideDiagnosis entity objects with the specified qualifier.
      /// </summary>
      /// <param name="q">Any qualifer object.  Use Neo.Core.Qualifier.Format to create a Qualifier from a string.</param>
      /// <returns>A collection of RelFindTableHideDiagnosis entity objects matching the criteria.</returns>
		public new IEntityObjectList<RelFindTableHideDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

      public new IEntityObjectList<RelFindTableHideDiagnosis> Find(string qualifierFormat, params object[] parameters)
      {
         // The format string and its parameters are turned into a Qualifier before the base Find
         // runs.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
      }

		/// <summary>
		/// Fetches an RelFindTableHideDiagnosis collection using the provided stored procedure.
		/// </summary>
		/// <param name="args">An array of parameters to be used with the query</param>
		/// <param name="sSPName">The name of an RelFindTableHideDiagnosis stored procedure.</param>
		/// <returns>A collection of RelFindTableHideDiagnosis entity objects.</returns>
		public new IEntityObjectList<RelFindTableHideDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelFindTableHideDiagnosis>)(object)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns a collection of all RelFindTableHideDiagnosis entity objects.
		/// </summary>
		/// <returns>A collection of RelFindTableHideDiagnosis entity objects.</returns>
		public new IEntityObjectList<RelFindTableHideDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<RelFindTableHideDiagnosis>)(object)base.FindAllObjects();
		}

      /// <summary>
      /// Fetches an RelFindTableHideDiagnosis collection using the provided replace stored procedure.
      /// </summary>
      /// <param name="args">An array of parameters to be used with the query</param>
      /// <param name="sSPName">The name of an RelFindTableHideDiagnosis replace stored procedure.</param>
      /// <returns>A collection of RelFindTableHideDiagnosis entity objects.</returns>
		public new IEntityObjectList<RelFindTableHideDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
         // This goes through the context directly rather than the factory base, with the named
         // stored procedure and its arguments.
         return (IEntityObjectList<RelFindTableHideDiagnosis>)(object)Context.ReplaceEntityList(sSPName, args);
		}

      /// <summary>
      /// Finds up to a maximum number of rows in the database and stores them in the object context.
      /// </summary>
      /// <param name="limit">The maximum number of rows to find.</param>
      public new IEntityObjectList<RelFindTableHideDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit rows are fetched, and the found objects are kept in the object
			// context.
			return (IEntityObjectList<RelFindTableHideDiagnosis>)(object)base.FindWithLimit(limit, q);
      }
   } // class RelFindTableHideDiagnosisFactory
} // namespace
