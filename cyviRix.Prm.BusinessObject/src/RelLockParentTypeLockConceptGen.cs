/*
 * Maps a link table that pairs a lock parent type with a lock concept onto a DataRow-backed entity
 * in the Neo framework. The entity base class reads and writes six row columns. It stores
 * LastModifiedDate in UTC and shows it in local time, and it resolves the two Guid foreign keys
 * into ListLockParentType and ListLockConcept objects. The relation class copies a parent's
 * related rows into new lists, and the factory creates, reloads and queries entities by key,
 * qualifier or stored procedure. The map class supplies the table name, columns, key, relation
 * infos and DataTable schema, and many row accesses go through Context.EntityObjectLock keyed on
 * that table name.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{        
  /// <summary>
  /// Business Object base class for RelLockParentTypeLockConcept.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelLockParentTypeLockConceptBase : EntityObject<RelLockParentTypeLockConcept>
  {
    /// <summary>
    /// Fills defaults only when IsCreated is true, so rows loaded from storage are left as they
    /// are. Each default is written only if the column is still DBNull, so a value already in a new
    /// row is kept. The two relations are then registered under the same names used as keys in the
    /// map's GetRelationInfos.
    /// </summary>
    public RelLockParentTypeLockConceptBase(DataRow aRow, ObjectContext aContext) : 
        base(aRow, aContext)
    {
      // Set some default values on the row
      if (this.IsCreated) 
      {
        // The write lock on the table name groups both default writes into a single locked step.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
        {
          if (Row["UserDefined"] == DBNull.Value)
            Row["UserDefined"] = 1;
          // UtcNow is stored because the LastModifiedDate property treats the row value as UTC and
          // converts it to local time on read.
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }
        
      AddRelation("LockConcept", emap.GetRelationInfo("LockConcept"));
      AddRelation("LockParentType", emap.GetRelationInfo("LockParentType"));
    }
    /// <summary>
    /// This is the single primary key column, listed in the map's pkcolumns and marked Unique in
    /// WriteBasicSchema; the map supplies a NewGuidPkInitializer for it.
    /// </summary>
    public virtual System.Guid RelLockParentTypeLockConceptUid
    {
      get { return GetRowValue<System.Guid>("RelLockParentTypeLockConceptUid", false); }
      set { SetRowValue<System.Guid>("RelLockParentTypeLockConceptUid", value, true); }
    }

    /// <summary>
    /// This is the foreign key read by LockParentType and LockParentTypePreferred; IsComplete needs
    /// it to be non-DBNull.
    /// </summary>
    public virtual System.Guid LockParentTypeUid
    {
      get { return GetRowValue<System.Guid>("LockParentTypeUid", false); }
      set { SetRowValue<System.Guid>("LockParentTypeUid", value, true); }
    }

    /// <summary>
    /// This is the foreign key read by LockConcept and LockConceptPreferred; IsComplete needs it to
    /// be non-DBNull.
    /// </summary>
    public virtual System.Guid LockConceptUid
    {
      get { return GetRowValue<System.Guid>("LockConceptUid", false); }
      set { SetRowValue<System.Guid>("LockConceptUid", value, true); }
    }

    /// <summary>
    /// The column is typed Int16 in the schema, while the map reports it as TINYINT with precision
    /// 3. Use UserDefinedNull when DBNull must be told apart from a value.
    /// </summary>
    public virtual short UserDefined
    {
      get { return GetRowValue<short>("UserDefined", false); }
      set { SetRowValue<System.Int16>("UserDefined", value, false); }
    }
        
    /// <summary>Nullable property for UserDefined.</summary>
    /// <value><seealso cref="UserDefined"/></value>
    public virtual Nullable<short> UserDefinedNull
    {
      get
      {
        // Inside the read lock, returns null when the column is DBNull; otherwise it reads through
        // the typed UserDefined getter.
        return Context.EntityObjectLock.PerformUsingReadLock<Nullable<short>>(emap.TableName, delegate
        {
          object val = Row["UserDefined"];
          if (val == DBNull.Value)
            return null;
          return UserDefined;
        });
      }
      set
      {
        // A null value writes DBNull straight to the row; any other value goes through the
        // UserDefined setter.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
        {
          if (value == null)
            Row["UserDefined"] = DBNull.Value;
          else
            UserDefined = (Int16)value;
        });
      }
    }

    /// <summary>
    /// The row holds UTC, and the getter converts it to local time. For example, a stored 12:00
    /// reads as 14:00 on a UTC+2 machine. DateTime.MinValue is passed through unconverted both
    /// ways, so it stays searchable as a sentinel.
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
      get 
      {
        DateTime date = GetRowValue<DateTime>("LastModifiedDate", true);
        if (date != DateTime.MinValue) // Leave MinValue alone so someone can search for it
          return date.ToLocalTime();
        return date;
      }
      set 
      {
        // Convert.ChangeType returns a DateTime argument as is; the setter then stores the UTC
        // form, so setting 14:00 local on a UTC+2 machine writes 12:00.
        DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true); 
      }
    }

    /// <summary>
    /// This column is optional: the schema allows DBNull, and IsRequired returns false for it.
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    /// <summary>Gets or sets the <seealso cref="ListLockConcept"/> object referenced by this object.</summary>
    public virtual ListLockConcept LockConcept
    {
      get
      {
        // Only the foreign key read is done under the lock; the related object is resolved
        // afterwards. The getter returns null when the key column is DBNull.
        object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["LockConceptUid"]; });
        if (val != DBNull.Value)
          return (ListLockConcept)GetRelatedObject("ListLockConcept", val);
        return null;
      }
      // Writes the related object's LockConceptUid into this row's LockConceptUid column.
      set { SetRelatedObject(value, "LockConceptUid", "LockConceptUid"); }
    }

    /// <summary>Prefered method for loading a <seealso cref="ListLockConcept"/> object referred to by this object.</summary>
    /// <remarks>Unlike the <seealso cref="LockConcept"/>, if this relation is null, the returned value is null and there is no error.</remarks>
    public virtual ListLockConcept LockConceptPreferred
    {
      get
      {
        // Unlike LockConcept, the lookup runs inside the read lock and goes through
        // Context.GetObjectFromTable with LoadRules.Preferred. A DBNull key yields null.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
        {
          object uid = Row["LockConceptUid"];
          if (uid != DBNull.Value)
            return Context.GetObjectFromTable<ListLockConcept>(uid, ObjectContext.LoadRules.Preferred);
          return null;
        });
      }
      set { SetRelatedObject(value, "LockConceptUid", "LockConceptUid"); }
    }

    /// <summary>Gets or sets the <seealso cref="ListLockParentType"/> object referenced by this object.</summary>
    public virtual ListLockParentType LockParentType
    {
      get
      {
        // Follows the same pattern as LockConcept: it reads LockParentTypeUid under the lock and
        // returns null on DBNull.
        object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["LockParentTypeUid"]; });
        if (val != DBNull.Value)
          return (ListLockParentType)GetRelatedObject("ListLockParentType", val);
        return null;
      }
      // Writes the related object's LockParentTypeUid into this row's column.
      set { SetRelatedObject(value, "LockParentTypeUid", "LockParentTypeUid"); }
    }

    /// <summary>Prefered method for loading a <seealso cref="ListLockParentType"/> object referred to by this object.</summary>
    /// <remarks>Unlike the <seealso cref="LockParentType"/>, if this relation is null, the returned value is null and there is no error.</remarks>
    public virtual ListLockParentType LockParentTypePreferred
    {
      get
      {
        // Follows the same pattern as LockConceptPreferred, applied to the LockParentTypeUid
        // column.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
        {
          object uid = Row["LockParentTypeUid"];
          if (uid != DBNull.Value)
            return Context.GetObjectFromTable<ListLockParentType>(uid, ObjectContext.LoadRules.Preferred);
          return null;
        });
      }
      set { SetRelatedObject(value, "LockParentTypeUid", "LockParentTypeUid"); }
    }

    /// <summary>Checks if the property is set to System.DBNull.Value, 
    /// which means various things depending on when it is called.</summary>
    /// <remarks>
    /// <para>Assume we have the following SQL table definition:
    /// <code>CREATE TABLE Test (FirstName VARCHAR(50) NOT NULL, LastName VARCHAR(50) NULL)</code>
    /// The following are true:
    /// <list type="bullet">
    /// <item>After Test x = new Test(), x.IsDBNullValue("FirstName") and x.IsDBNullValue("LastName") are true since a new object is initially filled with DBNull</item>
    /// <item>After x.FirstName = "Scott", both x.IsDBNullValue("FirstName") and x.IsDBNullValue("LastName") are false</item>
    /// <item>After x.FirstName = null (the C# syntax for DBNull), x.IsDBNullValue("FirstName") is false, x.IsDBNullValue("LastName") is true</item>
    /// <item>After x.Save() in all of the above situations, both x.IsDBNullValue("FirstName") and x.IsDBNullValue("LastName") are false because there is no difference in the object state. All the properties go into the database as either DBNull or a real value and will all come back as non-DBNull after being reloaded or refreshed.</item>
    /// </list>
    /// </para>
    /// <para>If the domain lets you use DateTime.MinValue, then DateTime properties are treated in
    /// the same way as string properties with respect to DBNull, and you can expect the same results as above. 
    /// If the domain has the DateTime behavior set to min date null, and x.DateOfBirth = DateTime.MinValue, 
    /// x.IsDBNullValue("DateOfBirth") would be true.
    /// </para>
    /// </remarks>
    public override bool IsDBNullValue(string propName) 
    {
      // Matches propName by exact, case-sensitive comparison against the six column names. Any
      // other name, including the relation names LockConcept and LockParentType, returns false
      // rather than throwing.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
      {
        return propName == "RelLockParentTypeLockConceptUid"  ? Row["RelLockParentTypeLockConceptUid"] == DBNull.Value
             : propName == "LockParentTypeUid"  ? Row["LockParentTypeUid"] == DBNull.Value
             : propName == "LockConceptUid"  ? Row["LockConceptUid"] == DBNull.Value
             : propName == "UserDefined"  ? Row["UserDefined"] == DBNull.Value
             : propName == "LastModifiedDate"  ? Row["LastModifiedDate"] == DBNull.Value
             : propName == "LastModifiedByUid"  ? Row["LastModifiedByUid"] == DBNull.Value
             // no matching propName found
             : false;   
      });
    }


    /// <summary>Checks if the object has all required properties.</summary>
    /// <returns>True if the object has all the properties required for a save.</returns>
    /// <remarks>
    /// <para>In most cases, you should use <seealso cref="ObjectContext.Save"/> or 
    /// <seealso cref="RelLockParentTypeLockConcept.EnsureSaved"/> instead.</para>
    /// </remarks>
    public override bool IsComplete 
    {
      get 
      {
        // Checks only the primary key and the two foreign keys. LastModifiedDate is marked
        // required in the map but is not tested here, and this getter reads the row without taking
        // the table lock.
        return Row["RelLockParentTypeLockConceptUid"] != DBNull.Value
               && Row["LockParentTypeUid"] != DBNull.Value
               && Row["LockConceptUid"] != DBNull.Value;
      }
    }

    public override object GetProperty(string propName)
    {
      // For UserDefined and LastModifiedDate, a DBNull column is returned as null, and otherwise
      // the value is boxed. The Guid columns are returned through their typed getters, and the
      // relation names return the related objects. Unknown names go to the base class.
      switch (propName)
      {
        case "RelLockParentTypeLockConceptUid": return RelLockParentTypeLockConceptUid;
        case "LockParentTypeUid": return LockParentTypeUid;
        case "LockConceptUid": return LockConceptUid;
        case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
        case "LastModifiedByUid": return LastModifiedByUid;
        case "LockConcept": return LockConcept;
        case "LockParentType": return LockParentType;
        default: return base.GetProperty(propName);
      }
    }

    public override void SetProperty(string propName, object value)
    {
      // A null value for a Guid column becomes Guid.Empty, not DBNull. Convert.ChangeType returns
      // a value already of the target type as is, so a Guid passes straight through.
      switch (propName)
      {
        case "RelLockParentTypeLockConceptUid": RelLockParentTypeLockConceptUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
        case "LockParentTypeUid": LockParentTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
        case "LockConceptUid": LockConceptUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
        // A null value clears the column to DBNull under the write lock. Any other value is
        // converted, for example the string "5" becomes the Int16 5, and assigned through the
        // UserDefined property.
        case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; }); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
        // A null value stores DBNull. Any other value passes through the LastModifiedDate setter,
        // so it is converted to UTC unless it is MinValue.
        case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
        case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
        // Relation names such as LockConcept have no case here, so they are handled by the base
        // class.
        default: base.SetProperty(propName, value); break;
      }
    }
  }
    
  /// <summary>
  /// Business Object list class for RelLockParentTypeLockConcept.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelLockParentTypeLockConceptRelation : ObjectRelationBase<RelLockParentTypeLockConcept>
  {
    /// <summary>
    /// Wraps the named relation on the given entity; the second overload also passes update and
    /// delete rules to the base.
    /// </summary>
    public RelLockParentTypeLockConceptRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
    public RelLockParentTypeLockConceptRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

    /// <summary>
    /// Each call builds a fresh list from EntityMapFactory and copies the current related objects
    /// into it before making it read-only.
    /// </summary>
    public IEntityObjectList<RelLockParentTypeLockConcept> GetReadOnlyList()
    {
      var el = ObjectContext.EntityMapFactory.CreateEntityList<RelLockParentTypeLockConcept>();
      CopyToListAndMakeReadOnly(el);
      return el;
    }
      
    /// <summary>
    /// Sorts by a single property name in the given direction, filling a new list on each call.
    /// </summary>
    public IEntityObjectList<RelLockParentTypeLockConcept> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      var el = ObjectContext.EntityMapFactory.CreateEntityList<RelLockParentTypeLockConcept>();
      CopyToListAndSort(el, propName, dir);
      return el;
    }

    /// <summary>
    /// Sorts on several property names, all in one direction.
    /// </summary>
    public IEntityObjectList<RelLockParentTypeLockConcept> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var el = ObjectContext.EntityMapFactory.CreateEntityList<RelLockParentTypeLockConcept>();
      CopyToListAndSort(el, propertyNames, dir);
      return el;
    }

    /// <summary>
    /// Ordering comes entirely from the supplied IComparer.
    /// </summary>
    public IEntityObjectList<RelLockParentTypeLockConcept> GetSortedList(IComparer comparer)
    {
      var el = ObjectContext.EntityMapFactory.CreateEntityList<RelLockParentTypeLockConcept>();
      CopyToListAndSort(el, comparer);
      return el;
    }

    new public IEntityObjectList<RelLockParentTypeLockConcept> Find(string qualifierFormat, params object[] parameters)
    {
      // Narrows the untyped base result to the typed list interface.
      return (IEntityObjectList<RelLockParentTypeLockConcept>) base.Find(qualifierFormat, parameters);
    }
  }
    
  /// <summary>
  /// Business Object factory class for RelLockParentTypeLockConcept.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelLockParentTypeLockConceptFactory : ObjectFactoryTable<RelLockParentTypeLockConcept>
  {
    /// <summary>
    /// The factory is bound to one ObjectContext, and all lookups go through it.
    /// </summary>
    public RelLockParentTypeLockConceptFactory(ObjectContext context) : base(context) { }
      
    public RelLockParentTypeLockConcept CreateObject(System.Guid pkvalue)
    {
      // The key is wrapped in a one-element array because the map declares one primary key column.
      return base.CreateObject(new object[]{pkvalue});
    }

    public RelLockParentTypeLockConcept ReplaceObject(System.Guid arg0)
    {
      // Reloads the entity with that key through the base ReloadObject.
      return base.ReloadObject(new object[]{arg0});
    }

    public RelLockParentTypeLockConcept FindObject(System.Guid arg0)
    {
      // Wraps the Guid in an array and calls the array-based base overload.
      return FindObject(new object[]{arg0});
    }

    /// <summary>Generic method for finding a list of RelLockParentTypeLockConcept objects.</summary>
    /// <param name="q">Qualifier to use to find objects.</param>
    /// <returns>A list of 0 or more RelLockParentTypeLockConcept objects.</returns>
    new public IEntityObjectList<RelLockParentTypeLockConcept> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }

    new public IEntityObjectList<RelLockParentTypeLockConcept> Find(string qualifierFormat, params object[] args)
    {
      // Builds a Qualifier from the format string and arguments, then delegates to
      // Find(Qualifier).
      Qualifier q = Qualifier.Format(qualifierFormat, args);
      return this.Find(q);
    }

    /// <summary>Calls a stored procedure to retrieve ONLY the primary key columns and initializes RelLockParentTypeLockConcept objects.</summary>
    /// <param name="sSPName">The sSPName to use to create the collection.</param>
    /// <param name="args">Stored procedure parameters.</param>
    /// <returns>A list of 0 or more RelLockParentTypeLockConcept objects.</returns>
    public IEntityObjectList<RelLockParentTypeLockConcept> FetchEntityList(string sSPName, params object[] args)
    {
      // The stored procedure result is cast to the typed list interface.
      return (IEntityObjectList<RelLockParentTypeLockConcept>) FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<RelLockParentTypeLockConcept> FindAllObjects()
    {
      return (IEntityObjectList<RelLockParentTypeLockConcept>) base.FindAllObjects();
    }

    public IEntityObjectList<RelLockParentTypeLockConcept> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context rather than the factory base class, then casts the result.
      return (IEntityObjectList<RelLockParentTypeLockConcept>)this.Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<RelLockParentTypeLockConcept> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      // Formats the qualifier the same way as Find and passes the limit on to the base
      // FindWithLimit.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelLockParentTypeLockConcept>) base.FindWithLimit(limit, q);
    }

  }
    
  /// <summary>
  /// Class mapping for RelLockParentTypeLockConcept.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelLockParentTypeLockConceptMap : EntityMap
  {
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // A null input yields an empty list rather than null.
      EntityObjectList<RelLockParentTypeLockConcept> eolist = new EntityObjectList<RelLockParentTypeLockConcept>();
      if (list != null)
        eolist.AddRange(list);
      return eolist;
    }
            
    public override Type ObjectType { get {  return typeof(RelLockParentTypeLockConcept); } }
            
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelLockParentTypeLockConcept>); } }
    public override string TableName { get { return "RelLockParentTypeLockConcept"; } }
    /// <summary>
    /// The static arrays returned by these properties are shared instances, so any change to an
    /// element affects every caller.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "RelLockParentTypeLockConceptUid" };
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    /// <summary>
    /// Columns and Attributes list the same six names in the same order.
    /// </summary>
    private static readonly string[] columns = new string[] { "RelLockParentTypeLockConceptUid", "LockParentTypeUid", "LockConceptUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
    public override string[] Columns { get { return columns;  } }
    private static readonly string[] attributes = new string[] { "RelLockParentTypeLockConceptUid", "LockParentTypeUid", "LockConceptUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
    public override string[] Attributes { get { return attributes;  } }
    /// <summary>
    /// These names match the keys in GetRelationInfos and the names passed to AddRelation in the
    /// entity constructor.
    /// </summary>
    private static readonly string[] relations = new string[] { "LockConcept", "LockParentType" };
    public override string[] Relations { get { return relations; } }
    private static readonly string[] uniqueindexes = new string[]{};
    private static readonly string[] largeProperties = new string[]{};
    public override string[] LargeProperties { get { return largeProperties; } }
            
    /// <summary>
    /// With both ClassMaps and ClassMapColumn null, no subclass is chosen by column value.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    public override bool IsView { get { return false; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override string ClassMapColumn { get { return null; } }
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    /// <summary>
    /// Returns null for every name, consistent with the empty UniqueIndexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    /// <summary>
    /// This is a single static dictionary, empty here, that every caller of ExtendedProperties
    /// shares.
    /// </summary>
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

    protected override System.Collections.IDictionary GetRelationInfos()
    {
      // Each entry pairs the parent entity type with this type, and the local and foreign column
      // names are the same in both entries.
      var relationInfos = new System.Collections.Hashtable(2);
      relationInfos.Add("LockConcept", new RelationInfo(Factory, typeof(ListLockConcept), typeof(RelLockParentTypeLockConcept), "LockConceptUid", "LockConceptUid"));
      relationInfos.Add("LockParentType", new RelationInfo(Factory, typeof(ListLockParentType), typeof(RelLockParentTypeLockConcept), "LockParentTypeUid", "LockParentTypeUid"));
      return relationInfos;
    }

    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      // Each call returns a new initializer.
      return new Neo.Framework.NewGuidPkInitializer();
    }
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("RelLockParentTypeLockConceptUid", typeof(Guid));
      // Only the key column is marked Unique. Setting it as PrimaryKey below also makes the
      // DataTable disallow DBNull in it.
      column.Unique = true;
      column = table.Columns.Add("LockParentTypeUid", typeof(Guid));
      column = table.Columns.Add("LockConceptUid", typeof(Guid));
      column = table.Columns.Add("UserDefined", typeof(Int16));
      // UserDefined and LastModifiedByUid are the two columns IsRequired reports as optional.
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      column.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[]{table.Columns["RelLockParentTypeLockConceptUid"]};
    }
    protected override void WriteRelations(DataTable table)
    {
      DataRelation relation;
      // The relation is added only if it is not already in the DataSet and the parent table is
      // already present. If the parent table is missing, no relation is added for it during this
      // call.
      if (table.DataSet.Relations["ListLockConcept*RelLockParentTypeLockConcept.LockConceptUid"] == null && table.DataSet.Tables.Contains("ListLockConcept"))
      {
        relation = table.DataSet.Relations.Add("ListLockConcept*RelLockParentTypeLockConcept.LockConceptUid",
            table.DataSet.Tables["ListLockConcept"].Columns["LockConceptUid"],
            table.DataSet.Tables["RelLockParentTypeLockConcept"].Columns["LockConceptUid"]);
        // With Cascade, changing a parent's LockConceptUid updates matching rows here, and
        // deleting the parent row deletes them from the DataSet.
        relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }

      // Follows the same guard as above, for the ListLockParentType parent table.
      if (table.DataSet.Relations["ListLockParentType*RelLockParentTypeLockConcept.LockParentTypeUid"] == null && table.DataSet.Tables.Contains("ListLockParentType"))
      {
        relation = table.DataSet.Relations.Add("ListLockParentType*RelLockParentTypeLockConcept.LockParentTypeUid",
            table.DataSet.Tables["ListLockParentType"].Columns["LockParentTypeUid"],
            table.DataSet.Tables["RelLockParentTypeLockConcept"].Columns["LockParentTypeUid"]);
        // Parent key changes and deletions cascade to the rows of this table.
        relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    public override bool HasColumn(string propName)
    {
      // Does a linear, case-sensitive scan over the six column names.
      foreach (string col in columns)
        if (col == propName)
          return true;
      return false;
    }
    public override bool IsRequired(string propName)
    {
      // Returns true for four columns. UserDefined, LastModifiedByUid and any unknown name return
      // false.
      switch (propName)
      {
        case "RelLockParentTypeLockConceptUid": return true;
        case "LockParentTypeUid": return true;
        case "LockConceptUid": return true;
        case "LastModifiedDate": return true;
        default: return false;
      }
    }
    public override bool IsHidden(string propName)
    {
      // Every property name returns false.
      return false;
    }
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
        // No property is large, which matches the empty largeProperties array.
        default: return false;
      }
    }
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        // A result of -1 is returned for every property here.
        default: return -1;
      }
    }
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        // A result of -1 is returned for every property here as well.
        default: return -1;
      }
    }
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        // Matches the TINYINT type reported for UserDefined by GetPropertyTypeName.
        case "UserDefined": return 3;
        default: return -1;
      }
    }
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        // Both branches return None, so every property gets the same behavior.
        case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
        default: return Neo.Core.DateTimeBehavior.None;
      }
    }
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        // These are SQL type names for the six columns.
        case "RelLockParentTypeLockConceptUid": return @"UNIQUEIDENTIFIER";
        case "LockParentTypeUid": return @"UNIQUEIDENTIFIER";
        case "LockConceptUid": return @"UNIQUEIDENTIFIER";
        case "UserDefined": return @"TINYINT";
        case "LastModifiedDate": return @"DATETIME";
        case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
        // An unknown name throws here, whereas GetPropertyType defers to the base class.
        default: throw new System.ApplicationException("Unable to find property " + propName);
      }
    }
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "RelLockParentTypeLockConceptUid": return typeof(Guid);
        case "LockParentTypeUid": return typeof(Guid);
        case "LockConceptUid": return typeof(Guid);
        // The CLR types here match the DataColumn types created in WriteBasicSchema.
        case "UserDefined": return typeof(Int16);
        case "LastModifiedDate": return typeof(DateTime);
        case "LastModifiedByUid": return typeof(Guid);
        default: return base.GetPropertyType(propName);
      }
    }
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        // Looks up by foreign key column name rather than relation name. Each call builds a new
        // RelationInfo with the same arguments used in GetRelationInfos.
        case "LockConceptUid":
          return new Neo.Core.Util.RelationInfo(Factory, typeof(ListLockConcept),
            typeof(RelLockParentTypeLockConcept), "LockConceptUid", "LockConceptUid");
        case "LockParentTypeUid":
          return new Neo.Core.Util.RelationInfo(Factory, typeof(ListLockParentType),
            typeof(RelLockParentTypeLockConcept), "LockParentTypeUid", "LockParentTypeUid");
        // Any column that is not a foreign key, including the primary key, returns null.
        default: return null;
      }
    }
    public override string GetXmlPropertyRootName(string propName)
    {
      // Throws for every property name, whether known or not.
      throw new System.ApplicationException("Unable to find property " + propName);
    }
  }
}
