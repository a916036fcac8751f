/*
 * Defines the entity for one row linking a cache machine to a financial center. The base class
 * reads and writes its DataRow through typed properties under a per-table lock from the
 * ObjectContext. A freshly created row gets a new Guid key and a UTC LastModifiedDate. Relation
 * properties read a foreign key and resolve the parent object from it. LastModifiedDate is stored
 * in UTC and shown in local time. A relation wrapper returns typed, sorted or read-only lists of
 * these entities. A factory offers Guid-keyed create, find and reload calls plus qualifier and
 * stored-procedure queries. The concrete class at the end only forwards its constructor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
  [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Uid")]
  [ExcludeFromCodeCoverage]
  public class RelCacheMachineFinancialCenterBase : EntityObject<RelCacheMachineFinancialCenter>
  {
    /// <summary>
    /// Defaults are set only when IsCreated is true, and only into columns that are still DBNull,
    /// so values already on the row are kept. The write lock is keyed by table name. Relations are
    /// registered afterwards for both new and loaded rows.
    /// </summary>
    public RelCacheMachineFinancialCenterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if (this.IsCreated)
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate()
        {
          #pragma warning disable 618
          if(this.Row["RelCacheMachineFinancialCenterUid"] == DBNull.Value) this.Row["RelCacheMachineFinancialCenterUid"] = Guid.NewGuid();
          if(this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
          #pragma warning restore 618
        });
      }
        AddRelation("FinancialCenter", this.EntityMap.GetRelationInfo("FinancialCenter"));
        AddRelation("CacheMachine", this.EntityMap.GetRelationInfo("CacheMachine"));
      }

    public virtual Guid RelCacheMachineFinancialCenterUid
    {
      get
      {
        return this.GetRowValue<Guid>("RelCacheMachineFinancialCenterUid", false);
      }
      set
      {
        this.SetRowValue<Guid>("RelCacheMachineFinancialCenterUid", value, true);
      }
    }

    public virtual Guid CacheMachineUid
    {
      get
      {
        return this.GetRowValue<Guid>("CacheMachineUid", false);
      }
      set
      {
        this.SetRowValue<Guid>("CacheMachineUid", value, true);
      }
    }

    public virtual Guid FinancialCenterUid
    {
      get
      {
        return this.GetRowValue<Guid>("FinancialCenterUid", false);
      }
      set
      {
        this.SetRowValue<Guid>("FinancialCenterUid", value, true);
      }
    }

    public virtual Guid LastModifiedByUid
    {
      get
      {
        return this.GetRowValue<Guid>("LastModifiedByUid", false);
      }
      set
      {
        this.SetRowValue<Guid>("LastModifiedByUid", value, false);
      }
    }

    /// <summary>
    /// DateTime.MinValue passes through both directions unconverted; every other value is shifted.
    /// For example, in a UTC+2 zone, setting 12:00 local stores 10:00, and reading it back returns
    /// 12:00. The constructor's default of DateTime.UtcNow therefore reads back as the current
    /// local time.
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
      get
      {
                DateTime date = this.GetRowValue<DateTime>("LastModifiedDate", true);
                return (date == DateTime.MinValue) ? date : date.ToLocalTime();
      }
      set
      {
                DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                this.SetRowValue<DateTime>("LastModifiedDate", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true);
      }
    }

        /// <summary>
        /// The key is read under the table read lock, but the parent is resolved through
        /// GetRelatedObject after the lock is released. A DBNull key gives null.
        /// </summary>
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
                object aFKey = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => this.Row["FinancialCenterUid"]);
                return (aFKey != DBNull.Value) ? (FinancialCenter)(this.GetRelatedObject("FinancialCenter", aFKey)) : null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }

        /// <summary>
        /// Unlike FinancialCenter, the whole lookup runs inside the read lock. It loads the parent
        /// with GetObjectFromTable and LoadRules.Preferred instead of going through the registered
        /// relation.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object aFKey = this.Row["FinancialCenterUid"];
                    return (aFKey != DBNull.Value) ? this.Context.GetObjectFromTable<FinancialCenter>(aFKey, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        /// <summary>
        /// The getter passes "ListCacheMachine" as the relation name to GetRelatedObject. The
        /// setter writes the parent's CacheMachineUid into the same-named column here.
        /// </summary>
        public virtual ListCacheMachine CacheMachine
        {
            get
            {
                object aFKey = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => this.Row["CacheMachineUid"]);
                return (aFKey != DBNull.Value) ? (ListCacheMachine)(this.GetRelatedObject("ListCacheMachine", aFKey)) : null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "CacheMachineUid", "CacheMachineUid");
            }
        }

        public virtual ListCacheMachine CacheMachinePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object aFKey = this.Row["CacheMachineUid"];
                    return (aFKey != DBNull.Value) ? this.Context.GetObjectFromTable<ListCacheMachine>(aFKey, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "CacheMachineUid", "CacheMachineUid");
            }
        }
        /// <summary>
        /// Checks the row under the read lock. Only the five column names are examined; relation
        /// names and unknown names return false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelCacheMachineFinancialCenterUid":
                        return Row["RelCacheMachineFinancialCenterUid"] == DBNull.Value;
                    case "CacheMachineUid":
                        return Row["CacheMachineUid"] == DBNull.Value;
                    case "FinancialCenterUid":
                        return Row["FinancialCenterUid"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

    /// <summary>
    /// A row is complete once its own key and both foreign keys are set; LastModifiedByUid and
    /// LastModifiedDate are not checked. The row is read directly, without taking the table lock.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        if (this.Row["RelCacheMachineFinancialCenterUid"] == DBNull.Value) return false;
        if (this.Row["CacheMachineUid"] == DBNull.Value) return false;
        if (this.Row["FinancialCenterUid"] == DBNull.Value) return false;
                return true;
            }
    }

    /// <summary>
    /// LastModifiedDate comes back as null when the column is DBNull, and otherwise in local time.
    /// The two relation names return the parent objects. Other names go to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
        case "RelCacheMachineFinancialCenterUid":
          return this.RelCacheMachineFinancialCenterUid;
        case "CacheMachineUid":
          return this.CacheMachineUid;
        case "FinancialCenterUid":
          return this.FinancialCenterUid;
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
        case "LastModifiedDate":
          return (this.Row["LastModifiedDate"] == DBNull.Value) ? (object)null : this.LastModifiedDate;
                case "FinancialCenter":
                    return this.FinancialCenter;
            case "CacheMachine":
                    return this.CacheMachine;
            default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// For the four Guid columns, null becomes Guid.Empty rather than DBNull. The value must
    /// already be a Guid, because Convert.ChangeType does not parse a string into a Guid and throws
    /// instead. Only LastModifiedDate can be cleared to DBNull, which is written straight to the
    /// row under the write lock.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
            {
                case "RelCacheMachineFinancialCenterUid":
                    this.RelCacheMachineFinancialCenterUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "CacheMachineUid":
                    this.CacheMachineUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "FinancialCenterUid":
                    this.FinancialCenterUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
                        break;
                    }
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          break;

            default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
  /// <summary>
  /// Each list getter creates a new list through EntityMapFactory and has the base relation fill
  /// it, either read-only or sorted by one property, several properties or a comparer.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelCacheMachineFinancialCenterRelation : ObjectRelationBase<RelCacheMachineFinancialCenter>
  {
    public RelCacheMachineFinancialCenterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    public RelCacheMachineFinancialCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }



    public IEntityObjectList<RelCacheMachineFinancialCenter> GetReadOnlyList()
    {
      IEntityObjectList<RelCacheMachineFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineFinancialCenter>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }

    public IEntityObjectList<RelCacheMachineFinancialCenter> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<RelCacheMachineFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineFinancialCenter>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<RelCacheMachineFinancialCenter> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<RelCacheMachineFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineFinancialCenter>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<RelCacheMachineFinancialCenter> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<RelCacheMachineFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineFinancialCenter>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// Hides the base Find and casts its result to the typed list. If the base returns another list
    /// type, the cast throws.
    /// </summary>
    public new IEntityObjectList<RelCacheMachineFinancialCenter> Find(string qualifierFormat, params object[] parameters)
    {
        return (IEntityObjectList<RelCacheMachineFinancialCenter>)base.Find(qualifierFormat, parameters);
    }
  }
  [ExcludeFromCodeCoverage]
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  [SuppressMessage("Microsoft.Naming", "CA1717:OnlyFlagsEnumsShouldHavePluralNames", MessageId = "Uids")]
  [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Uid")]
  [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
  [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
  [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
  public class RelCacheMachineFinancialCenterFactory : ObjectFactoryTable<RelCacheMachineFinancialCenter>
  {
    public RelCacheMachineFinancialCenterFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// The key has one column, so the Guid is wrapped in a one-element array for the base
    /// CreateObject.
    /// </summary>
    public RelCacheMachineFinancialCenter CreateObject(Guid pkvalue)
    {
      return base.CreateObject(new object[] {pkvalue});
    }

    /// <summary>
    /// Reloads the object with this key through ReloadObject, rather than returning a cached
    /// instance.
    /// </summary>
    public RelCacheMachineFinancialCenter ReplaceObject(Guid arg0)
    {
      return this.ReloadObject((object) arg0);
    }

    public RelCacheMachineFinancialCenter FindObject(Guid arg0)
    {
        return base.FindObject((object) arg0);
    }

    public new IEntityObjectList<RelCacheMachineFinancialCenter> Find(Qualifier q)
    {
      return base.Find(q);
    }
    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then runs the base query.
    /// FindWithLimit does the same and caps the number of results.
    /// </summary>
    public IEntityObjectList<RelCacheMachineFinancialCenter> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    /// <summary>
    /// Runs the named stored procedure through the factory. ReplaceEntityList instead sends the
    /// call through the context's ReplaceEntityList.
    /// </summary>
    public IEntityObjectList<RelCacheMachineFinancialCenter> FetchEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<RelCacheMachineFinancialCenter>)base.FindStoredProcedure(sSPName, args);
    }
    public new IEntityObjectList<RelCacheMachineFinancialCenter> FindAllObjects()
    {
        return (IEntityObjectList<RelCacheMachineFinancialCenter>)base.FindAllObjects();
    }
    public IEntityObjectList<RelCacheMachineFinancialCenter> ReplaceEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<RelCacheMachineFinancialCenter>)base.Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<RelCacheMachineFinancialCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
          return (IEntityObjectList<RelCacheMachineFinancialCenter>)base.FindWithLimit(limit, q);
    }
  }
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Adds nothing to the base class. Because its constructor is protected internal, only code in
	/// this assembly, such as the factory, or a subclass can create instances.
	/// </summary>
	public class RelCacheMachineFinancialCenter : RelCacheMachineFinancialCenterBase
	{
		protected internal RelCacheMachineFinancialCenter(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
