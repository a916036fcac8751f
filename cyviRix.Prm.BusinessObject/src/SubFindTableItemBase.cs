using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
  #region entity object class
  /// <summary>
  /// Core entity class - SubFindTableItem. 
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SubFindTableItemBase : EntityObject<SubFindTableItem>
  {
    /// <summary>
    /// Constructs a new instance of SubFindTableItem.
    /// </summary>
    public SubFindTableItemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    { 
      // Defaults are filled only for newly created objects. Rows loaded from the database keep
      // their stored values, including DBNull.
      if (this.IsCreated)
      {
        // The writes run under the table-wide write lock so that other users of the same context
        // never see a partly defaulted row.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
        {
          // Each default is applied only when the column is still DBNull, so a key or value the
          // caller set before construction is kept.
          if (Row["SubFindTableItemUid"] == System.DBNull.Value)
          {
            // The key is a fresh GUID, matching the NewGuidPkInitializer used for SubFindTable.
            Row["SubFindTableItemUid"] = System.Guid.NewGuid();
          }
          if (Row["UserDefined"] == System.DBNull.Value)
          {
            // New items default to UserDefined = 1.
            Row["UserDefined"] = 1;
          }
          if (Row["LastModifiedDate"] == System.DBNull.Value)
          {
            // The time is stored in UTC. The LastModifiedDate getter converts it to local time
            // when read.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }
          if (Row["DisplayOrder"] == System.DBNull.Value)
          {
            // DisplayOrder defaults to 0, so every new item starts in the same sort position until
            // one is assigned.
            Row["DisplayOrder"] = 0;
          }
        });
      }
      // The relation is registered for both new and loaded objects, after the defaults have been
      // set.
      AddRelation("SubFindTable", EntityMap.GetRelationInfo("SubFindTable"));
    }

    #region object properties

    /// <summary>
    /// Gets or sets the value of SubFindTableItemUid.
    /// </summary>
    public virtual System.Guid SubFindTableItemUid
    {
      get
      {
        return GetRowValue<System.Guid>("SubFindTableItemUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("SubFindTableItemUid", value, true);
      }
    }
    /// <summary>
    /// Gets or sets the value of SubFindTableUid.
    /// </summary>
    public virtual System.Guid SubFindTableUid
    {
      get
      {
        return GetRowValue<System.Guid>("SubFindTableUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("SubFindTableUid", value, true);
      }
    }
    /// <summary>
    /// Gets or sets the value of ItemUid.
    /// </summary>
    public virtual System.Guid ItemUid
    {
      get
      {
        return GetRowValue<System.Guid>("ItemUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("ItemUid", value, true);
      }
    }
    /// <summary>
    /// Gets or sets the value of Name.
    /// </summary>
    public virtual System.String Name
    {
      get
      {
        return GetRowValue<System.String>("Name", true);
      }
      set
      {
        SetRowValue<System.String>("Name", value, true);
      }
    }
    /// <summary>
    /// Gets or sets the value of UserDefined.
    /// </summary>
    public virtual System.Int16 UserDefined
    {
      get
      {
        return GetRowValue<System.Int16>("UserDefined", true);
      }
      set
      {
        SetRowValue<System.Int16>("UserDefined", value, true);
      }
    }
    /// <summary>
    /// Gets or sets the value of LastModifiedByUid.
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }
    /// <summary>
    /// Gets or sets the value of LastModifiedDate.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        // The stored value is UTC and is returned as local time. For example, a stored 10:00 read
        // on a UTC+2 machine returns 12:00.
        DateTime localValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
        // DateTime.MinValue is treated as "unset" and passed through unconverted, so it does not
        // shift by the local offset.
        if (localValue != DateTime.MinValue) return localValue.ToLocalTime();
        return localValue;
      }
      set
      {
        DateTime localValue = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
        // The value is stored as UTC, except that MinValue is kept as is, to mirror the getter. A
        // Kind of Unspecified is treated as local time by ToUniversalTime.
        SetRowValue<System.DateTime>("LastModifiedDate", localValue == DateTime.MinValue ? localValue : localValue.ToUniversalTime(), true);
      }
    }

    /// <summary>
    /// Gets or sets the value of DisplayOrder.
    /// </summary>
    public virtual int DisplayOrder
    {
      get
      {
        return GetRowValue<int>("DisplayOrder", true);
      }
      set
      {
        SetRowValue<int>("DisplayOrder", value, true);
      }
    }

    #endregion

    #region relational properties

    /// <summary>
    /// Gets or sets one-to-one related object if exists. The returned object can be updated but not saved in persistence.
    /// </summary>
    public virtual SubFindTable SubFindTable
    {
      get
      {
        // Only the foreign key read happens under the lock. The related object is resolved after
        // the lock has been released.
        object fkv = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["SubFindTableUid"]; });
        // A null key means there is no parent, and the result is null rather than an exception.
        if (fkv != System.DBNull.Value)
        {
          return (SubFindTable)GetRelatedObject("SubFindTable", fkv);
        }
        return null;
      }
      set
      {
        SetRelatedObject(value, "SubFindTableUid", "SubFindTableUid");
      }
    }
    /// <summary>
    /// Gets or sets one-to-one related object if exists. The returned object reflects the latest version of the record in the data persistence. It can't be updated and saved.
    /// </summary>
    public virtual SubFindTable SubFindTablePreferred
    {
      get
      {
        // Unlike SubFindTable, this lookup runs entirely inside the read lock. LoadRules.ForceReload
        // fetches the record from the database rather than using the in-context copy.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
        {
          object fkv = Row["SubFindTableUid"];
          if (fkv != System.DBNull.Value)
          {
            return Context.GetObjectFromTable<SubFindTable>(fkv, ObjectContext.LoadRules.ForceReload);
          }
          return null;
        });
      }
      set
      {
        // This setter is identical to the SubFindTable setter: both write the parent key into
        // SubFindTableUid.
        SetRelatedObject(value, "SubFindTableUid", "SubFindTableUid");
      }
    }
    #endregion

    /// <summary>
    /// Returns true if the specified property value is DBNull.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
      { 
        // Unknown names return false, as does "SubFindTable", which is a relation and not a
        // column.
        switch (propName)
        {
          case "SubFindTableItemUid":
            return Row["SubFindTableItemUid"] == System.DBNull.Value;
          case "SubFindTableUid":
            return Row["SubFindTableUid"] == System.DBNull.Value;
          case "ItemUid":
            return Row["ItemUid"] == System.DBNull.Value;
          case "Name":
            return Row["Name"] == System.DBNull.Value;
          case "UserDefined":
            return Row["UserDefined"] == System.DBNull.Value;
          case "LastModifiedByUid":
            return Row["LastModifiedByUid"] == System.DBNull.Value;
          case "LastModifiedDate":
            return Row["LastModifiedDate"] == System.DBNull.Value;
          case "DisplayOrder":
            return Row["DisplayOrder"] == System.DBNull.Value;
          default:
            return false;
        }
      });
    }
    /// <summary>
    /// Returns true if all required properties of a valid entity object are not DBNull.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // Only these six columns are checked. LastModifiedByUid and LastModifiedDate may be DBNull
        // on a complete object.
        return (Row["SubFindTableItemUid"] != System.DBNull.Value) &&
          (Row["SubFindTableUid"] != System.DBNull.Value) &&
          (Row["ItemUid"] != System.DBNull.Value) &&
          (Row["Name"] != System.DBNull.Value) &&
          (Row["UserDefined"] != System.DBNull.Value) &&
          (Row["DisplayOrder"] != System.DBNull.Value);
      }
    }

    /// <summary>
    /// Gets the value of the specified property in database value type. If the underlying value is DBNull, returns null.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // The GUID columns return their getter value directly and never null, even when the column
        // is DBNull.
        case "SubFindTableItemUid":
          return this.SubFindTableItemUid;
        case "SubFindTableUid":
          return this.SubFindTableUid;
        case "ItemUid":
          return this.ItemUid;
        case "Name":
          // For these columns, DBNull is reported as null instead of being passed through the
          // typed getter.
          if (Row["Name"] == System.DBNull.Value) return null;
          return this.Name;
        case "UserDefined":
          if (Row["UserDefined"] == System.DBNull.Value) return null;
          return this.UserDefined;
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
        case "LastModifiedDate":
          if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
          return this.LastModifiedDate;
        case "DisplayOrder":
          if (Row["DisplayOrder"] == System.DBNull.Value) return null;
          return this.DisplayOrder;
        // The relation is resolved through the SubFindTable property. It returns null when
        // SubFindTableUid is DBNull.
        case "SubFindTable":
          return this.SubFindTable;
      }
      return base.GetProperty(propName);
    }
    
    /// <summary>
    /// Sets the value of the specified property with database value. The property value is first constructed with the database value type, then the property is set with the constructed value. 
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "SubFindTableItemUid":
          // Null is written as Guid.Empty rather than DBNull, so a GUID column set to null still
          // passes IsComplete and IsDBNullValue.
          this.SubFindTableItemUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
          return;
        case "SubFindTableUid":
          this.SubFindTableUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
          return;
        case "ItemUid":
          this.ItemUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
          return;
        case "Name":
          // Null clears the column to DBNull under the write lock and bypasses the typed setter.
          if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { Row["Name"] = System.DBNull.Value; return null; }); return; }
          this.Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
          return;
        case "UserDefined":
          if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { Row["UserDefined"] = System.DBNull.Value; return null; }); return; }
          // Convert.ChangeType throws OverflowException for values outside the Int16 range, such
          // as 40000, and FormatException for non-numeric strings.
          this.UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
          return;
        case "LastModifiedByUid":
          this.LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
          return;
        case "LastModifiedDate":
          if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { Row["LastModifiedDate"] = System.DBNull.Value; return null; }); return; }
          this.LastModifiedDate = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
          return;
        case "DisplayOrder":
          if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { Row["DisplayOrder"] = System.DBNull.Value; return null; }); return; }
          // Values outside the Int32 range, such as a long of 3000000000, throw OverflowException
          // before the row is touched.
          this.DisplayOrder = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32));
          return;
      }
      // Names not handled above, including "SubFindTable", are passed to the base class.
      base.SetProperty(propName, value);
    }
  }
  #endregion
  #region entity object relation class
  /// <summary>
  /// Relation class for EO class 'SubFindTableItem'.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SubFindTableItemRelation : ObjectRelationBase<SubFindTableItem>
  {
    /// <summary>
    /// Initializes a relation object with a specified relation name.
    /// </summary>
    public SubFindTableItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }
    /// <summary>
    /// Initializes a relation object with specified update and delete rules.
    /// </summary>
    public SubFindTableItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Gets a list of SubFindTableItem that are in the persistence and whose PkKeys can be found in the current relation. All objects in the resulted list are read-only, e.g. can't be modified.
    /// </summary>
    public IEntityObjectList<SubFindTableItem> GetReadOnlyList()
    {
      IEntityObjectList<SubFindTableItem> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTableItem>();
      // The copied objects are made read-only, so the caller can inspect them but not modify them.
      CopyToListAndMakeReadOnly(result);
      return result;
    }
    

    /// <summary>
    /// Gets a list of SubFindTableItem with a sorting order. 
    /// </summary>
    /// <param name="propName">The property name that will be used to sort the result list.</param>
    /// <param name="dir">The enumerated value that indicates the sorting order.</param>
    public IEntityObjectList<SubFindTableItem> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<SubFindTableItem> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTableItem>();
      // The list is a new copy, so sorting it does not reorder the relation itself.
      CopyToListAndSort(result, propName, dir);
      return result;
    }
    /// <summary>
    /// Gets a list of SubFindTableItem with a sorting order. The first property name in the collection will be used as the primary sorting key. If its value of an object is null, the second property name will be used. The sorting will continue till a value is found or the last property name is reached.
    /// </summary>
    /// <param name="propertyNames">The property name collection that will be used to sort the result.</param>
    /// <param name="dir">The enumerated value that indicates the sorting order.</param>
    public IEntityObjectList<SubFindTableItem> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<SubFindTableItem> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTableItem>();
      // A later property name is used for sorting only when an object's value for the earlier name
      // is null.
      CopyToListAndSort(result, propertyNames, dir);
      return result;
    }
    /// <summary>
    /// Gets a list of SubFindTableItem with a sorting order. 
    /// </summary>
    /// <param name="comparer">The IComparer for specifying the sorting order.</param>
    public IEntityObjectList<SubFindTableItem> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<SubFindTableItem> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTableItem>();
      CopyToListAndSort(result, comparer);
      return result;
    }

    /// <summary>
    /// Search the related objects using a qualifier expression string. 
    /// </summary>
    /// <param name="qualifierFormat">The qualifier expression format.</param>
    /// <param name="parameters">The actual parameter objects.</param>
    public IEntityObjectList<SubFindTableItem> Find(string qualifierFormat, params object[] parameters)
    {
      // The base result is cast to the typed list. This relies on the base class building the list
      // for SubFindTableItem.
      return (IEntityObjectList<SubFindTableItem>)base.Find(qualifierFormat, parameters);
    }
  }
  #endregion
  #region entity object factory class
  /// <summary>
  /// Factory class for EO class 'SubFindTableItem'.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SubFindTableItemFactory : ObjectFactoryTable<SubFindTableItem>
  {
    /// <summary>
    /// Constructs a factory with a default object context.
    /// </summary>
    public SubFindTableItemFactory(Neo.Core.ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// Creates an EO SubFindTableItem with the table's primary key pkvalue in DataRow.
    /// </summary>
    public SubFindTableItem CreateObject(System.Guid pkvalue)
    {
        // A single-element array is passed because the table has a one-column primary key.
        return base.CreateObject(new object[] { pkvalue });
    }
    /// <summary>
    /// Reloads an EO SubFindTableItem instance with the table's primary key pkvalue from database in ObjectContext. If the object doesn't exist in ObjectContext, returns null. Any changes of current object in the ObjectContext will be lost.
    /// </summary>
    public SubFindTableItem ReplaceObject(System.Guid arg0)
    {
      // This reloads from the database and overwrites unsaved changes in the context. It returns
      // null when the object is not already present in the context.
      return base.ReloadObject(new object[] { arg0 });
    }

    /// <summary>
    /// Finds a persistent instance of SubFindTableItem by its ObjectContext internal identity - primary key values. If it doesn't exist in ObjectContext, actively loads it from database; if null is returned, it means the object doesn't exist in persistence.
    /// </summary>
    public SubFindTableItem FindObject(System.Guid arg0)
    {
      // The context is checked first, and the database only on a miss. A null result means the row
      // does not exist in persistence.
      return base.FindObject(new object[] { arg0 });
    }

    /// <summary>
    /// Selects SubFindTableItems from persistence using a qualifier.
    /// </summary>
    /// <param name="q">The qualifier.</param>
    public IEntityObjectList<SubFindTableItem> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }
    /// <summary>
    /// Selects SubFindTableItems from persistence using a qualifier expression string.
    /// </summary>
    /// <param name="qualifierFormat">The qualifier expression format.</param>
    /// <param name="parameters">The actual parameter objects.</param>
    public IEntityObjectList<SubFindTableItem> Find(string qualifierFormat, params object[] parameters)
    {
      // The parameters are bound by Qualifier.Format rather than concatenated into the expression.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Executes a user defined procedure and builds a list of SubFindTableItem from retrieved records.
    /// </summary>
    /// <param name="sSPName">The procedure name.</param>
    /// <param name="args">The procedure call arguments.</param>
    public IEntityObjectList<SubFindTableItem> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<SubFindTableItem>)FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Selects SubFindTableItem's from persistence.
    /// Do not execute the command if Context.Mode.External == true. 
    /// </summary>
    public IEntityObjectList<SubFindTableItem> FindAllObjects()
    {
      // The comment above says this must not run while Context.Mode.External is true. This method
      // does not check that itself.
      return (IEntityObjectList<SubFindTableItem>)base.FindAllObjects();
    }

    /// <summary>
    /// Executes a user defined procedure and loads resulted records into the current ObjectContext, then builds a list of SubFindTableItem from retrieved records.
    /// </summary>
    /// <param name="sSPName">The procedure name.</param>
    /// <param name="args">The procedure call arguments.</param>
    public IEntityObjectList<SubFindTableItem> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike FetchEntityList, the retrieved records are loaded into the current context.
      return (IEntityObjectList<SubFindTableItem>)Context.ReplaceEntityList(sSPName, args);
    }
    
    /// <summary>
    /// Selects SubFindTableItem's from persistence with a limit of result count.
    /// </summary>
    /// <param name="limit">The result count limit.</param>
    /// <param name="qualifierFormat">The qualifier expression format.</param>
    /// <param name="parameters">The actual parameter objects.</param>
    public IEntityObjectList<SubFindTableItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      // The limit caps the number of rows returned from persistence for the formatted qualifier.
      return (IEntityObjectList<SubFindTableItem>)FindWithLimit(limit, q);
    }
  }
  #endregion
}
