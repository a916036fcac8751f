/*
 * Wraps one RelVaccineAdminClinicCenter DataRow in typed properties, with a relation list type and
 * a factory for the same entity. The constructor fills in defaults for newly created rows and
 * registers the ClinicCenter and VaccineAdmin relations. Foreign key columns are read under
 * Context.EntityObjectLock, keyed by the table name, before they are resolved to ListClinicCenter
 * or ListVaccineAdmin objects. GetProperty and SetProperty route names to the typed members and
 * treat the nullable DisplayOrder and LastModifiedDate columns specially. LastModifiedDate is
 * stored in UTC and returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using Neo.Framework;
  using System.Collections;
  using System.Collections.Generic;
  using Neo.Core.Util;
  using System.Data;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  using System.Reflection;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Generated entity base: typed row properties, navigation to related objects, and name-based
  /// property access used by the framework.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelVaccineAdminClinicCenterBase : EntityObject<RelVaccineAdminClinicCenter>
  {
		/// <summary>
		/// Defaults apply only when IsCreated is true, and each column is filled only while it
		/// still holds DBNull, so values already in the row are kept. The relations are registered
		/// for both new and loaded rows.
		/// </summary>
		public RelVaccineAdminClinicCenterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
      if (IsCreated)
      {
        // The key, DisplayOrder and LastModifiedDate defaults are written together inside one
        // write lock on this table.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (base.Row["RelVaccineAdminClinicCenterUid"] == DBNull.Value)
            base.Row["RelVaccineAdminClinicCenterUid"] = Guid.NewGuid();
          if (base.Row["DisplayOrder"] == DBNull.Value)
            base.Row["DisplayOrder"] = (int)0;
          if (base.Row["LastModifiedDate"] == DBNull.Value)
          {
            // Stored as UTC; the LastModifiedDate getter converts it back to local time.
            base.Row["LastModifiedDate"] = DateTime.UtcNow;
          }
        });
      }
			AddRelation("ClinicCenter", base.EntityMap.GetRelationInfo("ClinicCenter"));
			AddRelation("VaccineAdmin", base.EntityMap.GetRelationInfo("VaccineAdmin"));
		}
		
    public virtual Guid RelVaccineAdminClinicCenterUid
    {
        get
        {
          return GetRowValue<Guid>("RelVaccineAdminClinicCenterUid", false);
        }
        set
        {
          SetRowValue<Guid>("RelVaccineAdminClinicCenterUid",value, true);
        }
    }
    public virtual Guid VaccineAdminUid
    {
        get
        {
          return GetRowValue<Guid>("VaccineAdminUid", false);
        }
        set
        {
          SetRowValue<Guid>("VaccineAdminUid",value, true);
        }
    }
    public virtual Guid ClinicCenterUid
    {
        get
        {
          return GetRowValue<Guid>("ClinicCenterUid", false);
        }
        set
        {
          SetRowValue<Guid>("ClinicCenterUid",value, true);
        }
    }
    public virtual int DisplayOrder
    {
        get
        {
          return GetRowValue<int>("DisplayOrder", true);
        }
        set
        {
          SetRowValue<int>("DisplayOrder",value, true);
        }
    }
    public virtual Guid LastModifiedByUid
    {
        get
        {
          return GetRowValue<Guid>("LastModifiedByUid", false);
        }
        set
        {
          SetRowValue<Guid>("LastModifiedByUid",value, false);
        }
    }
    /// <summary>
    /// The column holds UTC and the property exposes local time. For example, on a UTC+2 machine,
    /// setting 10:00 local stores 08:00, and reading it back returns 10:00. DateTime.MinValue
    /// passes through unconverted in both directions, so it is never shifted by the offset.
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
        get
        {
          DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
          if (dt != DateTime.MinValue)
            return dt.ToLocalTime();
          return dt;
        }
        set
        {
          // ChangeType to DateTime returns the same DateTime value here, because value is already
          // of that type.
          DateTime t = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
          SetRowValue<DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true);
        }
    }
    /// <summary>
    /// The foreign key is read under the read lock, but GetRelatedObject runs after the lock is
    /// released. A DBNull key gives null rather than an exception.
    /// </summary>
    public virtual ListClinicCenter ClinicCenter
    {
        get
        {
          object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
          {
            return base.Row["ClinicCenterUid"];
          });
          if (obj != DBNull.Value)
            return (ListClinicCenter)GetRelatedObject("ListClinicCenter", obj);
          return null;
        }
        set
        {
          this.SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
        }
    }
    /// <summary>
    /// Unlike ClinicCenter, this keeps the whole lookup inside the read lock and asks the context
    /// for the object with LoadRules.Preferred.
    /// </summary>
    public virtual ListClinicCenter ClinicCenterPreferred
    {
        get
        {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
          {
            object obj = base.Row["ClinicCenterUid"];
            if (obj != DBNull.Value)
              return (ListClinicCenter)Context.GetObjectFromTable<ListClinicCenter>
                  (obj, ObjectContext.LoadRules.Preferred);
            return null;
          });
        }
        set
        {
          this.SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
        }
    }
    public virtual ListVaccineAdmin VaccineAdmin
    {
        get
        {
          object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
          {
            return base.Row["VaccineAdminUid"];
          });
          if (obj != DBNull.Value)
            return (ListVaccineAdmin)GetRelatedObject("ListVaccineAdmin", obj);
          return null;
        }
        set
        {
          this.SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid");
        }
    }
    /// <summary>
    /// This follows the same pattern as ClinicCenterPreferred: the row read and the Preferred
    /// lookup both happen inside a single read lock.
    /// </summary>
    public virtual ListVaccineAdmin VaccineAdminPreferred
    {
        get
        {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
          {
            object obj = base.Row["VaccineAdminUid"];
            if (obj != DBNull.Value)
              return (ListVaccineAdmin)Context.GetObjectFromTable<ListVaccineAdmin>
                  (obj, ObjectContext.LoadRules.Preferred);
            return null;
          });
        }
        set
        {
          this.SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid");
        }
    }
    /// <summary>
    /// Checks the raw row for DBNull under a read lock; names that are not columns of this entity
    /// return false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
            switch (propName)
            {
                case "RelVaccineAdminClinicCenterUid":
                    return base.Row["RelVaccineAdminClinicCenterUid"] == DBNull.Value;
                case "VaccineAdminUid":
                    return base.Row["VaccineAdminUid"] == DBNull.Value;
                case "ClinicCenterUid":
                    return base.Row["ClinicCenterUid"] == DBNull.Value;
                case "DisplayOrder":
                    return base.Row["DisplayOrder"] == DBNull.Value;
                case "LastModifiedByUid":
                    return base.Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate":
                    return base.Row["LastModifiedDate"] == DBNull.Value;
            }
            return false;
        });
    }

    /// <summary>
    /// Only the key, both foreign keys and DisplayOrder decide completeness; null LastModifiedByUid
    /// or LastModifiedDate do not. This getter reads the row without taking the read lock.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
          return !(
            (base.Row["RelVaccineAdminClinicCenterUid"]) == DBNull.Value ||
            (base.Row["VaccineAdminUid"]) == DBNull.Value ||
            (base.Row["ClinicCenterUid"]) == DBNull.Value ||
            (base.Row["DisplayOrder"]) == DBNull.Value
            );
        }
    }

    /// <summary>
    /// DisplayOrder and LastModifiedDate return null on DBNull instead of a default value, while
    /// the Guid properties always return their typed getter's value. Relation names return the
    /// related objects, and any other name goes to the base.
    /// </summary>
    public override object GetProperty(string propName)
    {
		switch (propName)
		{
      case "RelVaccineAdminClinicCenterUid":
        return this.RelVaccineAdminClinicCenterUid;    
      case "VaccineAdminUid":
        return this.VaccineAdminUid;    
      case "ClinicCenterUid":
        return this.ClinicCenterUid;    
      case "DisplayOrder":
        if (base.Row["DisplayOrder"] == DBNull.Value) return null;
        else return this.DisplayOrder;    
      case "LastModifiedByUid":
        return this.LastModifiedByUid;    
      case "LastModifiedDate":
        if (base.Row["LastModifiedDate"] == DBNull.Value) return null;
        else return this.LastModifiedDate;    
		    case "ClinicCenter":
		      return this.ClinicCenter;
		    case "VaccineAdmin":
		      return this.VaccineAdmin;
		}
		return base.GetProperty(propName);
    } 

    /// <summary>
    /// A null value for a Guid property is stored as Guid.Empty, not DBNull. A null for
    /// DisplayOrder or LastModifiedDate writes DBNull directly under a write lock, bypassing the
    /// typed setter. For example, SetProperty("DisplayOrder", "5") converts the string to 5 and
    /// assigns it through the setter.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
		switch (propName)
		{
      case "RelVaccineAdminClinicCenterUid":
        this.RelVaccineAdminClinicCenterUid = (Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));   
        break; 
      case "VaccineAdminUid":
        this.VaccineAdminUid = (Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));   
        break; 
      case "ClinicCenterUid":
        this.ClinicCenterUid = (Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));   
        break; 
      case "DisplayOrder":
        if (value == null) 
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
            return base.Row["DisplayOrder"] = DBNull.Value;
          });
        else 
          this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
        break; 
      case "LastModifiedByUid":
        this.LastModifiedByUid = (Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));   
        break; 
      // A non-null value goes through the LastModifiedDate setter, so the UTC conversion applies;
      // a null skips it and stores DBNull.
      case "LastModifiedDate":
        if (value == null) 
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
            return base.Row["LastModifiedDate"] = DBNull.Value;
          });
        else 
          this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        break; 
		    default:
		        base.SetProperty(propName, value);
		        break;
		}
    } 
  }

  /// <summary>
  /// Typed wrapper over a named relation. Each list method creates a fresh list from
  /// EntityMapFactory and lets the base copy the related objects into it.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelVaccineAdminClinicCenterRelation : ObjectRelationBase<RelVaccineAdminClinicCenter>
  {
    public RelVaccineAdminClinicCenterRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    {}
    public RelVaccineAdminClinicCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {}
    
    /// <summary>
    /// Returns a read-only copy; the relation itself is not changed.
    /// </summary>
    public IEntityObjectList<RelVaccineAdminClinicCenter> GetReadOnlyList()
    {
      IEntityObjectList<RelVaccineAdminClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineAdminClinicCenter>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }
    /// <summary>
    /// Copies the related objects into a new list and sorts it by the one named property in the
    /// given direction.
    /// </summary>
    public IEntityObjectList<RelVaccineAdminClinicCenter> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<RelVaccineAdminClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineAdminClinicCenter>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<RelVaccineAdminClinicCenter> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<RelVaccineAdminClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineAdminClinicCenter>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    /// Sorts the copy with a caller-supplied IComparer instead of property names.
    /// </summary>
    public IEntityObjectList<RelVaccineAdminClinicCenter> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<RelVaccineAdminClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineAdminClinicCenter>();
      CopyToListAndSort(list, comparer);
      return list;
    }
    public IEntityObjectList<RelVaccineAdminClinicCenter> Find(String qualifierFormat, params Object[] parameters)
    {
      return (IEntityObjectList<RelVaccineAdminClinicCenter>)base.Find(qualifierFormat, parameters);
    }
  }

  /// <summary>
  /// Same key-wrapping pattern as the other factories: each Guid key becomes a one-element object
  /// array for the ObjectFactoryTable base.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelVaccineAdminClinicCenterFactory : ObjectFactoryTable<RelVaccineAdminClinicCenter>
  {
    public RelVaccineAdminClinicCenterFactory(ObjectContext context)
    : base(context)
    {
    }
    public RelVaccineAdminClinicCenter CreateObject(Guid pkvalue)
    {
      return CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Forwards the key to ReloadObject, despite the method's name.
    /// </summary>
    public RelVaccineAdminClinicCenter ReplaceObject(Guid arg0)
    {
      return ReloadObject(new object[] { arg0 });
    }

    public RelVaccineAdminClinicCenter FindObject(Guid arg0)
    {
      return (RelVaccineAdminClinicCenter)FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<RelVaccineAdminClinicCenter> Find(Qualifier q)
    {
      return base.Find(q);
    }
    
    public IEntityObjectList<RelVaccineAdminClinicCenter> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }  
    
    public IEntityObjectList<RelVaccineAdminClinicCenter> FetchEntityList(string sSPName, params object[] args)
    {
      IEntityObjectList<RelVaccineAdminClinicCenter> list = (IEntityObjectList<RelVaccineAdminClinicCenter>)base.FindStoredProcedure(sSPName, args);
      return list;
    }
    
    public IEntityObjectList<RelVaccineAdminClinicCenter> FindAllObjects()
    {
      return (IEntityObjectList<RelVaccineAdminClinicCenter>)base.FindAllObjects();
    }
    
    public IEntityObjectList<RelVaccineAdminClinicCenter> ReplaceEntityList(string sSPName, params object[] args)
    {
      IEntityObjectList<RelVaccineAdminClinicCenter> list = (IEntityObjectList<RelVaccineAdminClinicCenter>)this.Context.ReplaceEntityList(sSPName, args);
      return list;
    }

    /// <summary>
    /// Builds the Qualifier from the format string first, then passes it and the limit to the base
    /// and casts the untyped result.
    /// </summary>
    public IEntityObjectList<RelVaccineAdminClinicCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelVaccineAdminClinicCenter>)(base.FindWithLimit(limit, q));
    }

  }
}
