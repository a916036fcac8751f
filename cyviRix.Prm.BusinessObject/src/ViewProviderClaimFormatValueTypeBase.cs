/*
 * Exposes rows of the ViewProviderClaimFormatValueType view as read-only entities, and adds a
 * typed relation wrapper and a factory that loads them. The entity base class reads each column
 * from its DataRow through GetRowValue and has no setters. It also answers by-name queries:
 * IsDBNullValue reports DBNull as true, and GetProperty turns DBNull into null. Its constructor
 * registers one relation to RelClaimFormatValueTypeMisc, taking that relation's metadata from the
 * entity map, so the map must know the relation name. The relation class copies related entities
 * into new typed lists. The factory finds or reloads entities by one Guid key, a Qualifier or a
 * stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Collections;
  using System.Data;
  using System.Data.SqlClient;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  /// <summary>
  /// ObjectBase: ViewProviderClaimFormatValueType.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
  public class ViewProviderClaimFormatValueTypeBase : EntityObject<ViewProviderClaimFormatValueType>
  {
    /// <summary>
    /// Relation to RelClaimFormatValueTypeMisc entities. The constructor creates it once per
    /// entity, and the RelClaimFormatValueTypeMiscClaimFormatValueType property hands out that same
    /// object.
    /// </summary>
    private readonly RelClaimFormatValueTypeMiscRelation _RelClaimFormatValueTypeMiscClaimFormatValueType;

    #region "Protected Constructor"

    public ViewProviderClaimFormatValueTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      bool writelocked = this.IsCreated;
      // The relation name must match a relation known to the entity map, because GetRelationInfo
      // looks it up by that exact string. Rule.None is passed as both the update rule and the
      // delete rule.
      _RelClaimFormatValueTypeMiscClaimFormatValueType = new RelClaimFormatValueTypeMiscRelation(this, "RelClaimFormatValueTypeMiscClaimFormatValueType", Rule.None, Rule.None);
      // Registers the same relation object with the base entity under that name, together with the
      // map's RelationInfo for it.
      this.AddRelation<RelClaimFormatValueTypeMisc>("RelClaimFormatValueTypeMiscClaimFormatValueType", this.EntityMap.GetRelationInfo("RelClaimFormatValueTypeMiscClaimFormatValueType"), _RelClaimFormatValueTypeMiscClaimFormatValueType);
    }
    #endregion

    #region "pulic property accessors"

    /// <summary>
    /// Each accessor reads its column from the backing DataRow on every call. No value is cached
    /// here, so a change to the row shows up on the next read.
    /// </summary>
    public virtual Guid ClaimFormatValueTypeUid
    {
      get { return (Guid)GetRowValue<Guid>("ClaimFormatValueTypeUid", false); }
    }

    public virtual string ExternalID
    {
      get { return (string)GetRowValue<string>("ExternalID", false); }
    }

    public virtual string Name
    {
      get { return (string)GetRowValue<string>("Name", false); }
    }

    public virtual string Notes
    {
      get { return (string)GetRowValue<string>("Notes", false); }
    }

    public virtual bool Inactive
    {
      get { return (bool)GetRowValue<bool>("Inactive", true); }
    }

    public virtual DateTime LastModifiedDate
    {
      get
      {
        // The value is read on every call and converted at that point. It is not stored converted.
        DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
        // DateTime.MinValue is passed through unconverted. If its Kind is unspecified, ToLocalTime
        // treats it as UTC, and in zones east of UTC it would move forward by the local offset. A
        // caller comparing the result to MinValue would then no longer get a match.
        if (dt == DateTime.MinValue) return dt;
        return dt.ToLocalTime();
      }
    }

    public virtual Guid LastModifiedByUid
    {
      get { return (Guid)GetRowValue<Guid>("LastModifiedByUid", false); }
    }

    public virtual Guid ClaimFormatValueTypeTypeUid
    {
      get { return (Guid)GetRowValue<Guid>("ClaimFormatValueTypeTypeUid", false); }
    }

    public virtual short UserDefined
    {
      get { return (short)GetRowValue<short>("UserDefined", true); }
    }

    public RelClaimFormatValueTypeMiscRelation RelClaimFormatValueTypeMiscClaimFormatValueType
    {
      get { return _RelClaimFormatValueTypeMiscClaimFormatValueType; }
    }

    #endregion

    /// <summary>
    /// Checks the named column for DBNull inside PerformUsingReadLock on the context's
    /// EntityObjectLock, keyed by the map's table name. A name with no case falls to default and
    /// returns false rather than throwing, so IsDBNullValue("Foo") is false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch (propName)
        {
          case "ClaimFormatValueTypeUid":
            {
              return Row["ClaimFormatValueTypeUid"] == DBNull.Value;
            }
          case "ExternalID":
            {
              return Row["ExternalID"] == DBNull.Value;
            }
          case "Name":
            {
              return Row["Name"] == DBNull.Value;
            }
          case "Notes":
            {
              return Row["Notes"] == DBNull.Value;
            }
          case "Inactive":
            {
              return Row["Inactive"] == DBNull.Value;
            }
          case "LastModifiedDate":
            {
              return Row["LastModifiedDate"] == DBNull.Value;
            }
          case "LastModifiedByUid":
            {
              return Row["LastModifiedByUid"] == DBNull.Value;
            }
          case "ClaimFormatValueTypeTypeUid":
            {
              return Row["ClaimFormatValueTypeTypeUid"] == DBNull.Value;
            }
          case "UserDefined":
            {
              return Row["UserDefined"] == DBNull.Value;
            }
          default:
            {
              return false;
            }
        }
      }); // perform using read lock
    }

    /// <summary>
    /// True only when ClaimFormatValueTypeUid, Inactive and UserDefined all hold values. Every
    /// other column may be DBNull and the entity still counts as complete.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return (Row["ClaimFormatValueTypeUid"] != DBNull.Value
            && Row["Inactive"] != DBNull.Value
            && Row["UserDefined"] != DBNull.Value);
      }
    }

    /// <summary>
    /// Returns the column value boxed as object. ExternalID, Name, Notes, Inactive,
    /// LastModifiedDate and UserDefined give null when the row holds DBNull. The three Guid columns
    /// go straight through their accessors without that check. Any other name is passed to the base
    /// class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "ClaimFormatValueTypeUid":
          return this.ClaimFormatValueTypeUid;
        case "ExternalID":
          return (Row["ExternalID"] == DBNull.Value) ? null : this.ExternalID;
        case "Name":
          return (Row["Name"] == DBNull.Value) ? null : this.Name;
        case "Notes":
          return (Row["Notes"] == DBNull.Value) ? null : this.Notes;
        case "Inactive":
          // The (object) cast gives null and the bool a common type in the conditional operator.
          // The DateTime and short cases below use it for the same reason.
          return (Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
        case "LastModifiedDate":
          // Goes through the LastModifiedDate accessor, so a non-MinValue result has already been
          // converted to local time.
          return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
        case "ClaimFormatValueTypeTypeUid":
          return this.ClaimFormatValueTypeTypeUid;
        case "UserDefined":
          return (Row["UserDefined"] == DBNull.Value) ? null : (object)this.UserDefined;

        default:
          return base.GetProperty(propName);
      }
    }
  }
  /// <summary>
  /// ObjectRelation: ViewProviderClaimFormatValueType.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
  public class ViewProviderClaimFormatValueTypeRelation : ObjectRelationBase<ViewProviderClaimFormatValueType>
  {
    /// <summary>
    /// Typed relation over ViewProviderClaimFormatValueType entities. This form passes only the
    /// owner and the relation name. The overload below also hands update and delete rules to the
    /// base.
    /// </summary>
    public ViewProviderClaimFormatValueTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    public ViewProviderClaimFormatValueTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Creates a fresh list from the entity map factory on each call and fills it, so repeated
    /// calls never share a list.
    /// </summary>
    public IEntityObjectList<ViewProviderClaimFormatValueType> GetReadOnlyList()
    {
      IEntityObjectList<ViewProviderClaimFormatValueType> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderClaimFormatValueType>();
      CopyToListAndMakeReadOnly(l);
      return l;
    }

    /// <summary>
    /// Returns a list of entities sorted by one property
    /// </summary>
    public IEntityObjectList<ViewProviderClaimFormatValueType> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewProviderClaimFormatValueType> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderClaimFormatValueType>();
      CopyToListAndSort(l, propName, dir);
      return l;
    }

    /// <summary>
    /// Returns a list of entities sorted by several properties
    /// </summary>
    public IEntityObjectList<ViewProviderClaimFormatValueType> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewProviderClaimFormatValueType> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderClaimFormatValueType>();
      CopyToListAndSort(l, propertyNames, dir);
      return l;
    }

    /// <summary>
    /// Returns a list of entities sorted by a comparer
    /// </summary>
    public IEntityObjectList<ViewProviderClaimFormatValueType> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<ViewProviderClaimFormatValueType> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderClaimFormatValueType>();
      CopyToListAndSort(l, comparer);
      return l;
    }

    /// <summary>
    /// Hides the base Find with new and casts its result to the typed list interface. The cast
    /// throws InvalidCastException if the returned object does not implement it.
    /// </summary>
    new public IEntityObjectList<ViewProviderClaimFormatValueType> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewProviderClaimFormatValueType>)base.Find(qualifierFormat, parameters);
    }
  }
  /// <summary>
  /// ObjectFactory: ViewProviderClaimFormatValueType.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
  public class ViewProviderClaimFormatValueTypeFactory : ObjectFactoryView<ViewProviderClaimFormatValueType>
  {
    /// <summary>
    /// Every finder below forwards to ObjectFactoryView, or to its context, and returns
    /// ViewProviderClaimFormatValueType entities or typed lists of them.
    /// </summary>
    public ViewProviderClaimFormatValueTypeFactory(ObjectContext context) : base(context)
    {
    }
    /// <summary>
    /// Calls the base ReloadObject, passing the Guid as a one-element key array.
    /// </summary>
    public ViewProviderClaimFormatValueType ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] { arg0 });
    }
    /// <summary>
    /// Looks the entity up through the base FindObject with the Guid as a one-element key array.
    /// </summary>
    public ViewProviderClaimFormatValueType FindObject(Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }
    public IEntityObjectList<ViewProviderClaimFormatValueType> Find(Qualifier q)
    {
      return base.Find(q);
    }
    public IEntityObjectList<ViewProviderClaimFormatValueType> Find(string qualifierFormat, params object[] parameters)
    {
      // Builds a Qualifier from the format string and its parameters, then runs the same query as
      // Find(Qualifier).
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    public IEntityObjectList<ViewProviderClaimFormatValueType> FetchEntityList(string sSPName, params object[] args)
    {
      // Runs the named stored procedure with args through FindStoredProcedure. ReplaceEntityList
      // below sends the same kind of call through the context's ReplaceEntityList instead.
      return (IEntityObjectList<ViewProviderClaimFormatValueType>)base.FindStoredProcedure(sSPName, args);
    }
    public IEntityObjectList<ViewProviderClaimFormatValueType> FindAllObjects()
    {
      return (IEntityObjectList<ViewProviderClaimFormatValueType>)base.FindAllObjects();
    }
    public IEntityObjectList<ViewProviderClaimFormatValueType> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewProviderClaimFormatValueType>)base.Context.ReplaceEntityList(sSPName, args);
    }
  }
}
