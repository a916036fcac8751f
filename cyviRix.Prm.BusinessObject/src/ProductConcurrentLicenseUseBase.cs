namespace cyviRix.Prm.BusinessObject;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#region Base Entity ProductConcurrentLicenseUseBase

/// <summary>
/// This is EntityObject base class without extended methods for ProductConcurrentLicenseUse
/// </summary>
[ExcludeFromCodeCoverage()]
public class ProductConcurrentLicenseUseBase : EntityObject<ProductConcurrentLicenseUse>
{
    /// <summary>
    /// Constructor take two parameters
    /// </summary>
    /// <param name="aRow">aRow is a DataRow that is already in DataTable or to be created</param>
    /// <param name="aContext">aContext is ObjectContext has the object</param>
    public ProductConcurrentLicenseUseBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
    {
        // Defaults are filled only for rows created in memory, never for rows loaded from the
        // database, so existing keys and timestamps are never overwritten.
        if (IsCreated)
        {
            // The row is written under the table's write lock because other threads sharing the
            // same ObjectContext may read or write rows of this table at the same time.
            Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
            {
                // Only DBNull columns get a default, so a key or timestamp already put on the row
                // before construction is kept.
                if (this.Row["ProductConcurrentLicenseUseUid"] == DBNull.Value)
                    this.Row["ProductConcurrentLicenseUseUid"] = Guid.NewGuid();
                // The default timestamp is taken in UTC to match the UTCDateTime behaviour
                // declared for LastUsedDate in the map.
                if (this.Row["LastUsedDate"] == DBNull.Value)
                    this.Row["LastUsedDate"] = DateTime.UtcNow;
                return;
            });
        }
        // The relation name must match the key added in
        // ProductConcurrentLicenseUseMap.GetRelationInfos, or the lookup yields no relation info.
        this.AddRelation("User", (this.EntityMap.GetRelationInfo("User")));
    }
    /// <summary>
    /// This is ProductConcurrentLicenseUseUid property: It is a column with MSSLTYPE = UNIQUEIDENTIFIER. It is also the PrimaryKey for the table in the database.
    /// </summary>
    public virtual Guid ProductConcurrentLicenseUseUid
    {
        get { return GetRowValue<Guid>("ProductConcurrentLicenseUseUid"); }
        set { SetRowValue<Guid>("ProductConcurrentLicenseUseUid", value, true); }
    }
    /// <summary>
    /// This is MachineName property: It is a column with MSSLTYPE = VARCHAR.
    /// </summary>
    public virtual String MachineName
    {
        get { return GetRowValue<String>("MachineName"); }
        set { SetRowValue<String>("MachineName", value); }
    }
    /// <summary>
    /// This is UserUid property: It is a column with MSSLTYPE = UNIQUEIDENTIFIER. It is is a foreign key, referencing entity: [Person]
    /// </summary>
    public virtual Guid UserUid
    {
        get { return GetRowValue<Guid>("UserUid"); }
        set { SetRowValue<Guid>("UserUid", value); }
    }
    /// <summary>
    /// This is ProductCode property: It is a column with MSSLTYPE = VARCHAR.
    /// </summary>
    public virtual String ProductCode
    {
        get { return GetRowValue<String>("ProductCode"); }
        set { SetRowValue<String>("ProductCode", value); }
    }
    /// <summary>
    /// This is LastUsedDate property: It is a column with MSSLTYPE = DATETIME. A default value is defined in the database.
    /// </summary>
    public virtual DateTime LastUsedDate
    {
        get
        {
            // Read with the UTC flag so the row keeps UTC, and DateTime.MinValue is returned as is
            // because it marks an unset value and converting it to local time could shift it out
            // of range or change what callers compare against.
            DateTime dt = GetRowValue<DateTime>("LastUsedDate", true);
            return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
        }
        set
        {
            // Setters mirror the getter: values are converted to UTC before storage and MinValue
            // stays untouched, so a value written and read back in the same time zone comes back
            // unchanged.
            DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<DateTime>("LastUsedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
        }
    }
    /// <summary>
    /// This is ApplicationInstanceUid property: It is a column with MSSLTYPE = UNIQUEIDENTIFIER.
    /// </summary>
    public virtual Guid ApplicationInstanceUid
    {
        get { return GetRowValue<Guid>("ApplicationInstanceUid"); }
        set { SetRowValue<Guid>("ApplicationInstanceUid", value, true); }
    }
    /// <summary>
    /// This is the related Person referenced by UserUid
    /// </summary>
    public virtual Person User
    {
        get
        {
            // Only the raw column read happens under the read lock; the related lookup runs after
            // the lock is released.
            object userUid = Context.EntityObjectLock.PerformUsingReadLock<object>(this.EntityMap.TableName, () =>
            {
                return this.Row["UserUid"];
            });
            // A DBNull UserUid means no user holds this license use, so null is returned instead
            // of querying Person.
            if (userUid != DBNull.Value)
                return (Person)GetRelatedObject("Person", userUid);
            return null;
        }
        set { SetRelatedObject(value, "UserUid", "PersonUid"); }
    }
    /// <summary>
    /// This is the related Person referenced by UserUid, looked up directly from the Context
    /// </summary>
    public virtual Person UserPreferred
    {
        get
        {
            // Unlike User, the Person is read through the context cache first and only then from
            // the database, all inside the read lock.
            return Context.EntityObjectLock.PerformUsingReadLock<Person>(this.EntityMap.TableName, () =>
            {
                object userUid = this.Row["UserUid"];
                if (userUid != DBNull.Value)
                    return this.Context.GetObjectFromTable<Person>(userUid, ObjectContext.LoadRules.Preferred);
                return null;
            });
        }
        set { SetRelatedObject(value, "UserUid", "PersonUid"); }
    }
    /// <summary>
    /// This method returns the actual value of the properties
    /// Checks if the value is actually DBNull, if so return null
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock<bool>(this.EntityMap.TableName, () =>
        {
            // Any property name that is not a column of this table reports false rather than
            // throwing.
            return propName switch
            {
                "ProductConcurrentLicenseUseUid" => this.Row["ProductConcurrentLicenseUseUid"] == DBNull.Value,
                "MachineName" => this.Row["MachineName"] == DBNull.Value,
                "UserUid" => this.Row["UserUid"] == DBNull.Value,
                "ProductCode" => this.Row["ProductCode"] == DBNull.Value,
                "LastUsedDate" => this.Row["LastUsedDate"] == DBNull.Value,
                "ApplicationInstanceUid" => this.Row["ApplicationInstanceUid"] == DBNull.Value,
                _ => false,
            };
        });
    }
    /// <summary>
    /// This check if the object has all the required properties set
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            // These three columns match the ones IsRequired reports as required; MachineName,
            // UserUid and ProductCode may stay DBNull.
            return this.Row["ProductConcurrentLicenseUseUid"] != DBNull.Value
                && this.Row["LastUsedDate"] != DBNull.Value
                && this.Row["ApplicationInstanceUid"] != DBNull.Value;
        }
    }
    /// <summary>
    /// This method get propery by name
    /// </summary>
    public override object GetProperty(string propName)
    {
        // Nullable columns are reported as null when the row holds DBNull, while Guid columns
        // always return a Guid, so an unset UserUid comes back as Guid.Empty rather than null.
        return (propName switch
        {
            "ProductConcurrentLicenseUseUid" => this.ProductConcurrentLicenseUseUid,
            "MachineName" => (this.Row["MachineName"] == DBNull.Value ? null : this.MachineName),
            "UserUid" => this.UserUid,
            "ProductCode" => (this.Row["ProductCode"] == DBNull.Value ? null : this.ProductCode),
            "LastUsedDate" => (this.Row["LastUsedDate"] == DBNull.Value ? null : this.LastUsedDate),
            "ApplicationInstanceUid" => this.ApplicationInstanceUid,
            "User" => this.User,
            _ => base.GetProperty(propName),
        });
    }
    /// <summary>
    /// This method sets propery by name
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
        switch (propName)
        {
            // A null value stores Guid.Empty rather than DBNull for Guid columns, so clearing one
            // by name never makes it DBNull.
            case "ProductConcurrentLicenseUseUid": this.ProductConcurrentLicenseUseUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
            case "MachineName":
                // A null clears the column to DBNull directly under the write lock because the
                // typed setter cannot represent a missing string.
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                    {
                        return (this.Row["MachineName"] = DBNull.Value);
                    });
                }
                else
                {
                    this.MachineName = (String)Convert.ChangeType(value, typeof(String));
                }
                break;
            case "UserUid": this.UserUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
            case "ProductCode":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                    {
                        return (this.Row["ProductCode"] = DBNull.Value);
                    });
                }
                else
                {
                    this.ProductCode = (String)Convert.ChangeType(value, typeof(String));
                }
                break;
            // A null clears the timestamp to DBNull, which leaves the object incomplete per
            // IsComplete because LastUsedDate is required.
            case "LastUsedDate":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                    {
                        return (this.Row["LastUsedDate"] = DBNull.Value);
                    });
                }
                else
                {
                    this.LastUsedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                }
                break;
            case "ApplicationInstanceUid": this.ApplicationInstanceUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
            default: base.SetProperty(propName, value); break;
        }
    }
}

#endregion
#region Entity Relation ProductConcurrentLicenseUseRelation

/// <summary>
/// Related objects are the ones that have relations with this ProductConcurrentLicenseUse
/// </summary>
[ExcludeFromCodeCoverage()]
public class ProductConcurrentLicenseUseRelation : ObjectRelationBase<ProductConcurrentLicenseUse>
{
    public ProductConcurrentLicenseUseRelation(IEntityObject eo, String aRelation)
        : base(eo, aRelation)
    {
    }

    public ProductConcurrentLicenseUseRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Gets the related objects and returns as a single list
    /// </summary>
    public IEntityObjectList<ProductConcurrentLicenseUse> GetReadOnlyList()
    {
        // The related objects are copied into a fresh list, so changing the relation afterwards
        // does not change the list returned here.
        IEntityObjectList<ProductConcurrentLicenseUse> list = ObjectContext.EntityMapFactory.CreateEntityList<ProductConcurrentLicenseUse>();
        this.CopyToListAndMakeReadOnly(list);
        return list;
    }

    /// <summary>
    /// Gets the related objects and returns as a single list after sorting
    /// </summary>
    /// <param name="propName">Sorting property name</param>
    /// <param name="dir">Sorting direction</param>
    public IEntityObjectList<ProductConcurrentLicenseUse> GetSortedList(String propName, SortDirection dir)
    {
        IEntityObjectList<ProductConcurrentLicenseUse> list = ObjectContext.EntityMapFactory.CreateEntityList<ProductConcurrentLicenseUse>();
        this.CopyToListAndSort(list, propName, dir);
        return list;
    }

    /// <summary>
    /// Gets the related objects and returns as a single list after sorting
    /// </summary>
    /// <param name="propertyNames">Sorting property name list</param>
    /// <param name="dir">Sorting direction</param>
    public IEntityObjectList<ProductConcurrentLicenseUse> GetSortedList(String[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<ProductConcurrentLicenseUse> list = ObjectContext.EntityMapFactory.CreateEntityList<ProductConcurrentLicenseUse>();
        this.CopyToListAndSort(list, propertyNames, dir);
        return list;
    }

    /// <summary>
    /// Gets the related objects and returns as a single list after sorting
    /// </summary>
    /// <param name="comparer">The IComparer to use to sort the list</param>
    public IEntityObjectList<ProductConcurrentLicenseUse> GetSortedList(System.Collections.IComparer comparer)
    {
        IEntityObjectList<ProductConcurrentLicenseUse> list = ObjectContext.EntityMapFactory.CreateEntityList<ProductConcurrentLicenseUse>();
        this.CopyToListAndSort(list, comparer);
        return list;
    }

    /// <summary>
    /// This method can be used to find within the given object list only.
    /// This is mostly useful when objs is already in the Context cache and no database query is required.
    /// For instance: RelateObjectList = FindInList("PropertyName > {0}", argument1);
    /// </summary>
    /// <param name="qualifierFormat">Can contain C# format statements</param>
    /// <param name="parameters">Can be actual objects or strings to be converted to SQL Parameters</param>
    /// <returns>Return list of new data loaded objects</returns>
    public IEntityObjectList<ProductConcurrentLicenseUse> Find(String qualifierFormat, params Object[] parameters)
    {
        return (IEntityObjectList<ProductConcurrentLicenseUse>)(base.Find(qualifierFormat, parameters));
    }
}
#endregion
#region Entity Factory ProductConcurrentLicenseUseFactory

/// <summary>
/// Object factory is the factory that contains all the static methods to create or load data from database
/// </summary>
[ExcludeFromCodeCoverage()]
public class ProductConcurrentLicenseUseFactory : ObjectFactoryTable<ProductConcurrentLicenseUse>
{
    public ProductConcurrentLicenseUseFactory(ObjectContext context)
        : base(context)
    {
    }

    /// <summary>
    /// This method creates a object of this type and initilize a new row in memory. 
    /// The object is not created in the database yet. committing the ObjectContext creates this object in the database.
    /// Create is not a database load operation. The CreateObject method is constructed on the basis of table and view definition in database.
    /// Note that for [ExcludeFromEntity] columns are not included in CreateObject
    /// In the Create method all column definitions are included for properties for columns having MSSLTYPE like
    /// In case of [ExcludeFromEntity] a chance is taken not to send that property in database insert statement.
    /// CreateObject does consider column property entities at all.
    /// This method assumes that the user set all NOT NULL fields
    /// </summary>
    /// <returns>Returns a new ProductConcurrentLicenseUse object set to default values</returns>
    public ProductConcurrentLicenseUse CreateObject(Guid pkvalue)
    {
        // The primary key value is passed by the caller; the map's NewGuidPkInitializer and the
        // constructor default apply only where no key is supplied.
        return base.CreateObject(pkvalue);
    }

    /// <summary>
    /// Replaces the whole object and other objects underneath it.
    /// There are references to objects that refer to data[i] member, so we must ensure all references are replaced there.
    /// </summary>
    /// <param name="arg0"></param>
    public ProductConcurrentLicenseUse ReplaceObject(Guid arg0)
    {
        // This reloads the object with the given key from the database and swaps it into the
        // context cache, so existing references see the reloaded data.
        return base.ReloadObject(arg0);
    }

    /// <summary>
    /// Find the new data loaded object with the primary key. Returns null if not found.
    /// </summary>
    /// <param name="arg0"></param>
    public ProductConcurrentLicenseUse FindObject(Guid arg0)
    {
        return base.FindObject(arg0);
    }

    /// <summary>
    /// Find the new data loaded object or objects with the Qualifier.Format string.
    /// For instance, Find("LabName={0}", this.LabName)
    /// </summary>
    public IEntityObjectList<ProductConcurrentLicenseUse> Find(Qualifier q)
    {
        return (IEntityObjectList<ProductConcurrentLicenseUse>)(base.Find(q));
    }

    /// <summary>
    /// Deprecated method. Use Qualifier.Format instead.
    /// </summary>
    public IEntityObjectList<ProductConcurrentLicenseUse> Find(String qualifierFormat, params Object[] parameters)
    {
        // Formatting goes through Qualifier.Format, so the arguments are bound as parameters
        // rather than pasted into the qualifier text.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (IEntityObjectList<ProductConcurrentLicenseUse>)(base.Find(q));
    }

    /// <summary>
    /// This method calls a stored procedure in the database that return a table.
    /// In SQL Server, stored procedure returning values using RETURN statement are not suppored.
    /// </summary>
    /// <param name="sSPName">Request a method of fetching data either by embedded SQL statement or using a stored procedure. </param>
    /// <param name="args"></param>
    public IEntityObjectList<ProductConcurrentLicenseUse> FetchEntityList(String sSPName, params Object[] args)
    {
        return (IEntityObjectList<ProductConcurrentLicenseUse>)(base.FindStoredProcedure(sSPName, args));
    }

    /// <summary>
    /// Find all new data loaded objects for defined type. If there are too many objects in the table, use FindWithLimit instead.
    /// </summary>
    /// <returns></returns>
    public IEntityObjectList<ProductConcurrentLicenseUse> FindAllObjects()
    {
        return (IEntityObjectList<ProductConcurrentLicenseUse>)base.FindAllObjects();
    }

    /// <summary>
    /// This method calls a stored procedure in the database that return a table. The entitity list from this stored procedure replaces
    /// the existing Context cache, if the entity already exists in the Context cache.
    /// In SQL Server, stored procedure returning values using RETURN statement are not suppored.
    /// </summary>
    /// <param name="sSPName">Request a method of fetching data either by embedded SQL statement or using a stored procedure. </param>
    /// <param name="args"></param>
    /// <returns>Return list of new data loaded and replaced objects</returns>
    public IEntityObjectList<ProductConcurrentLicenseUse> ReplaceEntityList(String sSPName, params Object[] args)
    {
        // Rows returned by the stored procedure replace entities with the same key already cached
        // in the context.
        return (IEntityObjectList<ProductConcurrentLicenseUse>)(base.Context.ReplaceEntityList(sSPName, args));
    }

    /// <summary>
    /// Find the new data loaded objects with the Qualifier.Format string that returns a certain limit of rows.
    /// For instance, Find("LabName={0}", this.LabName)
    /// </summary>
    public IEntityObjectList<ProductConcurrentLicenseUse> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (IEntityObjectList<ProductConcurrentLicenseUse>)(base.FindWithLimit(limit, q));
    }
}
#endregion
#region Entity Map ProductConcurrentLicenseUseMap

/// <summary>
/// This is the map for EntityObject to database table or view
/// </summary>
[ExcludeFromCodeCoverage()]
public class ProductConcurrentLicenseUseMap : EntityMap
{
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        // A null source list yields an empty typed list rather than an error.
        EntityObjectList<ProductConcurrentLicenseUse> typedList = new EntityObjectList<ProductConcurrentLicenseUse>(); if (list != null) typedList.AddRange(list); return typedList;
    }

    public override Type ObjectType { get { return typeof(ProductConcurrentLicenseUse); } }

    public override Type ObjectTypeList { get { return typeof(EntityObjectList<ProductConcurrentLicenseUse>); } }
    /// <summary>
    /// Property <c>string TableName</c> represents the table or view name in database.
    /// </summary>
    public override String TableName { get { return "ProductConcurrentLicenseUse"; } }
    /// <summary>
    /// Property <c>string[] PrimaryKeyColumns</c> represents the PrimaryKey setting in the database.
    /// </summary>
    public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
    /// <summary>
    /// Property <c>string[] Columns</c> represents the list of columns in database the table or view.
    /// </summary>
    public override String[] Columns { get { return columns; } }
    /// <summary>
    /// Property <c>string[] Attributes</c> represents the list of defined entity attributes.
    /// </summary>
    public override String[] Attributes { get { return attributes; } }
    /// <summary>
    /// Property <c>string[] Relations</c> represents the list of defined relations in the database.
    /// </summary>
    public override String[] Relations { get { return relations; } }
    /// <summary>
    /// Property <c>string[] LargeProperties</c> represents the list of defined large properties.
    /// </summary>
    public override String[] LargeProperties { get { return largeProperties; } }

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }

    public override bool CustomInsertCommand { get { return false; } }

    public override bool CustomDeleteCommand { get { return false; } }

    public override String DatabaseSuffix { get { return ""; } }

    public override String ClassMapColumn { get { return null; } }

    public override String[] UniqueIndexes { get { return uniqueindexes; } }

    public override String[] GetUniqueIndexColumns(String uniqueIndex)
    {
        return null;
    }
    /// <summary>
    /// Property <c>ExtendedProperties</c> represents the parser setting from this entity definition.
    /// </summary>
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
    /// <summary>
    /// Maintain Relationship information from this EntityMap for Relationship objects to obtain the relationship definition
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
        System.Collections.IDictionary infos = new System.Collections.Hashtable(1);
        // The relation links Person.PersonUid as parent to UserUid as child; the key "User" is
        // what the constructor and the User property look up.
        infos.Add("User", new RelationInfo(this.Factory, typeof(Person), typeof(ProductConcurrentLicenseUse), "PersonUid", "UserUid"));
        return infos;
    }
    /// <summary>
    /// Constructor initilize the EntityObject properties with the mapping from this EntityMap
    /// </summary>
    public ProductConcurrentLicenseUseMap()
        : base()
    {
    }

    /// <summary>
    /// Initialize primay key value
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
        // New objects get a freshly generated Guid as their primary key.
        return new NewGuidPkInitializer();
    }
    /// <summary>
    /// Created a fresh new schema for this EntityMap
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
        DataColumn c;
        c = table.Columns.Add("ProductConcurrentLicenseUseUid", typeof(Guid));
        // Uniqueness is set on the key column in memory, so two rows with the same Uid in one
        // DataTable raise a constraint error before any commit.
        c.Unique = true;
        c = table.Columns.Add("MachineName", typeof(String));
        // Only MachineName, UserUid and ProductCode are declared nullable here, matching the
        // columns IsRequired treats as optional.
        c.AllowDBNull = true;
        c = table.Columns.Add("UserUid", typeof(Guid));
        c.AllowDBNull = true;
        c = table.Columns.Add("ProductCode", typeof(String));
        c.AllowDBNull = true;
        c = table.Columns.Add("LastUsedDate", typeof(DateTime));
        c = table.Columns.Add("ApplicationInstanceUid", typeof(Guid));

        table.PrimaryKey = new DataColumn[] { table.Columns["ProductConcurrentLicenseUseUid"] };
    }
    /// <summary>
    /// Write DataRelation objects for the schema in the DataTable for ProductConcurrentLicenseUse
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table)
    {
        // The relation is added only once per DataSet and only when the Person table is already
        // loaded, so mapping this table first simply skips the relation.
        if (table.DataSet.Relations["Person*ProductConcurrentLicenseUse.UserUid"] == null && table.DataSet.Tables.Contains("Person"))
        {
            var r = table.DataSet.Relations.Add("Person*ProductConcurrentLicenseUse.UserUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["ProductConcurrentLicenseUse"].Columns["UserUid"]);
            // Rule.None means updating or deleting a Person never cascades to its license use rows
            // in the DataSet.
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
    }

    /// <summary>
    /// Check if a column exists in the mapped table or view
    /// </summary>
    public override bool HasColumn(String propName)
    {
        foreach (var item in columns) { if (item == propName) return true; }
        return false;
    }
    /// <summary>
    /// Check if the entity attribute is required to have a value
    /// </summary>
    public override bool IsRequired(String propName)
    {
        return (propName switch { "ProductConcurrentLicenseUseUid" => true, "LastUsedDate" => true, "ApplicationInstanceUid" => true, _ => false, });
    }
    /// <summary>
    /// Check if the entity attribute is [Hidden]
    /// </summary>
    public override bool IsHidden(String propName)
    {
        return (propName switch { _ => false, });
    }
    /// <summary>
    /// Check if the entity attribute is [LargeProperty]
    /// </summary>
    public override bool IsLargeProperty(String propName)
    {
        return (propName switch { _ => false, });
    }

    /// <summary>
    /// Get DbDataType [MaxSize]
    /// </summary>
    public override int GetPropertyMaxSize(String propName)
    {
        // Maximum lengths in characters: MachineName holds up to 25 and ProductCode up to 100; -1
        // marks a column with no declared size.
        return (propName switch { "MachineName" => 25, "ProductCode" => 100, _ => -1 });
    }

    /// <summary>
    /// Get DbDataType [Range]
    /// </summary>
    public override int GetPropertyScale(String propName)
    {
        return (propName switch { _ => -1, });
    }

    /// <summary>
    /// Get DbDataType [Precision]
    /// </summary>
    public override int GetPropertyPrecision(String propName)
    {
        return (propName switch { _ => -1, });
    }

    /// <summary>
    /// Get DbDataType [DateTimeBehavior]
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
    {
        // Only LastUsedDate is stored as UTC; this has to agree with the UTC conversion in the
        // LastUsedDate property.
        return (propName switch { "LastUsedDate" => DateTimeBehavior.Utc, _ => DateTimeBehavior.None, });
    }

    public override String GetPropertyTypeName(String propName)
    {
        return (propName switch
        {
            "ProductConcurrentLicenseUseUid" => "UNIQUEIDENTIFIER",
            "MachineName" => "VARCHAR",
            "UserUid" => "UNIQUEIDENTIFIER",
            "ProductCode" => "VARCHAR",
            "LastUsedDate" => "DATETIME",
            "ApplicationInstanceUid" => "UNIQUEIDENTIFIER",
            _ => throw new ApplicationException("Unable to find property " + propName),
        });
    }

    public override Type GetPropertyType(String propName)
    {
        return (propName switch
        {
            "ProductConcurrentLicenseUseUid" => typeof(System.Guid),
            "MachineName" => typeof(String),
            "UserUid" => typeof(System.Guid),
            "ProductCode" => typeof(String),
            "LastUsedDate" => typeof(DateTime),
            "ApplicationInstanceUid" => typeof(System.Guid),
            _ => base.GetPropertyType(propName),
        });
    }

    public override RelationInfo GetPropertyRelationInfo(String propName)
    {
        return (propName switch { "UserUid" => new RelationInfo(this.Factory, typeof(Person), typeof(ProductConcurrentLicenseUse), "PersonUid", "UserUid"), _ => (RelationInfo)null });
    }

    public override String GetXmlPropertyRootName(String propName)
    {
        // No property has an XML root name, so this always throws for any name.
        String rootName = (propName switch { _ => null });
        if (rootName != null) return rootName;
        throw new ApplicationException("Unable to find property " + propName);
    }

    private static readonly String[] pkcolumns = { "ProductConcurrentLicenseUseUid" };
    /// <summary>
    /// HasColumn searches this array, so a new column must be added here as well as in
    /// WriteBasicSchema and the property switches.
    /// </summary>
    private static readonly String[] columns = { "ProductConcurrentLicenseUseUid", "MachineName", "UserUid", "ProductCode", "LastUsedDate", "ApplicationInstanceUid" };
    private static readonly String[] attributes = { "ProductConcurrentLicenseUseUid", "MachineName", "UserUid", "ProductCode", "LastUsedDate", "ApplicationInstanceUid" };
    private static readonly String[] relations = { "User" };
    private static readonly String[] uniqueindexes = { };
    private static readonly String[] largeProperties = { };
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
}
#endregion
