/*
 * Wraps one row of the ethnicity table as a typed entity object whose properties read and write
 * DataRow columns through GetRowValue and SetRowValue. The constructor fills defaults for newly
 * created rows under the context's write lock and then registers three relations, each kept in a
 * field. The name-based accessors map property names to those same columns, turning DBNull into
 * null on read and null into DBNull on write. ListEthnicityRelation copies related objects into
 * fresh lists built by ObjectContext.EntityMapFactory. ListEthnicityFactory creates, reloads and
 * finds objects by their single Guid key and casts the base class's query results to the typed
 * list.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  /// <summary>
  /// The ListEthnicity base object.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListEthnicityBase : EntityObject<ListEthnicity>
  {
    #region Constructor
    /// <summary>
    /// Defaults are applied only when IsCreated is true, and each column is filled only while it is
    /// still DBNull, so values already placed in the row are kept. The writes run inside
    /// PerformUsingWriteLock keyed by emap.TableName, so they go through the same lock as the other
    /// row writes in this class.
    /// </summary>
    public ListEthnicityBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if (this.IsCreated)
      {
        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
        {
          if (Row["EthnicityUid"] == DBNull.Value)
            Row["EthnicityUid"] = System.Guid.NewGuid();
          if (Row["Inactive"] == DBNull.Value)
            Row["Inactive"] = false;
          // The timestamp is stored as UTC; the LastModifiedDate getter converts it back to local
          // time.
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
          if (Row["UserDefined"] == DBNull.Value)
            Row["UserDefined"] = 1;
        });
      }

      #region relation-creations
      // Relations are built after the defaults are written. Each relation object is stored in a
      // field so that its accessor always returns that same instance. It is registered under the
      // same string that is used to fetch its RelationInfo from the entity map, so the two names
      // must stay identical.
      _RelPersonEthnicityEthnicity = new RelPersonEthnicityRelation((IEntityObject)this, "RelPersonEthnicityEthnicity", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation<RelPersonEthnicity>("RelPersonEthnicityEthnicity", base.EntityMap.GetRelationInfo("RelPersonEthnicityEthnicity"), _RelPersonEthnicityEthnicity);

      _ViewResponsiblePartyEthnicity = new ViewResponsiblePartyRelation((IEntityObject)this, "ViewResponsiblePartyEthnicity", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation<ViewResponsibleParty>("ViewResponsiblePartyEthnicity", base.EntityMap.GetRelationInfo("ViewResponsiblePartyEthnicity"), _ViewResponsiblePartyEthnicity);

      _ViewInsuredPartyEthnicity = new ViewInsuredPartyRelation((IEntityObject)this, "ViewInsuredPartyEthnicity", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation<ViewInsuredParty>("ViewInsuredPartyEthnicity", base.EntityMap.GetRelationInfo("ViewInsuredPartyEthnicity"), _ViewInsuredPartyEthnicity);

      #endregion
    }
    #endregion

    #region PropertyAccessors
    public virtual System.Guid EthnicityUid
    {
      get { return this.GetRowValue<System.Guid>("EthnicityUid", false); }
      set { this.SetRowValue<System.Guid>("EthnicityUid", (object)value, true); }
    }
    public virtual string ExternalID
    {
      get { return this.GetRowValue<string>("ExternalID", false); }
      set { this.SetRowValue<string>("ExternalID", (object)value, false); }
    }
    public virtual bool Inactive
    {
      get { return this.GetRowValue<bool>("Inactive", true); }
      set { this.SetRowValue<bool>("Inactive", (object)value, true); }
    }
    public virtual string Name
    {
      get { return this.GetRowValue<string>("Name", true); }
      set { this.SetRowValue<string>("Name", (object)value, true); }
    }
    public virtual string ANSICode
    {
      get { return this.GetRowValue<string>("ANSICode", false); }
      set { this.SetRowValue<string>("ANSICode", (object)value, false); }
    }
    public virtual string Notes
    {
      get { return this.GetRowValue<string>("Notes", false); }
      set { this.SetRowValue<string>("Notes", (object)value, false); }
    }
    public virtual System.Guid LastModifiedByUid
    {
      get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { this.SetRowValue<System.Guid>("LastModifiedByUid", (object)value, false); }
    }
    public virtual System.DateTime LastModifiedDate
    {
      // DateTime.MinValue passes through unchanged in both directions, so an unset value is not
      // shifted by the time-zone offset. For example, 12:00 UTC stored in the row reads as 14:00
      // on a UTC+2 machine. Writing 14:00 local stores 12:00 UTC. A value of kind Unspecified is
      // treated as local by ToUniversalTime.
      get { System.DateTime dtVar = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return dtVar == DateTime.MinValue ? dtVar:dtVar.ToLocalTime(); }
      set { System.DateTime dtVar = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", (object) (dtVar == DateTime.MinValue ? dtVar:dtVar.ToUniversalTime()), true); }
    }
    public virtual short UserDefined
    {
      get { return this.GetRowValue<short>("UserDefined", true); }
      set { this.SetRowValue<short>("UserDefined", (object)value, true); }
    }

    #endregion
    #region relation-accessors

    RelPersonEthnicityRelation _RelPersonEthnicityEthnicity;
    public RelPersonEthnicityRelation RelPersonEthnicityEthnicity
    {
      get
      {
        return _RelPersonEthnicityEthnicity;
      }
    }

    ViewResponsiblePartyRelation _ViewResponsiblePartyEthnicity;
    public ViewResponsiblePartyRelation ViewResponsiblePartyEthnicity
    {
      get
      {
        return _ViewResponsiblePartyEthnicity;
      }
    }

    ViewInsuredPartyRelation _ViewInsuredPartyEthnicity;
    public ViewInsuredPartyRelation ViewInsuredPartyEthnicity
    {
      get
      {
        return _ViewInsuredPartyEthnicity;
      }
    }
    #endregion

    #region Entity Reflection Accessors
    /// <summary>
    /// Reads the row under the read lock. A name that is not one of the nine columns returns false
    /// rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
      {
        switch (propName)
        {
          case "EthnicityUid":
            return Row["EthnicityUid"] == DBNull.Value;
          case "ExternalID":
            return Row["ExternalID"] == DBNull.Value;
          case "Inactive":
            return Row["Inactive"] == DBNull.Value;
          case "Name":
            return Row["Name"] == DBNull.Value;
          case "ANSICode":
            return Row["ANSICode"] == DBNull.Value;
          case "Notes":
            return Row["Notes"] == DBNull.Value;
          case "LastModifiedByUid":
            return Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate":
            return Row["LastModifiedDate"] == DBNull.Value;
          case "UserDefined":
            return Row["UserDefined"] == DBNull.Value;
          default:
            return false;
        }
      });
    }

    /// <summary>
    /// Checks the same four columns for which the constructor's defaults cover EthnicityUid,
    /// Inactive and UserDefined. A newly created object therefore becomes complete once Name is
    /// set.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return Row["EthnicityUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Nullable columns return null when the row holds DBNull, so callers can tell an unset value
    /// from a default. The value types are cast to object because the conditional needs a common
    /// type with null. EthnicityUid and LastModifiedByUid skip that check and return whatever the
    /// typed getter yields. Names this class does not handle are passed to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "EthnicityUid":
          return this.EthnicityUid;

        case "ExternalID":
          return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;

        case "Inactive":
          return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;

        case "Name":
          return Row["Name"] == DBNull.Value ? null : this.Name;

        case "ANSICode":
          return Row["ANSICode"] == DBNull.Value ? null : this.ANSICode;

        case "Notes":
          return Row["Notes"] == DBNull.Value ? null : this.Notes;

        case "LastModifiedByUid":
          return this.LastModifiedByUid;

        case "LastModifiedDate":
          return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;

        case "UserDefined":
          return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;

        default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// A null value for a nullable column writes DBNull straight into the row under the write lock
    /// and bypasses the typed setter. Other values go through Convert.ChangeType. For example, an
    /// int 1 becomes true for Inactive and the string "5" becomes 5 for UserDefined. Values outside
    /// the short range throw OverflowException.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "EthnicityUid":
          // Null becomes Guid.Empty instead of DBNull. Guid does not implement IConvertible, so
          // only an actual Guid converts; a string throws InvalidCastException.
          this.EthnicityUid = (System.Guid) System.Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
          break;

        case "ExternalID":
          if (value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = DBNull.Value);
            break;
          }
          this.ExternalID = (string) System.Convert.ChangeType(value, typeof(string));
          break;

        case "Inactive":
          if (value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value);
            break;
          }
          this.Inactive = (bool) System.Convert.ChangeType(value, typeof(bool));
          break;

        case "Name":
          if (value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Name"] = DBNull.Value);
            break;
          }
          this.Name = (string) System.Convert.ChangeType(value, typeof(string));
          break;

        case "ANSICode":
          if (value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ANSICode"] = DBNull.Value);
            break;
          }
          this.ANSICode = (string) System.Convert.ChangeType(value, typeof(string));
          break;

        case "Notes":
          if (value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value);
            break;
          }
          this.Notes = (string) System.Convert.ChangeType(value, typeof(string));
          break;

        case "LastModifiedByUid":
          // Handled like EthnicityUid: null is stored as Guid.Empty, and any value that is not a
          // Guid throws.
          this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
          break;

        case "LastModifiedDate":
          if (value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
            break;
          }
          // Goes through the property setter, so the value is converted to UTC before it is
          // stored.
          this.LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
          break;

        case "UserDefined":
          if (value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
            break;
          }
          this.UserDefined = (short) System.Convert.ChangeType(value, typeof(short));
          break;

        default:
          base.SetProperty(propName, value);
          break;
      }
    }
    #endregion

  }
  /// <summary>
  /// Typed view of a relation whose related objects are ListEthnicity. Each list method creates a
  /// new list and lets the base class fill it, so the returned lists are independent of one
  /// another.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListEthnicityRelation : ObjectRelationBase<ListEthnicity>
  {
    //owner ListEthnicity
    public ListEthnicityRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {  }

    public ListEthnicityRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {  }

    /// <summary>
    /// The returned list is filled by the base class and then made read-only.
    /// </summary>
    public IEntityObjectList<ListEthnicity> GetReadOnlyList()
    {
      IEntityObjectList<ListEthnicity> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEthnicity>();

      base.CopyToListAndMakeReadOnly(entityList);

      return (IEntityObjectList<ListEthnicity>)entityList;
    }

    public IEntityObjectList<ListEthnicity> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListEthnicity> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEthnicity>();

      base.CopyToListAndSort(entityList, propName, dir);

      return (IEntityObjectList<ListEthnicity>)entityList;
    }

    /// <summary>
    /// Sorts on several properties in the single given direction.
    /// </summary>
    public IEntityObjectList<ListEthnicity> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListEthnicity> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEthnicity>();

      base.CopyToListAndSort(entityList, propertyNames, dir);

      return (IEntityObjectList<ListEthnicity>)entityList;
    }

    public IEntityObjectList<ListEthnicity> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<ListEthnicity> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEthnicity>();

      base.CopyToListAndSort(entityList, comparer);

      return (IEntityObjectList<ListEthnicity>)entityList;
    }

    /// <summary>
    /// The format and parameters are passed unchanged to the base Find, and the result is cast to
    /// the typed list.
    /// </summary>
    public IEntityObjectList<ListEthnicity> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListEthnicity>)base.Find(qualifierFormat, parameters);
    }
  }
  /// <summary>
  /// Typed factory over the ethnicity table. Each lookup method wraps its key or query and casts
  /// the base class's result.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListEthnicityFactory : ObjectFactoryTable<ListEthnicity>
  {
    public ListEthnicityFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// The table's key is a single Guid column, so the key is wrapped in a one-element array.
    /// </summary>
    public ListEthnicity CreateObject(System.Guid pkvalue)
    {
      return (ListEthnicity)CreateObject(new object[] {pkvalue});
    }

    /// <summary>
    /// Calls ReloadObject with the key rather than creating a new object.
    /// </summary>
    public ListEthnicity ReplaceObject(Guid arg0)
    {
      return (ListEthnicity)ReloadObject(new object[] { arg0 });
    }

    public ListEthnicity FindObject(Guid arg0)
    {
      return (ListEthnicity)base.FindObject(new object[] {arg0});
    }

    public IEntityObjectList<ListEthnicity> Find(Qualifier q)
    {
      return (IEntityObjectList<ListEthnicity>)base.Find(q);
    }

    /// <summary>
    /// Qualifier.Format builds the qualifier from the format string and its parameters, then
    /// follows the same path as Find(Qualifier).
    /// </summary>
    public IEntityObjectList<ListEthnicity> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListEthnicity>)base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure with the given arguments through FindStoredProcedure.
    /// </summary>
    public IEntityObjectList<ListEthnicity> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListEthnicity>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListEthnicity> FindAllObjects()
    {
      return (IEntityObjectList<ListEthnicity>)base.FindAllObjects();
    }

    /// <summary>
    /// Unlike the other methods, this one calls the context directly instead of the base factory.
    /// </summary>
    public IEntityObjectList<ListEthnicity> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListEthnicity>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The limit is passed unchanged to the base FindWithLimit together with the formatted
    /// qualifier.
    /// </summary>
    public IEntityObjectList<ListEthnicity> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListEthnicity>)base.FindWithLimit(limit, q);
    }
  }
}
