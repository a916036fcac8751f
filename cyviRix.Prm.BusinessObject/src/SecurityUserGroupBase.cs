using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// This object represents the properties and methods of a SecurityUserGroup.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class SecurityUserGroupBase : EntityObject<cyviRix.Prm.BusinessObject.SecurityUserGroup>
	{
		/// <summary>
		/// Runs for rows loaded from the data source as well as for new rows. Only rows the context
		/// reports as just created get defaults. Both relations are registered in every case.
		/// </summary>
		public SecurityUserGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only where the column is still DBNull. A key or value supplied
			// before construction, for example by the factory's key initializer, is kept.
			if (IsCreated) 
			{
				// The row is shared through the context. The defaults are written under the
				// table's write lock so readers never see a partly initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
						// A fresh Guid keeps the primary key unique. WriteBasicSchema marks this
						// column Unique and makes it the table key.
						if (Row["SecurityUserGroupUid"] == System.DBNull.Value) Row["SecurityUserGroupUid"] = Guid.NewGuid();
						// New rows start with a permission value of 0 unless a value was supplied.
						if (Row["Permission"] == System.DBNull.Value) Row["Permission"] = 0;
						// New rows count as user defined (1) by default. The schema types this
						// column as short (TINYINT in the data source).
						if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = 1;
						// The stored time is UTC. The LastModifiedDate getter converts it to local
						// time when reading.
						if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			};
			// The relation names must match the keys built in
			// SecurityUserGroupMap.GetRelationInfos, or the lookup there has nothing to return.
			AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
			AddRelation("UserPRM", EntityMap.GetRelationInfo("UserPRM"));
		}

		/// <summary>
		/// SecurityUserGroupUid property
		/// </summary>
		public virtual Guid SecurityUserGroupUid
		{
			get { return GetRowValue<Guid>("SecurityUserGroupUid", false); }
			// The key is set with the last argument true, like the other required columns. The
			// nullable foreign keys and audit columns pass false.
			set { SetRowValue<Guid>("SecurityUserGroupUid", value, true); }
		}
		/// <summary>
		/// SecurityUid property
		/// </summary>
		public virtual Guid SecurityUid
		{
			get { return GetRowValue<Guid>("SecurityUid", false); }
			set { SetRowValue<Guid>("SecurityUid", value, true); }
		}
		/// <summary>
		/// ParentObjectUid property
		/// </summary>
		public virtual Guid ParentObjectUid
		{
			get { return GetRowValue<Guid>("ParentObjectUid", false); }
			// ParentObjectUid is nullable in the schema, and its setter passes false like the
			// other optional columns.
			set { SetRowValue<Guid>("ParentObjectUid", value, false); }
		}
		/// <summary>
		/// ObjectName property
		/// </summary>
		public virtual string ObjectName
		{
			get { return GetRowValue<string>("ObjectName", true); }
			set { SetRowValue<string>("ObjectName", value, true); }
		}
		/// <summary>
		/// ObjectUid property
		/// </summary>
		public virtual Guid ObjectUid
		{
			get { return GetRowValue<Guid>("ObjectUid", false); }
			set { SetRowValue<Guid>("ObjectUid", value, true); }
		}
		/// <summary>
		/// UserPRMUid property
		/// </summary>
		public virtual Guid UserPRMUid
		{
			get { return GetRowValue<Guid>("UserPRMUid", false); }
			// Optional link to a user. It relates to UserPRM.PersonUid, not to a column named
			// UserPRMUid.
			set { SetRowValue<Guid>("UserPRMUid", value, false); }
		}
		/// <summary>
		/// UserGroupUid property
		/// </summary>
		public virtual Guid UserGroupUid
		{
			get { return GetRowValue<Guid>("UserGroupUid", false); }
			// Optional link to a user group. The schema allows null here, so a row can hold either
			// a user or a group link.
			set { SetRowValue<Guid>("UserGroupUid", value, false); }
		}
		/// <summary>
		/// Permission property
		/// </summary>
		public virtual Int32 Permission
		{
			get { return GetRowValue<Int32>("Permission", true); }
			set { SetRowValue<Int32>("Permission", value, true); }
		}
		/// <summary>
		/// UserDefined property
		/// </summary>
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		/// <summary>
		/// LastModifiedByUid property
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// LastModifiedDate property
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// Stored as UTC and returned as local time. DateTime.MinValue is passed through
			// unchanged as the "no value" marker, so it is not shifted by the zone offset.
			get
            {
                DateTime aDate = GetRowValue<DateTime>("LastModifiedDate", true);
                return (aDate != DateTime.MinValue) ? aDate.ToLocalTime() : aDate;
            }
			set
            {
                // The value is converted to UTC before it is stored. MinValue is left alone so it
                // stays the empty marker. For example, 10:00 local at UTC+2 is stored as 08:00.
                DateTime aValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (aValue != DateTime.MinValue) ? aValue.ToUniversalTime() : aValue, true);
            }
		}
		/// <summary>
        /// Properties and methods for object's UserGroup RelationBase
		/// </summary>
        public virtual ListUserGroup UserGroup
		{
			get
			{
				// Only the key read is done under the read lock. The related object is fetched
				// after the lock is released.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
				// A DBNull key gives null rather than a lookup with an empty id.
				return id == DBNull.Value ? null : (ListUserGroup)GetRelatedObject("ListUserGroup", id);
			}
			// Copies the group's UserGroupUid into this row's UserGroupUid.
			set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}
		/// <summary>
        /// Preferred Properties and methods for object's UserGroup RelationBase
		/// </summary>
        public virtual ListUserGroup UserGroupPreferred
		{
			get
			{
                // The key read and the table lookup both run inside the read lock, unlike the
                // UserGroup getter. The object comes from the context's loaded table rather than
                // through the relation.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var id = Row["UserGroupUid"];
                    return id == DBNull.Value ? null : Context.GetObjectFromTable<ListUserGroup>(id);
                });
			}
			set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}
		/// <summary>
        /// Properties and methods for object's UserPRM RelationBase
		/// </summary>
        public virtual UserPRM UserPRM
		{
			get
			{
				// Only the key read is done under the read lock. The related object is fetched
				// outside it.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserPRMUid"]);
				return id == DBNull.Value ? null : (UserPRM)GetRelatedObject("UserPRM", id);
			}
			// The foreign key pairs this row's UserPRMUid with the user's PersonUid.
			set { SetRelatedObject(value, "UserPRMUid", "PersonUid"); }
		}
		/// <summary>
        /// Preferred Properties and methods for object's UserPRM RelationBase
		/// </summary>
        public virtual UserPRM UserPRMPreferred
		{
			get
			{
                // The key read and the table lookup both run inside the read lock, resolving from
                // the context's loaded UserPRM table.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var id = Row["UserPRMUid"];
                    return id == DBNull.Value ? null : Context.GetObjectFromTable<UserPRM>(id);
                });
			}
			set { SetRelatedObject(value, "UserPRMUid", "PersonUid"); }
		}
		/// <summary>
		/// Used to determine if the given property has had a value set i.e. DBNull.Value
		/// </summary>
		/// <param name="propName">the property name to check</param>
		/// <returns>true if value not set, false otherwise</returns>
		public override bool IsDBNullValue(string propName)
		{
            // The null check runs under the read lock so that it sees a consistent row.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case ("SecurityUserGroupUid"): { return (Row["SecurityUserGroupUid"] == DBNull.Value); }
                    case ("SecurityUid"): { return (Row["SecurityUid"] == DBNull.Value); }
                    case ("ParentObjectUid"): { return (Row["ParentObjectUid"] == DBNull.Value); }
                    case ("ObjectName"): { return (Row["ObjectName"] == DBNull.Value); }
                    case ("ObjectUid"): { return (Row["ObjectUid"] == DBNull.Value); }
                    case ("UserPRMUid"): { return (Row["UserPRMUid"] == DBNull.Value); }
                    case ("UserGroupUid"): { return (Row["UserGroupUid"] == DBNull.Value); }
                    case ("Permission"): { return (Row["Permission"] == DBNull.Value); }
                    case ("UserDefined"): { return (Row["UserDefined"] == DBNull.Value); }
                    case ("LastModifiedByUid"): { return (Row["LastModifiedByUid"] == DBNull.Value); }
                    case ("LastModifiedDate"): { return (Row["LastModifiedDate"] == DBNull.Value); }
                    // Names that are not columns, such as the relation names, report false rather
                    // than throwing.
                    default: return false;
                }
            });
        }
		/// <summary>
		/// Checks if the required properties have values set
		/// </summary>
		public override bool IsComplete
		{
			// Runs without the context lock. ParentObjectUid, UserPRMUid, UserGroupUid and
			// LastModifiedByUid are optional and are not checked. LastModifiedDate is also not
			// checked here, although IsRequired in the map lists it.
			get
			{
                return (Row["SecurityUserGroupUid"] != DBNull.Value)
                    && (Row["SecurityUid"] != DBNull.Value)
                    && (Row["ObjectName"] != DBNull.Value)
                    && (Row["ObjectUid"] != DBNull.Value)
                    && (Row["Permission"] != DBNull.Value)
                    && (Row["UserDefined"] != DBNull.Value);
			}
		}
        /// <summary>
        /// This is a convenience method to avoid using the strongly typed methods
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>the unboxed property object or null if DBNull.Value</returns>
        public override object GetProperty(string propName)
        {
            // Value-type columns return their typed getter directly. Only ObjectName, Permission,
            // UserDefined and LastModifiedDate are checked for DBNull and return null.
            switch (propName)
            {
	            case "SecurityUserGroupUid": { return SecurityUserGroupUid; }
	            case "SecurityUid": { return SecurityUid; }
	            case "ParentObjectUid": { return ParentObjectUid; }
	            case "ObjectName": { return (Row["ObjectName"] != DBNull.Value) ? (object)ObjectName : (object)null; }
	            case "ObjectUid": { return ObjectUid; }
	            case "UserPRMUid": { return UserPRMUid; }
	            case "UserGroupUid": { return UserGroupUid; }
	            case "Permission": { return (Row["Permission"] != DBNull.Value) ? (object)Permission : (object)null; }
	            case "UserDefined": { return (Row["UserDefined"] != DBNull.Value) ? (object)UserDefined : (object)null; }
	            case "LastModifiedByUid": { return LastModifiedByUid; }
	            case "LastModifiedDate": { return (Row["LastModifiedDate"] != DBNull.Value) ? (object)LastModifiedDate : (object)null; }
            	// Relation names resolve to the related object, so callers can read links by name
            	// as well as columns.
            	case "UserGroup": { return UserGroup; }
            	case "UserPRM": { return UserPRM; }
            }
            // Anything that is not a column or relation here is handed to the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// This is a convenience method to avoid using the strongly typed methods
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <param name="value">the unboxed value</param>
        public override void SetProperty( string propName, object value )
        {
			// For Guid columns, a null value becomes Guid.Empty and is stored through the typed
			// setter. For ObjectName, Permission, UserDefined and LastModifiedDate, null writes
			// DBNull directly under the write lock.
			switch (propName)
            {
				case "SecurityUserGroupUid": { SecurityUserGroupUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; }
				case "SecurityUid": { SecurityUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; }
				case "ParentObjectUid": { ParentObjectUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; }
				// ObjectName is required by IsComplete and IsRequired. Setting it to null leaves
				// the row incomplete until a value is set.
				case "ObjectName": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["ObjectName"] = DBNull.Value)); else ObjectName = (string)Convert.ChangeType(value, typeof(string)); break; }
				case "ObjectUid": { ObjectUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; }
				case "UserPRMUid": { UserPRMUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; }
				case "UserGroupUid": { UserGroupUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; }
				// Non-null values go through Convert.ChangeType, so strings and other numeric
				// types are accepted if they convert to Int32.
				case "Permission": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["Permission"] = DBNull.Value)); else Permission = (Int32)Convert.ChangeType(value, typeof(Int32)); break; }
				case "UserDefined": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["UserDefined"] = DBNull.Value)); else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break; }
				case "LastModifiedByUid": { LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break; }
				case "LastModifiedDate": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["LastModifiedDate"] = DBNull.Value)); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break; }
                // Unknown names are passed to the base class rather than rejected here.
                default: { base.SetProperty(propName, value); break; }
            }
        }
    }
    /// <summary>
    /// Object representing a SecurityUserGroupRelation collection 
    /// Generated by CodeSmith
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class SecurityUserGroupRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.SecurityUserGroup>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="eo">
        /// Related instance of a object which this
        /// collection is wrapping.
        /// </param>
        /// <param name="aRelation">
        /// The relation which this collection represents.
        /// </param>
        public SecurityUserGroupRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eo">Related instance of a object which this collection 
        /// is wrapping.</param>
        /// <param name="aRelation">The relation which this collection represents.</param>
        /// <param name="updateRule">// The rule necessary to make an IObjectCollection aware of an update operation</param>
        /// <param name="deleteRule"> // The rule necessary to make an IObjectCollection aware of an deleteoperation	</param>
        public SecurityUserGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Creates a collection of SecurityUserGroup objects.
        /// Useful for communicating across the wire as it will behave
        /// like a normal EntityObjectList however any modifications will
        /// not be propagated back to the owning entity object.
        /// </summary>
        /// <returns>
        /// EntityObjectList of SecurityUserGroup
        /// </returns>
        public IEntityObjectList<SecurityUserGroup> GetReadOnlyList()
        {
            // The list comes from the entity map factory so its element type matches
            // SecurityUserGroup. Edits to the copy do not propagate back to the owning entity.
            IEntityObjectList<SecurityUserGroup> aList =
                ObjectContext.EntityMapFactory.CreateEntityList<SecurityUserGroup>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Creates a sorted readonly list based on a propertyname and sort direction.
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="dir"></param>
        /// <returns>
        /// EntityObjectList of SecurityUserGroup
        /// </returns>
        public IEntityObjectList<SecurityUserGroup> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<SecurityUserGroup> aList =
                ObjectContext.EntityMapFactory.CreateEntityList<SecurityUserGroup>();
            // Sorting is done on a copy. The relation's own collection order is left unchanged.
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Creates a sorted readonly list based on property names and sort direction.
        /// </summary>
        /// <param name="propertyNames"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public IEntityObjectList<SecurityUserGroup> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<SecurityUserGroup> aList =
                ObjectContext.EntityMapFactory.CreateEntityList<SecurityUserGroup>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Creates a sorted readonly list based on a passed in comparer
        /// </summary>
        /// <param name="comparer"></param>
        /// <returns></returns>
        public IEntityObjectList<SecurityUserGroup> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<SecurityUserGroup> list =
                ObjectContext.EntityMapFactory.CreateEntityList<SecurityUserGroup>();
            CopyToListAndSort(list, comparer);
            return list;
        }
            
        /// <summary>
        /// Returns the list of SecurityUserGroup where the result is filtered by a qualifier.
        /// This function will respect the custom Export function accociated with the entityobject
        /// It is strongly advised that this function should be used wherever applicable.
        /// </summary>
        /// <param name="qualifierFormat">
        /// Uses a similar formatting to .Formathowever it parses each argument
        /// to create a valid SQL qualifier statement.
        /// All %P's are replaced with the parameters provided in order of presence. 
        /// </param>
        /// <param name="parameters"> 
        /// Parameters to use in the format of the qualifer. Can include PropertyNames.
        /// </param>
        /// <returns>A IEntityObjectList of SecurityUserGroup which satisfy the qualifier provided.
        /// If there were no matches in the datasource it will return an empty list.</returns>
        public new IEntityObjectList<SecurityUserGroup> Find( string qualifierFormat, params object[] parameters )
        {
            // Hides the base Find only to give a typed result. The cast relies on the base
            // returning a SecurityUserGroup list.
            return (IEntityObjectList<SecurityUserGroup>)base.Find( qualifierFormat, parameters );
        }
    }

    /// <summary>
    /// SecurityUserGroup class which implements functionality to support relational based collections.
    /// This object maintains references for its related collections based on 3rd party definitions.
    /// Generated by CodeSmith
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class SecurityUserGroupFactory : ObjectFactoryTable<cyviRix.Prm.BusinessObject.SecurityUserGroup>
    {
        /// <summary>
        ///Constructor.
        /// </summary>
        /// <param name="context">
        /// ObjectContext under which a group of SecurityUserGroupS
        /// will be managed.
        /// </param>
        public SecurityUserGroupFactory( ObjectContext context ) : base(context) {}

		/// <summary> 
		/// CreateObject
		/// Creates a new SecurityUserGroup with the given primary key.
		/// </summary> 
		/// <param name="pkvalue">
        /// aSecurityUserGroupUid
		/// </param>
		/// <returns>Returns a SecurityUserGroup object created from this factory.</returns>
		public SecurityUserGroup CreateObject(Guid pkvalue) 
		{ 
			// The primary key is passed as an object array because the base class supports
			// composite keys. This table's key has only the SecurityUserGroupUid column.
			return base.CreateObject(new object[] { pkvalue });
        } 
			
		/// <summary>
		/// ReplaceObject
		/// Used to replace an existing object in the Object Context cache with a new one.
		/// </summary>
		/// <param name="aSecurityUserGroupUid">
		/// aSecurityUserGroupUid
		/// </param>
		/// <returns>
		/// Returns a SecurityUserGroup object.
		/// </returns>
		public SecurityUserGroup ReplaceObject(Guid aSecurityUserGroupUid)
		{
            // Despite the method name, this calls ReloadObject on the base. The cached instance is
            // refreshed from the data source for this key.
            return base.ReloadObject(new object[] { aSecurityUserGroupUid });
		}
		
		/// <summary>
		/// FindObject
		/// Searches the object context Cache first then the Datasource if not found.
		/// Searches the DataSource using the Primary Key field(s) used to identify 
		/// the unique instance of the SecurityUserGroup.
		/// </summary>
		/// <param name="aSecurityUserGroupUid">
		/// aSecurityUserGroupUid
		/// </param>
		/// <returns>
		/// Returns the SecurityUserGroup 
		/// </returns>
		public SecurityUserGroup FindObject(Guid aSecurityUserGroupUid)
		{
			// The key array must follow PrimaryKeyColumns order. Here that is a single column.
			return base.FindObject(new object[] { aSecurityUserGroupUid });
		}

        /// <summary>
        /// Returns a collection of SecurityUserGroups filtered by a qualifier.
        /// </summary>
        /// <param name="q">
        /// Qualifier which has the filtering information
        /// </param>
        /// <returns>
        /// A IList of SecurityUserGroup which satisfy the qualifier provided.
        /// If there were no matches in the datasource it will return an empty list.
        /// </returns>
        public IEntityObjectList<SecurityUserGroup> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Returns the list of SecurityUserGroup where the result is filtered by a qualifier.
        /// It is strongly advised that this function should be used wherever applicable.
        /// </summary>
        /// <param name="qualifierFormat">
        /// Uses a similar formatting to .Format however it parses each argument
        /// to create a valid SQL qualifier statement.
        /// All %s are replaced with the parameters provided in order of presence.
        /// </param>
        /// <param name="parameters">
        /// Parameters to use in the format of the qualifer. Can include PropertyNames.
        /// </param>
        /// <returns>A IEntityObjectList of SecurityUserGroup which satisfy the qualifier provided. 
        /// If there were no matches in the datasource it will return an empty list.</returns>
        public IEntityObjectList<SecurityUserGroup> Find( string qualifierFormat, params object[] parameters )
        {
            // The format string is parsed into a qualifier before querying. Parameters are
            // substituted in order of appearance.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Returns a collection of SecurityUserGroups filtered by the passed in Stored Procedure.
        /// 
        /// For a Stored Procedure to be compatible it must return all the columns of the base table.
        /// 
        /// The stored proc must also accept a Profile GUID (in the @Uid column) as the last parameter.
        /// 
        /// All Stored procedures must include a profileGuid and return a Profile Guid from the DataSource
        /// in the last result set.
        /// 
        /// E.g.
        /// 
        /// SELECT
        ///    [SecurityUserGroup].[Uid],
        ///    [SecurityUserGroup].[Name]-[SecurityUserGroup].[Surname} AS [Name],
        ///    [SecurityUserGroup].[AddressLine1},
        ///    [SecurityUserGroup].[AddressLine3},
        ///    [SecurityUserGroup].[Line4},
        ///    [SecurityUserGroup].[PostCode]
        /// FROM
        ///    [SecurityUserGroup] [SecurityUserGroup]
        /// WHERE
        ///    [SecurityUserGroup].[NAME] LIKE '%s'
        ///    OR [SecurityUserGroup].[NAME] LIKE '%s'
        /// ORDER BY 
        ///  [Name],[SecurityUserGroup].[Surname}
        /// 
        /// SELECT
        ///    [ProfileUid]
        /// FROM
        ///     [SecurityUserGroup]
        /// WHERE
        ///     ([Uid]=@Uid)
        /// 
		/// <seealso cref="FindStoredProcedure"/>
		/// </summary>
		/// <param name="sSPName">
        /// The Stored Procedure Name to run optionally including the Schema.
        /// E.g. [dbo].[spStoredProcedureName]
		/// </param>
		/// <param name="args">
		/// Parameters to use for the Stored Procedure
		/// </param>
		/// <returns>
		/// A IList of SecurityUserGroup which satisfy the stored procedure provided. 
		/// If there were no matches in the datasource it will return an empty list.
		/// </returns>
        public IEntityObjectList<SecurityUserGroup> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure must return every column of the base table so that rows map onto this
            // entity.
            return (IEntityObjectList<SecurityUserGroup>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns a collection containing all SecurityUserGroupS in the table.
        /// 
        /// All Stored procedures must include a profileGuid and return a Profile Guid from the DataSource
        /// in the last result set.
        /// 
        ///  E.g of how to find all with a User Defined Stored Procedure
        ///  Select * From UserDefinedObjectFunction(ProfileGuid)
        ///  where UserDefinedObjectFunction is a function which replaces Select * From Tablename 
        ///  and takes in ProfileGuid as its first argument.
        ///  Note that this example is for UserDefinedObjectFunction without a Tablename and thus will not work
        ///  with Microsoft SQL Server.
        ///  
		/// If a custom export command (Stored procedure) is associated with the SecurityUserGroup then it will be used. 
		/// <seealso cref="Neo.Framework.ObjectFactory.FetchEntityList"/>
		/// </summary>
        /// <returns>
        /// IEntityObjectList of SecurityUserGroup created.
        /// </returns>
        public IEntityObjectList<SecurityUserGroup> FindAllObjects()
        {
			return (IEntityObjectList<SecurityUserGroup>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Returns a collection of SecurityUserGroups filtered by the passed in Stored Procedure.
        /// 
        /// All Stored procedures must include a profileGuid and return a Profile Guid from the DataSource
        /// in the last result set.
        /// 
        ///  E.g of how to find all with a User Defined Stored Procedure
        ///  Select * From UserDefinedObjectFunction(ProfileGuid)
        ///  where UserDefinedObjectFunction is a function which replaces Select * From Tablename 
        ///  and takes in ProfileGuid as its first argument.
        ///  Note that this example is for UserDefinedObjectFunction without a Tablename and thus will not work
        ///  with Microsoft SQL Server.
        /// 
		/// This method will monitor all changed data so that the changes may be committed as required later.
		/// 
		/// This will function act as FetchEntityList with regards to 'Returns a collection of SecurityUserGroups filtered 
		/// by the passed in Stored Procedure' however this method will monitor all changed data so that the 
		/// changes may be committed as required later.
		/// <seealso cref="Neo.Framework.ObjectFactory.FetchEntityList"/>
        /// <seealso cref="ObjectContext.ReloadEntityList(string,object[])"/>
		/// <seealso cref="FindStoredProcedure"/>
		/// </summary>
		/// <param name="sSPName">
        /// The Stored Procedure Name to run optionally including the Schema.
        /// E.g. [dbo].[spStoredProcedureName]
		/// </param>
		/// <param name="args">
		/// Parameters to use for the Stored Procedure
		/// </param>
		/// <returns>
		/// A IList of SecurityUserGroup which satisfy the stored procedure provided. 
		/// If there were no matches in the datasource it will return an empty list.
		/// </returns>
        public IEntityObjectList<SecurityUserGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory, so the returned rows are
            // tracked for a later commit.
            return (IEntityObjectList<SecurityUserGroup>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// FindWithLimit
        /// Finds a subset of all SecurityUserGroups in the data source with a size limit.
        /// It is strongly advised that this function should be used wherever applicable.
        /// </summary>
        /// <param name="limit">
        /// Size of the subset returned.
        /// </param>
        /// <param name="qualifierFormat">
        /// Uses a similar formatting to .Format however it parses each argument
        /// to create a valid SQL qualifier statement.
        /// All %s are replaced with the parameters provided in order of presence. 
        /// </param>
        /// <param name="parameters">
        /// Parameters to use in the format of the qualifier. Can include PropertyNames.
        /// </param>
        /// <returns>A collection of SecurityUserGroup of maximum size <param name="limit"/></returns>
        public IEntityObjectList<SecurityUserGroup> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
            // The limit caps the number of rows returned. The qualifier is built the same way as
            // in Find.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<SecurityUserGroup>)FindWithLimit( limit, q );
        }      
    }
    /// <summary>
    /// EntityMap for the Sybase table SecurityUserGroup.
    /// Generated by CodeSmith.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class SecurityUserGroupMap : EntityMap
    {
            /// <summary>
            /// Override CreateEntityList.
            /// </summary>
            /// <returns></returns>
            public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
            {
                // A null input gives an empty list rather than an exception.
                var objList = new EntityObjectList<SecurityUserGroup>();
                if (list != null) objList.AddRange(list);
                return objList;
            }
            /// <summary>
            /// Gets the System.Type for the class.
            /// </summary>
            public override Type ObjectType
            { 
                get { return typeof(SecurityUserGroup); }
            }

            /// <summary>
            /// The System.Type of the EntityObjectList for the class.
            /// </summary>
            public override Type ObjectTypeList
            { 
                get { return typeof(EntityObjectList<SecurityUserGroup>); }
            }

			/// <summary>
            /// The name of the database table.
			/// </summary>
			public override string TableName
            { 
                get { return "SecurityUserGroup"; }
            }

            /// <summary>
            /// Implements GetPKColumns. Returns the database primary key columns.
            /// </summary>
            public override string[] PrimaryKeyColumns
            {
                get { return SecurityUserGroupMap.pkcolumns; }
            }

            /// <summary>
            /// Must match the column marked as primary key in WriteBasicSchema.
            /// </summary>
            private static readonly string[] pkcolumns =
			{
				"SecurityUserGroupUid",
			};
            /// <summary>
            /// Implements GetColumns.
            /// </summary>
            public override string[] Columns
            {
                get { return SecurityUserGroupMap.columns; }
            }

            /// <summary>
            /// The order and names must match WriteBasicSchema, IsDBNullValue and GetPropertyType.
            /// HasColumn checks this array only.
            /// </summary>
            private static readonly string[] columns =
            {
				"SecurityUserGroupUid",
				"SecurityUid",
				"ParentObjectUid",
				"ObjectName",
				"ObjectUid",
				"UserPRMUid",
				"UserGroupUid",
				"Permission",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate",
			};

            /// <summary>
            /// Implements GetAttributes.
            /// </summary>
            public override string[] Attributes
            {
                get { return SecurityUserGroupMap.attributes; }
            }

            private static readonly string[] attributes =
			{
				"SecurityUserGroupUid",
				"SecurityUid",
				"ParentObjectUid",
				"ObjectName",
				"ObjectUid",
				"UserPRMUid",
				"UserGroupUid",
				"Permission",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate",
			};

            /// <summary>
            /// Implements GetRelations.
            /// </summary>
            public override string[] Relations
            {
                get { return SecurityUserGroupMap.relations; }
            }

            /// <summary>
            /// Names must match the AddRelation calls in SecurityUserGroupBase and the keys in
            /// GetRelationInfos.
            /// </summary>
            private static readonly string[] relations =
			{
			"UserGroup",
			"UserPRM",
			};

            /// <summary>
            /// Whether the table is a view.
            /// </summary>
            public override bool IsView
            {
                get { return false; }
            }

            /// <summary>
            /// Whether the table is a user defined function view.
            /// </summary>
            public override bool IsUDFView
            {
                get { return false; }
            }

            /// <summary>
            /// Whether a custom update command is used.
            /// </summary>
            public override bool CustomUpdateCommand
            {
                get { return false; }
            }

            /// <summary>
            /// Whether a custom insert command is used.
            /// </summary>
            public override bool CustomInsertCommand
            {
                get { return false; }
            }

            /// <summary>
            /// Whether a custom delete command is used.
            /// </summary>
            public override bool CustomDeleteCommand
            {
                get { return false; }
            }

            /// <summary>
            /// The database suffix.
            /// </summary>
            public override string DatabaseSuffix
            {
                get { return ""; }
            }

            /// <summary>
            /// The class map column.
            /// </summary>
            public override string ClassMapColumn
            {
                get { return null; }
            }

            /// <summary>
            /// Unique Indexes.
            /// </summary>
            public override string[] UniqueIndexes
            {
                get { return SecurityUserGroupMap.uniqueindexes; }
            }

            /// <summary>
            /// No unique indexes are declared, so GetUniqueIndexColumns returns null for any name.
            /// </summary>
            private static readonly string[] uniqueindexes =
            {
			};

            /// <summary>
            /// Implements GetUniqueIndexColumns.
            /// </summary>
            /// <returns>string array containing columns.</returns>
            public override string[] GetUniqueIndexColumns(string uniqueIndex)
            {
				return null;
            }

            /// <summary>
            /// List of LargeProperties loaded on demand.
            /// </summary>
            /// <returns>string array containing columns.</returns>
            public override string[] LargeProperties
            {
                get { return SecurityUserGroupMap.largeProperties;  }
            }

            private static readonly string[] largeProperties =
            {
			};

            /// <summary>
            /// Override GetRelationInfo.
            /// </summary>
            /// 
            protected override System.Collections.IDictionary GetRelationInfos()
            {
				// Initial capacity 2, for the two relations below. In each RelationInfo the parent
				// column comes before this table's column.
				var dictionary = new System.Collections.Hashtable(2);
				dictionary.Add("UserGroup",new RelationInfo(Factory,typeof(ListUserGroup),typeof(SecurityUserGroup),"UserGroupUid","UserGroupUid"));
				// UserPRM is keyed by PersonUid, which maps onto this table's UserPRMUid.
				dictionary.Add("UserPRM",new RelationInfo(Factory,typeof(UserPRM),typeof(SecurityUserGroup),"PersonUid","UserPRMUid"));
                return dictionary;
            }
            /// <summary>
            /// Returns the extended properties for the entity map.
            /// </summary>
            /// <returns></returns>
 			public override System.Collections.Specialized.StringDictionary ExtendedProperties 
			{ 
				get { return SecurityUserGroupMap.extendedProperties; } 
			} 
			private static readonly System.Collections.Specialized.StringDictionary extendedProperties =
			new System.Collections.Specialized.StringDictionary();
            /// <summary>
            /// Returns the ClassMaps for the entity map.
            /// </summary>
            /// <returns></returns>
			public override System.Collections.Generic.IDictionary<object, Type> ClassMaps 
			{ 
				get { return SecurityUserGroupMap.classMaps; } 
			} 
			
			/// <summary>
			/// Null means there is no class-map column, consistent with ClassMapColumn returning
			/// null.
			/// </summary>
			private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
            /// <summary>
            /// Implements GetPKInitializer.
            /// </summary>
            /// <returns></returns>
            public override Neo.Core.IPkInitializer GetPkInitializer()
            {
                // New keys are Guids, matching the Guid default assigned in the entity
                // constructor.
                return new NewGuidPkInitializer();
            }

            /// <summary>
            /// Implements WriteBasicSchema.
            /// </summary>
            protected override void WriteBasicSchema( DataTable table )
            {
					DataColumn column;

					// DataColumn defaults to AllowDBNull = true. Only the nullable columns set it
					// explicitly, so in this in-memory schema the flag does not enforce which
					// columns are required. IsComplete and IsRequired cover that instead.
					column = table.Columns.Add("SecurityUserGroupUid",typeof(System.Guid));
					column.Unique = true;
					column = table.Columns.Add("SecurityUid",typeof(System.Guid));
					column = table.Columns.Add("ParentObjectUid",typeof(System.Guid));
					column.AllowDBNull = true;
					column = table.Columns.Add("ObjectName",typeof(string));
					column = table.Columns.Add("ObjectUid",typeof(System.Guid));
					column = table.Columns.Add("UserPRMUid",typeof(System.Guid));
					column.AllowDBNull = true;
					column = table.Columns.Add("UserGroupUid",typeof(System.Guid));
					column.AllowDBNull = true;
					column = table.Columns.Add("Permission",typeof(int));
					column = table.Columns.Add("UserDefined",typeof(short));
					column = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
					column.AllowDBNull = true;
					column = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
				// The primary key is set last, after all columns exist.
				table.PrimaryKey = new DataColumn[]{table.Columns["SecurityUserGroupUid"]};
            }

            /// <summary>
            /// Implements WriteRelations.
            /// </summary>
            protected override void WriteRelations( DataTable table )
            {
                DataTable relatedTable;
	            DataRelation relation;
				// The relation is added only once per DataSet and only if the parent table is
				// already loaded. If the parent table is missing, no relation is created and no
				// cascade applies.
				if(table.DataSet.Relations["ListUserGroup*SecurityUserGroup.UserGroupUid"]==null && table.DataSet.Tables.Contains("ListUserGroup"))
				{
					relatedTable = table.DataSet.Tables["ListUserGroup"];
					relation = table.DataSet.Relations.Add("ListUserGroup*SecurityUserGroup.UserGroupUid",relatedTable.Columns["UserGroupUid"],table.DataSet.Tables["SecurityUserGroup"].Columns["UserGroupUid"]);
					// Set referential actions with FK in child table
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					// Deleting a user group in the DataSet deletes its permission rows. Key
					// changes on the parent are not propagated.
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
				if(table.DataSet.Relations["UserPRM*SecurityUserGroup.UserPRMUid"]==null && table.DataSet.Tables.Contains("UserPRM"))
				{
					relatedTable = table.DataSet.Tables["UserPRM"];
					// The parent column is UserPRM.PersonUid, not a column named UserPRMUid.
					relation = table.DataSet.Relations.Add("UserPRM*SecurityUserGroup.UserPRMUid",relatedTable.Columns["PersonUid"],table.DataSet.Tables["SecurityUserGroup"].Columns["UserPRMUid"]);
					// Set referential actions with FK in child table
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					// Deleting a user in the DataSet cascades to its permission rows.
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
            }
            /// <summary>
            /// Implements HasColumn.
            /// </summary>
            /// <param name="propName"></param>
            /// <returns></returns>
            public override bool HasColumn(string propName)
            {
                // Linear scan over eleven names. The comparison is case-sensitive.
                foreach(string column in columns)
                {
                    if(column == propName)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Implements IsRequired.
            /// </summary>
            /// <param name="propName"></param>
            /// <returns></returns>
            public override bool IsRequired(string propName)
            {
                switch (propName)
                {
					case "SecurityUserGroupUid": { return true; }
					case "SecurityUid": { return true; }
					case "ObjectName": { return true; }
					case "ObjectUid": { return true; }
					case "Permission": { return true; }
					case "UserDefined": { return true; }
					// LastModifiedDate is required here but is not checked by IsComplete. The
					// constructor fills it for new rows.
					case "LastModifiedDate": { return true; }
                    default: return false;
                }
            }
            /// <summary>
            /// Implements IsHidden.
            /// </summary> 
            /// <param name="propName"></param>
            /// <returns></returns>
            public override bool IsHidden(string propName)
            {
                switch (propName)
                {
                    default: return false;
                }
            }

            /// <summary>
            /// Returns true if the specified property is a large property. 
            /// Large properties are not loaded unless actually required.
            /// </summary>
            /// <param name="propName"></param>
            /// <returns></returns>
            public override bool IsLargeProperty(string propName)
            {
                switch (propName)
                {
                    default: return false;
                }
            }
            public override int GetPropertyMaxSize(string propName)
            {
                switch (propName)
                {
					// Matches the VARCHAR size of ObjectName. -1 means no limit is defined.
					case "ObjectName": { return 50; }
                    default: return -1;
                }
            }
            public override int GetPropertyScale(string propName)
            {
                switch (propName)
                {
                    default: return -1;
                }
            }
            public override int GetPropertyPrecision(string propName)
            {
                switch (propName)
                {
					// Digits of precision: 10 for INTEGER and 3 for TINYINT.
					case "Permission": { return 10; }
					case "UserDefined": { return 3; }
                    default: return -1;
                }
            }

            public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
            {
                switch (propName)
                {
					// Dates are converted on read, matching the UTC storage and local conversion
					// in the LastModifiedDate property.
					case "LastModifiedDate": { return DateTimeBehavior.None; }
                    default: return DateTimeBehavior.None;
                }
            }
            public override string GetPropertyTypeName(string propName)
            {
                switch (propName)
                {
					case "SecurityUserGroupUid": { return "UNIQUEIDENTIFIER"; }
					case "SecurityUid": { return "UNIQUEIDENTIFIER"; }
					case "ParentObjectUid": { return "UNIQUEIDENTIFIER"; }
					case "ObjectName": { return "VARCHAR"; }
					case "ObjectUid": { return "UNIQUEIDENTIFIER"; }
					case "UserPRMUid": { return "UNIQUEIDENTIFIER"; }
					case "UserGroupUid": { return "UNIQUEIDENTIFIER"; }
					case "Permission": { return "INTEGER"; }
					case "UserDefined": { return "TINYINT"; }
					case "LastModifiedByUid": { return "UNIQUEIDENTIFIER"; }
					case "LastModifiedDate": { return "DATETIME"; }
                    // Unlike GetPropertyType, an unknown name throws here instead of deferring to
                    // the base class.
                    default: throw new ApplicationException("Unable to find property " + propName);
                }
            }

            public override Type GetPropertyType(string propName)
            {
                switch (propName)
                {
					case "SecurityUserGroupUid": { return typeof(Guid); }
					case "SecurityUid": { return typeof(Guid); }
					case "ParentObjectUid": { return typeof(Guid); }
					case "ObjectName": { return typeof(string); }
					case "ObjectUid": { return typeof(Guid); }
					case "UserPRMUid": { return typeof(Guid); }
					case "UserGroupUid": { return typeof(Guid); }
					case "Permission": { return typeof(Int32); }
					case "UserDefined": { return typeof(Int16); }
					case "LastModifiedByUid": { return typeof(Guid); }
					case "LastModifiedDate": { return typeof(DateTime); }
                    default: return base.GetPropertyType(propName);
                }
            }

			/// <summary>
			/// Get the ObjectRelationInfo for a particular property name.
			/// </summary>
			/// <param name="propName"></param>
			/// <returns></returns>
			public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
			{
				switch (propName)
				{
					// Only the foreign key columns have relation info. Other names return null.
					case "UserGroupUid": return new Neo.Core.Util.RelationInfo(Factory,typeof(ListUserGroup),typeof(SecurityUserGroup),"UserGroupUid","UserGroupUid");
					case "UserPRMUid": return new Neo.Core.Util.RelationInfo(Factory,typeof(UserPRM),typeof(SecurityUserGroup),"PersonUid","UserPRMUid");
				}
				return null;
			}

            public override string GetXmlPropertyRootName(string propName)
            {
                // This table has no XML properties, so every name throws.
                throw new ApplicationException("Unable to find property " + propName);
            }
    }
}
