namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using Neo.Core.Util;
    using Neo.Framework;
    using Neo.Core;

    /*--------------------------------------------------------------------------------
     * CLASS: JobNotification
     *
     * Usage:
     * --------------------------------------------------------------------------------*/
    [
System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]     
public class JobNotificationBase : EntityObject<JobNotification>{
        /// <summary>
        /// Constructor
        /// </summary>
        public JobNotificationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){
            // The defaulting below runs only for newly created rows, so rows loaded from the
            // database keep whatever values they already hold, including DBNull.
            if(IsCreated){ 
                //Implement defaulting logic for JobNotification on pk columns
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
                    
                
                // The key is filled only if the caller left it empty, so a Guid passed to the
                // factory's CreateObject survives and only a missing one is generated.
                if(Row["JobNotificationUid"] == DBNull.Value){
                   Row["JobNotificationUid"] = System.Guid.NewGuid();
                }
                //Implement defaulting logic for JobNotification
                if(this.Row["LastModifiedDate"] == DBNull.Value) 
                    this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                 //Implement defaulting logic for JobNotification
                if(this.Row["UserDefined"] == DBNull.Value) 
                    this.Row["UserDefined"] = System.Convert.ToInt16(1);
                });
            }
            // Relations are registered for every instance, new or loaded, so the names "Job",
            // "MemberUserGroup" and "MemberUser" must match the relation names the entity map
            // knows.
            AddRelation("Job", base.EntityMap.GetRelationInfo("Job"));
            AddRelation("MemberUserGroup", base.EntityMap.GetRelationInfo("MemberUserGroup"));
            AddRelation("MemberUser", base.EntityMap.GetRelationInfo("MemberUser"));
        }
        /// <summary>
        /// Unique identifier for the sub job scheduling table.
        /// </summary>
        public virtual System.Guid JobNotificationUid
        {
            get
            {
                // The false flag and the plain cast mean this getter returns a Guid, so a DBNull
                // key column would have to be resolved by GetRowValue before the cast.
                object val = GetRowValue<System.Guid>("JobNotificationUid", false);
                return (System.Guid) val;

            }
            set
            {
                // The true flag on the key and JobUid setters differs from the false passed for
                // MemberUserUid and MemberUserGroupUid, matching which columns IsComplete treats
                // as required.
                SetRowValue<System.Guid>("JobNotificationUid", value, true);
            }
        }
        public virtual System.Guid JobUid
        {
            get
            {
                object val = GetRowValue<System.Guid>("JobUid", false);
                return (System.Guid) val;

            }
            set
            {
                SetRowValue<System.Guid>("JobUid", value, true);
            }
        }
        public virtual System.Guid MemberUserUid
        {
            get
            {
                object val = GetRowValue<System.Guid>("MemberUserUid", false);
                return (System.Guid) val;

            }
            set
            {
                // The member user and member group columns are written with false, in line with
                // both being optional links; IsComplete checks neither.
                SetRowValue<System.Guid>("MemberUserUid", value, false);
            }
        }
        public virtual System.Guid MemberUserGroupUid
        {
            get
            {
                object val = GetRowValue<System.Guid>("MemberUserGroupUid", false);
                return (System.Guid) val;

            }
            set
            {
                SetRowValue<System.Guid>("MemberUserGroupUid", value, false);
            }
        }
           
        /// <summary>
        /// Actual last modified date and time (UTC)
        /// </summary>  
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // LastModifiedDate is stored in UTC and shown in local time; DateTime.MinValue
                // passes through untouched on both paths so an unset value never shifts by the
                // time zone offset.
                System.DateTime retVal = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // With a UTC+2 offset, a stored 10:00 UTC reads back as 12:00 local, while
                // MinValue stays MinValue.
                return (retVal == DateTime.MinValue) ? retVal : retVal.ToLocalTime();
            }
            set
            {
                // The value is converted to UTC before storage, so setting 12:00 local under UTC+2
                // records 10:00.
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
         }
        /// <summary>
        /// This field is used when auditing. If a business object has to insert/update auditing information on the same record 
        /// in the database, following a timestamp of a record. To prevent further locking & Query select statement, this field is updated first so 
        /// that the timestamp can be updated on the same record during different transaction.
        /// </summary>  
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                object val = GetRowValue<System.Guid>("LastModifiedByUid", false);
                return (System.Guid) val;

            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, true);
            }
        }
           
        /// <summary>
        /// Only set to 0 if the record was added in a table other than the one normally used. Used to restrict editing on data which should not be edited
        /// </summary>  
        public virtual System.Int16 UserDefined
        {
            get
            {
                // UserDefined defaults to 1 on creation; only rows added outside the usual table
                // carry 0, and that value restricts editing.
                return (System.Int16)GetRowValue<System.Int16>("UserDefined", true);;
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }

    	/*------------------------------------------------------
        *RELATIONSHIPS
 		*-----------------------------------------------------*/
	    
        ///<summary>
        /// Returns the ListJob for JobUid from the ObjectContext
        /// </summary>      
        public virtual ListJob Job{
            get{
                // Only the raw key is read under the lock; the related object is fetched after the
                // lock is released.
                object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["JobUid"]);
                // A DBNull key yields null rather than a lookup, so an unlinked notification has
                // no Job.
                if(o != DBNull.Value)
                    return (ListJob)GetRelatedObject("ListJob", o);
                return null;
            }
            set{ 
                 SetRelatedObject(value, "JobUid", "JobUid");
            }
        }
        ///<summary>
        /// Returns the ListJob for JobUid from the datacache  if found, otherwise from the ObjectContext
        /// </summary>      
        public virtual ListJob JobPreferred {
            get{
                // The Preferred getters resolve the object inside the read lock and use the
                // FirstCache load rule, so the data cache is consulted before the context.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object o = Row["JobUid"];
                    if(o != DBNull.Value)
                        return Context.GetObjectFromTable<ListJob>(o, ObjectContext.LoadRules.Preferred); 
                    return null; 
                });
            } 
            set{ 
                 SetRelatedObject(value, "JobUid", "JobUid");
            }
        }
        ///<summary>
        /// Returns the ListUserGroup for MemberUserGroupUid from the ObjectContext
        /// </summary>      
        public virtual ListUserGroup MemberUserGroup{
            get{
                object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MemberUserGroupUid"]);
                if(o != DBNull.Value)
                    return (ListUserGroup)GetRelatedObject("ListUserGroup", o);
                return null;
            }
            set{ 
                 // The local MemberUserGroupUid column maps to UserGroupUid on the related group,
                 // so the two key names differ on purpose.
                 SetRelatedObject(value, "MemberUserGroupUid", "UserGroupUid");
            }
        }
        ///<summary>
        /// Returns the ListUserGroup for MemberUserGroupUid from the datacache  if found, otherwise from the ObjectContext
        /// </summary>      
        public virtual ListUserGroup MemberUserGroupPreferred {
            get{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object o = Row["MemberUserGroupUid"];
                    if(o != DBNull.Value)
                        return Context.GetObjectFromTable<ListUserGroup>(o, ObjectContext.LoadRules.Preferred); 
                    return null; 
                });
            } 
            set{ 
                 SetRelatedObject(value, "MemberUserGroupUid", "UserGroupUid");
            }
        }
        ///<summary>
        /// Returns the UserPRM for MemberUserUid from the ObjectContext
        /// </summary>      
        public virtual UserPRM MemberUser{
            get{
                object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MemberUserUid"]);
                if(o != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", o);
                return null;
            }
            set{ 
                 // MemberUserUid maps to PersonUid on the user object, not to a column named
                 // MemberUserUid.
                 SetRelatedObject(value, "MemberUserUid", "PersonUid");
            }
        }
        ///<summary>
        /// Returns the UserPRM for MemberUserUid from the datacache  if found, otherwise from the ObjectContext
        /// </summary>      
        public virtual UserPRM MemberUserPreferred {
            get{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object o = Row["MemberUserUid"];
                    if(o != DBNull.Value)
                        return Context.GetObjectFromTable<UserPRM>(o, ObjectContext.LoadRules.Preferred); 
                    return null; 
                });
            } 
            set{ 
                 SetRelatedObject(value, "MemberUserUid", "PersonUid");
            }
        }
    	
        // Checks for a NULL value.  This takes DefaultValue into account.
        // Other classes which depend on this class will call this method.
        public override bool IsDBNullValue(string propName){
            // Every read of the row goes through the table read lock; unknown property names
            // report false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {    
                switch(propName){
                    case "JobNotificationUid":
                        return Row["JobNotificationUid"] == DBNull.Value;
                    case "JobUid":
                        return Row["JobUid"] == DBNull.Value;
                    case "MemberUserUid":
                        return Row["MemberUserUid"] == DBNull.Value;
                    case "MemberUserGroupUid":
                        return Row["MemberUserGroupUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }       
        
        /// <summary>
        /// Returns true if all non-null constraints appear to be satisfied
        /// This does not validate that the DB will accept the combination
        /// of values -- only that it has a value for each non-null column.
        /// </summary>
        public override bool IsComplete{
            get {
                // Only the key, JobUid and UserDefined are checked here; a row with neither a
                // member user nor a member group still counts as complete.
                return !(                   Row["JobNotificationUid"] == DBNull.Value
                    || Row["JobUid"] == DBNull.Value
                    || Row["UserDefined"] == DBNull.Value);
            }                
        }
        
        /// <summary>
        /// Nullable columns LastModifiedDate and UserDefined return null when unset, while Guid
        /// columns always return a Guid value.
        /// </summary>
        public override object GetProperty(string propName){
            switch(propName){
                case "JobNotificationUid":
                    return JobNotificationUid;
                case "JobUid":
                    return JobUid;
                case "MemberUserUid":
                    return MemberUserUid;
                case "MemberUserGroupUid":
                    return MemberUserGroupUid;
                case "LastModifiedDate":
                    // Return null if not set
                    if(Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "UserDefined":
                    // Return null if not set
                    if(Row["UserDefined"] == DBNull.Value)
                        return null;
                    return UserDefined;
 				//Relation
                case "Job":
                    return Job;
                case "MemberUserGroup":
                    return MemberUserGroup;
                case "MemberUser":
                    return MemberUser;
                default: 
                    return base.GetProperty(propName);
            }                
        }
        
        /// <summary>
        /// A null Guid value is stored as Guid.Empty rather than DBNull, while a null
        /// LastModifiedDate or UserDefined writes DBNull.
        /// </summary>
        public override void SetProperty(string propName, object value){
            switch(propName){
                case "JobNotificationUid":
                    // Convert.ChangeType throws InvalidCastException if the value is not already a
                    // Guid, since Guid does not implement IConvertible.
                    JobNotificationUid = (System.Guid)System.Convert.ChangeType(
                        value == null ? System.Guid.Empty : value, 
                        typeof(System.Guid)
                    );
                    break;
                case "JobUid":
                    JobUid = (System.Guid)System.Convert.ChangeType(
                        value == null ? System.Guid.Empty : value, 
                        typeof(System.Guid)
                    );
                    break;
                case "MemberUserUid":
                    MemberUserUid = (System.Guid)System.Convert.ChangeType(
                        value == null ? System.Guid.Empty : value, 
                        typeof(System.Guid)
                    );
                    break;
                case "MemberUserGroupUid":
                    MemberUserGroupUid = (System.Guid)System.Convert.ChangeType(
                        value == null ? System.Guid.Empty : value, 
                        typeof(System.Guid)
                    );
                    break;
                case "LastModifiedDate":
                    // Setting it to null will record DBNull.
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)System.Convert.ChangeType(
                        value == null ? System.Guid.Empty : value, 
                        typeof(System.Guid)
                    );
                    break;
                case "UserDefined":
                    // Setting it to null will record DBNull.
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }                
        }
    }

    
#region JobNotificationRelation
    /*--------------------------------------------------------------------------------
     * CLASS: JobNotificationRelation
     *
     * Usage: 
     * --------------------------------------------------------------------------------*/
    /// <summary>
	/// JobNotification class provides a strongly typed access to the record for TABLE object JobNotification
	/// This Class is not used directly when using the inheritance approach of EntityObject because
	/// this function is provided by the subclass.
	/// </summary>	
	[
System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]     
public class JobNotificationRelation: ObjectRelationBase<JobNotification>{ 
        /// <summary>
        /// Default constructor
        /// </summary>
        public JobNotificationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
        /// <summary>
        /// Default constructor
        /// </summary>
        public JobNotificationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
        
        /// <summary>
        /// Returns a list containing copies of the relationship objects.  This will NOT
        /// add any items to the relationship and is optimized for read-only access.
        /// </summary>
        public IEntityObjectList<JobNotification> GetReadOnlyList()
        {
            IEntityObjectList<JobNotification> list =
              (IEntityObjectList<JobNotification>)ObjectContext.EntityMapFactory.CreateEntityList<JobNotification>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Copies the relation to a list and sorts it
        /// </summary>
        public IEntityObjectList<JobNotification> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<JobNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<JobNotification>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Copies the relation to a list and sorts it
        /// </summary>
        public IEntityObjectList<JobNotification> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<JobNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<JobNotification>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Copies the relation to a list and sorts it
        /// </summary>
        public IEntityObjectList<JobNotification> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<JobNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<JobNotification>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
    /// <summary>
    /// Find an object JobNotification in the context given a specified format and parameters.
    /// The returned collection may be empty but is never null.
    /// </summary>
    /// <param name="qualifierFormat">
    /// A string with the search criteria.  This can be a simple qualifier such as
    /// "id=id1" or a complex one with sub clauses such as 
    /// "(retired=true or data>7) or (id=id1 or id=id2 or id=id3)".  The method first tries
    /// to replace any {index} tags with the corresponding parameter therefore some attempt
    /// should be made to sanitize input first.
    /// </param>
    /// <param name="parameters">
    /// The parameters to replace with {index}... syntax.
    /// </param>
    /// <returns>The collection of found objects</returns>
    /// <seealso cref="Qualifier" />
    public new IEntityObjectList<JobNotification> Find(string qualifierFormat, params object[] parameters)
    {
        return (IEntityObjectList<JobNotification>)base.Find(qualifierFormat, parameters);
    }
	}
#endregion
#region JobNotificationFactory
    /*--------------------------------------------------------------------------------
     * CLASS: JobNotificationFactory
     *
     * Description: Used as a wrapper around the base factory implementation.
     * Usage: 
     * --------------------------------------------------------------------------------*/
	/// <summary>
    /// A factory class which provides a common interface for the "managers" and "finders" associated with
    /// the JobNotification EntityObject.  You should NEVER create an instance of 
    /// this object directly.  Instead, you should always get an instance of this object
    /// from the framework using the EntityObjectFactory method.
    /// </summary>	
	[
System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]     
public class JobNotificationFactory : ObjectFactoryTable<JobNotification>{
    /// <summary>
    /// Constructor.  Called only by the EntityObjectFactory method.
    /// </summary>
    public JobNotificationFactory(ObjectContext context) : base(context){}
    
        /// <summary>
        /// Creates a JobNotification object with the specified primary keys.
        /// </summary>
        public JobNotification CreateObject(System.Guid pkvalue)  
        {
            // The Guid is wrapped in a one-element array because the base factory takes composite
            // keys as object arrays in key column order.
            return (JobNotification)base.CreateObject(new object[]{pkvalue});;
        }
		
        /// <summary>
        /// Replaces a JobNotification object with the specified primary keys.
        /// </summary>
        public JobNotification ReplaceObject(System.Guid arg0) 
        {
            // This goes through the base ReloadObject with the same single-key array.
            return (JobNotification)base.ReloadObject(new object[]{arg0});;
        }     
		
    /// <summary>
    /// Finds a JobNotification object with the specified primary keys.
    /// Returns a null reference if the object cannot be found.
    /// </summary>
    public JobNotification FindObject(System.Guid arg0)  
    {
        // Returns null when no row with this key is found.
        return (JobNotification)base.FindObject(new object[]{arg0});
    }
    
    /// <summary>
    /// Find an object JobNotification in the context given a qualifier.  The qualifier
    /// is created using a string.  The result will be an empty collection, but not 
    /// null, if no objects are found.  
	/// </summary>
    /// <param name="q">The qualifier to evaluate</param>
	/// <returns>The collection of found objects (can be empty)</returns>
	/// <seealso cref="Qualifier"/>
    public IEntityObjectList<JobNotification> Find(Qualifier q){
        return (IEntityObjectList<JobNotification>)base.Find(q);
    }
	
    /// <summary>
    /// Find an object JobNotification in the context given a specified format and parameters.
    /// The returned collection may be empty but is never null.
    /// </summary>
    /// <param name="qualifierFormat">
    /// A string with the search criteria.  This can be a simple qualifier such as
    /// "id=id1" or a complex one with sub clauses such as 
    /// "(retired=true or data>7) or (id=id1 or id=id2 or id=id3)".  The method first tries
    /// to replace any {index} tags with the corresponding parameter therefore some attempt
    /// should be made to sanitize input first.
    /// </param>
    /// <param name="parameters">
    /// The parameters to replace with {index}... syntax.
    /// </param>
    /// <returns>The collection of found objects</returns>
    /// <seealso cref="Qualifier" />
    public IEntityObjectList<JobNotification> Find(string qualifierFormat, params object[] parameters)
    {
        // The format placeholders are replaced before parsing, so text in the parameters becomes
        // part of the qualifier.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (IEntityObjectList<JobNotification>)base.Find(q);
    }
    
    /// <summary>
    /// Fetch stored procedure of JobNotification Find
    /// </summary>
    public IEntityObjectList<JobNotification> FetchEntityList(string sSPName, params object[] args)
    {
        // The stored procedure name and arguments are passed through unchanged; the result is cast
        // to the typed list.
        return (IEntityObjectList<JobNotification>)base.FindStoredProcedure(sSPName, args);
    }
        
    /// <summary>
    /// Finds all objects of type JobNotification.
    /// </summary>                                               
    public IEntityObjectList<JobNotification> FindAllObjects()       
    {   
        return (IEntityObjectList<JobNotification>)base.FindAllObjects();
    }     
	
    /// <summary>
    /// Fetch stored procedure of JobNotification Find
    /// </summary>
    public IEntityObjectList<JobNotification> ReplaceEntityList(string sSPName, params object[] args)
    {
        // Goes through the context rather than the factory, so the lookup is not bound to this
        // factory.
        return (IEntityObjectList<JobNotification>)base.Context.ReplaceEntityList(sSPName, args);
    }
        
    /// <summary>
    /// Find an object JobNotification in the context given a specified format and parameters.
    /// The returned collection may be empty but is never null.
    /// </summary>
    /// <param name="limit">
    /// The number of records to limit the result set to.
    /// </param>
    /// <param name="qualifierFormat">
    /// A string with the search criteria.  This can be a simple qualifier such as
    /// "id=id1" or a complex one with sub clauses such as 
    /// "(retired=true or data>7) or (id=id1 or id=id2 or id=id3)".  The method first tries
    /// to replace any {index} tags with the corresponding parameter therefore some attempt
    /// should be made to sanitize input first.
    /// </param>
    /// <param name="parameters">
    /// The parameters to replace with {index}... syntax.
    /// </param>
    /// <returns>The collection of found objects</returns>
    /// <seealso cref="Qualifier" />
    public IEntityObjectList<JobNotification> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
        // The limit caps the number of rows returned; the qualifier is built the same way as in
        // Find.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (IEntityObjectList<JobNotification>)base.FindWithLimit(limit, q);
    }
}
#endregion
}
