/*
 * Gives the ListObjectType table its typed entity base, a relation list wrapper, a Guid-keyed
 * factory and its schema map. ListObjectTypeBase reads and writes its DataRow through typed
 * properties. It also offers name-based GetProperty and SetProperty, which turn null into DBNull
 * or Guid.Empty depending on the column. The constructor and some row accesses run inside
 * PerformUsingWriteLock or PerformUsingReadLock on Context.EntityObjectLock, keyed by the table
 * name. LastModifiedDate is stored in UTC and returned in local time. ListObjectTypeMap lists the
 * five columns, the Guid primary key and the SQL types that the entity and factory work against.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListObjectTypeBase : EntityObject<ListObjectType>
  {
    /// <summary>
    /// When IsCreated is true, the constructor fills defaults only into columns that are still
    /// DBNull: a new Guid key, the current UTC time and UserDefined = 1. A key already placed in
    /// the row is kept. When IsCreated is false, the row is not touched.
    /// </summary>
    public ListObjectTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        if(IsCreated) {
            // All three checks and writes run in a single write-lock call on the table name.
            // IsDBNullValue and the null branches of SetProperty use the same lock and key.
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                if(Row["ObjectTypeUid"] == System.DBNull.Value) {
                    Row["ObjectTypeUid"] = Guid.NewGuid();
                }
                if(Row["LastModifiedDate"] == System.DBNull.Value) {
                    // Stored as UTC because the LastModifiedDate getter converts the raw value to
                    // local time.
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                if(Row["UserDefined"] == System.DBNull.Value) {
                    Row["UserDefined"] = 1;
                }
            });
        }
    }

    #region Properties
    public virtual System.Guid ObjectTypeUid {
      get { return GetRowValue<System.Guid>("ObjectTypeUid", false); }
      set { SetRowValue<System.Guid>("ObjectTypeUid", value, true); }
    }

    public virtual System.String ObjectType {
      get { return GetRowValue<System.String>("ObjectType", true); }
      set { SetRowValue<System.String>("ObjectType", value, true); }
    }

    public virtual System.DateTime LastModifiedDate {
      // The getter returns DateTime.MinValue unchanged, so an unset value is not shifted by the
      // time-zone offset. Example: a stored 12:00 read in a UTC+2 zone returns 14:00. The setter
      // reverses this, so assigning 14:00 local stores 12:00. A value whose Kind is already Utc is
      // stored as given.
      get { var utcvalue = GetRowValue<System.DateTime>("LastModifiedDate", true); return utcvalue == DateTime.MinValue ? utcvalue : utcvalue.ToLocalTime(); }
      set { var utcvalue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", utcvalue == DateTime.MinValue ? utcvalue : utcvalue.ToUniversalTime(), true); }
    }

    public virtual System.Guid LastModifiedByUid {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    public virtual System.Int16 UserDefined {
      get { return GetRowValue<System.Int16>("UserDefined", true); }
      set { SetRowValue<System.Int16>("UserDefined", value, true); }
    }
    #endregion Properties
    #region Property Contracts
    /// <summary>
    /// Unknown property names report false instead of throwing. The row is read inside the
    /// table-name read lock.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
        return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>  {
            switch(propName){
                case "ObjectTypeUid":
                    return Row["ObjectTypeUid"] == System.DBNull.Value;
                case "ObjectType":
                    return Row["ObjectType"] == System.DBNull.Value;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == System.DBNull.Value;
                case "LastModifiedByUid":
                    return Row["LastModifiedByUid"] == System.DBNull.Value;
                case "UserDefined":
                    return Row["UserDefined"] == System.DBNull.Value;
                default:
                    return false;
            }
        });
    }

    /// <summary>
    /// Only ObjectTypeUid, ObjectType and UserDefined are checked. LastModifiedDate and
    /// LastModifiedByUid do not affect the result, and this getter reads the row without taking the
    /// lock.
    /// </summary>
    public override bool IsComplete {
      get {
            return    Row["ObjectTypeUid"] != System.DBNull.Value
                && Row["ObjectType"] != System.DBNull.Value
             && Row["UserDefined"] != System.DBNull.Value;
      }
    }

    /// <summary>
    /// The nullable columns return null when they hold DBNull, and otherwise return the typed
    /// value. The two Guid columns return their typed property directly. Unknown names go to the
    /// base class.
    /// </summary>
    public override object GetProperty(string propName) {
      switch(propName) {
        case "ObjectTypeUid":
          return ObjectTypeUid;
        case "ObjectType":
          return Row["ObjectType"] == DBNull.Value ? null : (object)ObjectType;
        case "LastModifiedDate":
          return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "UserDefined":
          return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
        default:
          return base.GetProperty(propName);
      }
    }
    /// <summary>
    /// For the three non-Guid columns, null is written straight to the row as DBNull under the
    /// write lock, skipping the typed setter. Other values pass through Convert.ChangeType first.
    /// For example, the string "5" for UserDefined becomes 5, while 40000 throws OverflowException
    /// because it exceeds Int16.
    /// </summary>
    public override void SetProperty(string propName, object value) {
        switch(propName) {
            case "ObjectTypeUid":
              // Null is passed on as Guid.Empty, not as DBNull.
              this.ObjectTypeUid = (System.Guid) Convert.ChangeType(value == null? Guid.Empty: value, typeof(System.Guid));
              break;
            case "ObjectType":
              if(value == null) {
                EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["ObjectType"] = DBNull.Value);
              } else {
                  ObjectType = (System.String) Convert.ChangeType(value, typeof(System.String));
              }
              break;
            case "LastModifiedDate":
              if(value == null) {
                EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
              } else {
                  // Goes through the property setter, so the value is converted to UTC before it
                  // is stored.
                  LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
              }
              break;
            case "LastModifiedByUid":
              // As with ObjectTypeUid, null becomes Guid.Empty.
              this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null? Guid.Empty: value, typeof(System.Guid));
              break;
            case "UserDefined":
              if(value == null) {
                EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
              } else {
                  UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
              }
              break;
            default:
              base.SetProperty(propName, value);
              break;
        }
    }
    #endregion Property Contracts
  }

  /// <summary>
  /// A typed view over a relation of ListObjectType entities. Each method asks the EntityMapFactory
  /// for a new empty list, lets the base class fill it, and returns it, so every call produces a
  /// separate list.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListObjectTypeRelation : ObjectRelationBase<ListObjectType>
  {
        #region Constructors
      public ListObjectTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
      public ListObjectTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion Constructors
      #region Methods

    /// <summary>
    /// The returned list is a read-only copy of the relation's current members.
    /// </summary>
    public IEntityObjectList<ListObjectType> GetReadOnlyList() {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ListObjectType>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Sorts the copy by a single property name in the given direction.
    /// </summary>
    public IEntityObjectList<ListObjectType> GetSortedList(string propName, SortDirection dir) {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ListObjectType>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Sorts by several property names, all in the same direction.
    /// </summary>
    public IEntityObjectList<ListObjectType> GetSortedList(string[] propertyNames, SortDirection dir) {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ListObjectType>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    /// Ordering comes entirely from the supplied comparer.
    /// </summary>
    public IEntityObjectList<ListObjectType> GetSortedList(IComparer comparer) {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ListObjectType>();
      CopyToListAndSort(list, comparer);
      return list;
    }
        #endregion
        #region Find
    /// <summary>
    /// Find entities in the current list using a format string as a qualifier.
    /// </summary>
    /// <param name="qualifierFormat">String format for the qualifier. Use {0},{1},{2} etc format items in the string to represent any values you may pass in.</param>
    /// <param name="parameters">Objects that represent the values for  {0},{1},{2}.</param>
    /// <returns>An IEntityObjectList. It can return an empty list if not items are found.</returns>
    public IEntityObjectList<ListObjectType> Find(string qualifierFormat, params object[] parameters) {
      // The cast narrows the base result to the typed list interface.
      return (IEntityObjectList<ListObjectType>) base.Find(qualifierFormat, parameters);
    }
        #endregion Find
  }

  /// <summary>
  /// The map declares a single Guid key column, so each key lookup here wraps one Guid in a
  /// one-element object array.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListObjectTypeFactory : ObjectFactoryTable<ListObjectType>
  {
    public ListObjectTypeFactory(ObjectContext context) : base (context) { }

    public ListObjectType CreateObject(System.Guid pkvalue) {
        return base.CreateObject(new object[] { pkvalue});
    }

    /// <summary>
    /// Delegates to ReloadObject with the key.
    /// </summary>
    public ListObjectType ReplaceObject(System.Guid arg0) {
        return base.ReloadObject(new object[] { arg0});
    }

    public ListObjectType FindObject(System.Guid arg0) {
      return base.FindObject(new object[]{(object)arg0});
    }

    public IEntityObjectList<ListObjectType> Find(Qualifier q) {
      return base.Find(q);
    }
    /// <summary>
    /// Find entities in the datasource using a format string as a qualifier.
    /// </summary>
    /// <param name="qualifierFormat">String format for the qualifier. Use {0},{1},{2} etc format items in the string to represent any values you may pass in.</param>
    /// <param name="parameters">Objects that represent the values for  {0},{1},{2}.</param>
    /// <returns>An IEntityObjectList. It can return an empty list if not items are found.</returns>
    public IEntityObjectList<ListObjectType> Find(string qualifierFormat, params object[] parameters) {
      // Builds a Qualifier from the format and its values, then runs the typed Find. For example,
      // ("ObjectType = {0}", "X") fills {0} with "X".
      var q = Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }
    /// <summary>
    /// Stored Procedure Calls may return various shapes of SPResult sets that might have
    /// different column setups.
    /// </summary>
    public IEntityObjectList<ListObjectType> FetchEntityList(string sSPName, params object[] args) {
        // Runs the named stored procedure with the arguments and casts the result to the typed
        // list.
        return (IEntityObjectList<ListObjectType>) FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Finds all entities in the table.
    /// </summary>
    /// <returns>An IEntityObjectList. It can return an empty list if no items are found.</returns>
    public IEntityObjectList<ListObjectType> FindAllObjects() {
      // The base result is cast to the typed list.
      return (IEntityObjectList<ListObjectType>) base.FindAllObjects();
    }
    /// <summary>
    /// Stored Procedure Calls may return various shapes of SPResult sets that might have
    /// different column setups.
    /// </summary>
    public IEntityObjectList<ListObjectType> ReplaceEntityList(string sSPName, params object[] args) {
        // Goes through the context's ReplaceEntityList rather than this factory's
        // FindStoredProcedure.
        return (IEntityObjectList<ListObjectType>) Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Find entities in the datasource using a format string as a qualifier setting a limit as you need.
    /// </summary>
    /// <param name="limit">Number of rows to return.</param>
    /// <param name="qualifierFormat">String format for the qualifier. Use {0},{1},{2} etc format items in the string to represent any values you may pass in.</param>
    /// <param name="parameters">Objects that represent the values for  {0},{1},{2}.</param>
    /// <returns>An IEntityObjectList. It can return an empty list if not items are found.</returns>
        public IEntityObjectList<ListObjectType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      // Same qualifier formatting as Find, with the result count capped by limit.
      var q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListObjectType>) base.FindWithLimit(limit, q);
    }
  }


  /// <summary>
  /// Schema map for ListObjectType. It declares no relations, so its relation arrays and tables are
  /// empty.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListObjectTypeMap : EntityMap
  {

      #region Property Contracts
      /// <summary>
      /// Null input yields an empty typed list.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
        EntityObjectList<ListObjectType> subList = new EntityObjectList<ListObjectType>();
        if (list != null) subList.AddRange(list);
        return subList;
      }


      public override Type ObjectType { get { return typeof(ListObjectType); } }
      public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListObjectType>); } }
      public override string TableName { get { return "ListObjectType"; } }
      public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
      public override string[] Columns { get { return columns; } }
      public override string[] Attributes { get { return attributes; } }
      public override string[] Relations { get { return relations; } }
      public override string[] LargeProperties { get { return largeProperties; } }
      public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
      public override bool IsView { get { return false; } }
      public override bool IsUDFView { get { return false; } }
      public override bool CustomUpdateCommand { get { return false; } }
      public override bool CustomInsertCommand { get { return false; } }
      public override bool CustomDeleteCommand { get { return false; } }
      public override string DatabaseSuffix { get { return ""; } }
      public override string ClassMapColumn { get { return null; } }
      public override string[] UniqueIndexes { get { return uniqueindexes; } }
      public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
      public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
      #endregion

      /// <summary>
      /// The single Guid key column that the factory's one-element key arrays refer to.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] {
        "ObjectTypeUid"
      };
      /// <summary>
      /// The attributes array repeats these five names, and HasColumn searches this one.
      /// </summary>
      private static readonly string[] columns = new string[] {
        "ObjectTypeUid",
        "ObjectType",
        "LastModifiedDate",
        "LastModifiedByUid",
        "UserDefined"
      };
      private static readonly string[] attributes = new string[] {
        "ObjectTypeUid",
        "ObjectType",
        "LastModifiedDate",
        "LastModifiedByUid",
        "UserDefined"
      };
      private static readonly string[] relations = new string[] {
      };
      private static readonly string[] uniqueindexes = new string[]{
      };
      private static readonly string[] largeProperties = new string[]{
      };
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
      private static readonly IDictionary<object, Type> classMaps = null;
      #region Property Informations
      protected override IDictionary GetRelationInfos()
      {
        // An empty table, because this entity declares no relations.
        IDictionary relations = new Hashtable(0);
        return relations;
      }
      public override IPkInitializer GetPkInitializer()
      {
        return new NewGuidPkInitializer();
      }
      /// <summary>
      /// Setting PrimaryKey makes ObjectTypeUid unique and non-nullable. Only LastModifiedByUid is
      /// explicitly allowed to be null here.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
        DataColumn column;
        column = table.Columns.Add("ObjectTypeUid", typeof(System.Guid)); column.Unique = true;
        column = table.Columns.Add("ObjectType", typeof(System.String));
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
        column = table.Columns.Add("UserDefined", typeof(System.Int16));
        table.PrimaryKey = new[] { table.Columns["ObjectTypeUid"] };
      }
      /// <summary>
      /// Case-sensitive linear search of the columns array.
      /// </summary>
      public override bool HasColumn(string propName)
      {
        foreach (string column in columns)
          if (column == propName) return true;
        return false;
      }

      /// <summary>
      /// Four columns are required. LastModifiedByUid is the only optional one.
      /// </summary>
      public override bool IsRequired(string propName)
      {
        switch (propName)
        {
          case "ObjectTypeUid":
            return true;
          case "ObjectType":
            return true;
          case "LastModifiedDate":
            return true;
          case "UserDefined":
            return true;
          default:
            return false;
        }
      }
      public override bool IsHidden(string propName)
      {
        switch (propName)
        {
          default:
            return false;
        }
      }
      public override bool IsLargeProperty(string propName)
      {
        switch (propName)
        {
          default:
            return false;
        }
      }
      /// <summary>
      /// Only ObjectType has a length limit (25). Every other name gets -1.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
        switch (propName)
        {
          case "ObjectType":
            return 25;
          default:
            return -1;
        }
      }
      public override int GetPropertyScale(string propName)
      {
        switch (propName)
        {
          default:
            return -1;
        }
      }
      /// <summary>
      /// UserDefined is a TINYINT (at most three digits), stored as Int16 to match the entity
      /// property.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
        switch (propName)
        {
          case "UserDefined":
            return 3;
          default:
            return -1;
        }
      }

      /// <summary>
      /// Marks LastModifiedDate as UTC, in line with the constructor default and the entity's
      /// conversion to local time.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        switch(propName)
        {
            case "LastModifiedDate":
                return DateTimeBehavior.Utc;
            default:
                return default(DateTimeBehavior);
        }
      }
      /// <summary>
      /// Unknown names throw ApplicationException rather than deferring to the base map.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
        switch (propName)
        {
          case "ObjectTypeUid":
            return "UNIQUEIDENTIFIER";
          case "ObjectType":
            return "VARCHAR";
          case "LastModifiedDate":
            return "DATETIME";
          case "LastModifiedByUid":
            return "UNIQUEIDENTIFIER";
          case "UserDefined":
            return "TINYINT";
          default:
            throw new ApplicationException("Unable to find property " + propName);
        }
      }
      /// <summary>
      /// Unknown names fall back to the base map's lookup.
      /// </summary>
      public override Type GetPropertyType(string propName)
      {
        switch (propName)
        {
          case "ObjectTypeUid":
            return typeof(System.Guid);
          case "ObjectType":
            return typeof(System.String);
          case "LastModifiedDate":
            return typeof(System.DateTime);
          case "LastModifiedByUid":
            return typeof(System.Guid);
          case "UserDefined":
            return typeof(System.Int16);
          default:
            return base.GetPropertyType(propName);
        }
      }
      /// <summary>
      /// Returns null for every name. The entity has no relations.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
        switch (propName)
        {
          default:
            return null;
        }
      }
      /// <summary>
      /// Throws ApplicationException for every property name.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
        switch (propName)
        {
          default:
            throw new ApplicationException("Unable to find property " + propName);
        }
      }
      #endregion
  }
}
