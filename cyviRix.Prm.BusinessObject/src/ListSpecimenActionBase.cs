#region using directives

using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework; 
using Neo.Core.Util;


#endregion

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business Object base class for ListSpecimenAction.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListSpecimenActionBase : EntityObject<ListSpecimenAction>
  {
    #region Construction
    
    //relations
    private readonly ObservationOrderRelation _ObservationOrderSpecimenAction;


    /// <summary>
    /// When the row is new, defaults are written under the table's write lock so other threads
    /// never read a half-initialised row.
    /// </summary>
    public ListSpecimenActionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      // Only newly created rows get defaults; rows loaded from the database keep their stored
      // values, nulls included.
      if (IsCreated)
      { 
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // Application generates GUID's now.
          if (Row["SpecimenActionUid"] == DBNull.Value) Row["SpecimenActionUid"] = Guid.NewGuid();
          
          // To ensure some default values are used
          if (Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = (bool) false;
          
          // To ensure some default values are used
          if (Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = (DateTime) DateTime.UtcNow;
          
          // To ensure some default values are used
          if (Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = (short) 1;
        });
      }
      
      //relations
      _ObservationOrderSpecimenAction = new ObservationOrderRelation(this, "ObservationOrderSpecimenAction", Rule.None, Rule.None);
      // The relation is registered under the same name the entity map uses, so the name must match
      // the map's relation key.
      AddRelation<ObservationOrder>("ObservationOrderSpecimenAction", EntityMap.GetRelationInfo("ObservationOrderSpecimenAction"), _ObservationOrderSpecimenAction);
    }
    #endregion
    #region Properties

    /// <summary>
    /// SpecimenActionUid
    /// </summary>
    public virtual System.Guid SpecimenActionUid
    {
      get { return GetRowValue<System.Guid>("SpecimenActionUid", false); }
      // Writing the key goes through SetRowValue with the required flag set, so it cannot be
      // cleared through this property.
      set { SetRowValue<System.Guid>("SpecimenActionUid", value, true); }
    }

    /// <summary>
    /// The code or short form of the name.
    /// </summary>
    public virtual string Code
    {
      get { return GetRowValue<string>("Code", false); }
      set { SetRowValue<string>("Code", value, false); }
    }

    /// <summary>
    /// The full name of this specimen action.
    /// </summary>
    public virtual string Name
    {
      // Name is required, unlike Code and Notes, which is why its accessor passes true.
      get { return GetRowValue<string>("Name", true); }
      set { SetRowValue<string>("Name", value, true); }
    }

    /// <summary>
    /// Notes about this specimen action.
    /// </summary>
    public virtual string Notes
    {
      get { return GetRowValue<string>("Notes", false); }
      set { SetRowValue<string>("Notes", value, false); }
    }

    /// <summary>
    /// Inactive
    /// </summary>
    public virtual bool Inactive
    {
      get { return GetRowValue<bool>("Inactive", true); }
      set { SetRowValue<bool>("Inactive", value, true); }
    }

    /// <summary>
    /// The user who last modified this record.
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    /// <summary>
    /// When this record was last modified.
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
      get
      { 
        DateTime dt;
        dt = GetRowValue<DateTime>("LastModifiedDate", true);
        // The stored value is UTC and is shown in local time; DateTime.MinValue is returned
        // unchanged so an unset date is not shifted by the time zone offset.
        if( dt != DateTime.MinValue) return dt.ToLocalTime();
        return dt;
      }
      set 
      {
        DateTime dt;
        dt = (DateTime) Convert.ChangeType(value, typeof( DateTime));
        // Values are stored as UTC, but MinValue is kept as is so converting it cannot move it out
        // of range.
        SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }

    /// <summary>
    /// A user defined integer column.
    /// </summary>
    public virtual short UserDefined
    {
      get { return GetRowValue<short>("UserDefined", true); }
      set { SetRowValue<short>("UserDefined", value, true); }
    }

    /// <summary>
    /// Relation wrapper for the relation 'ObservationOrderSpecimenAction'.
    /// </summary>
    public ObservationOrderRelation ObservationOrderSpecimenAction
    {
      get { return _ObservationOrderSpecimenAction; }
    }
        
    #region Base Method Overrides
        
    public override bool IsDBNullValue(string propName)
    {
      // Null checks run under the read lock so they see a consistent row while another thread
      // writes.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch( propName)
        {
        case "SpecimenActionUid": return Row["SpecimenActionUid"] == DBNull.Value;
        case "Code": return Row["Code"] == DBNull.Value;
        case "Name": return Row["Name"] == DBNull.Value;
        case "Notes": return Row["Notes"] == DBNull.Value;
        case "Inactive": return Row["Inactive"] == DBNull.Value;
        case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
        case "UserDefined": return Row["UserDefined"] == DBNull.Value;
        // An unknown property name reports not null rather than throwing.
        default: return false;
        }
      });
    }
        
    public override bool IsComplete
    {
      get 
      { 
        // LastModifiedDate is left out of this check, since a null there is allowed and filled by
        // the database.
        return this.Row["SpecimenActionUid"] != DBNull.Value && 
          this.Row["Name"] != DBNull.Value && 
          this.Row["Inactive"] != DBNull.Value && 
          this.Row["UserDefined"] != DBNull.Value;
      }
    }
        
    /// <summary>
    /// Retrieves a specified property value.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch( propName)
      {
      // A missing key or LastModifiedByUid comes back as the property's own value, not null,
      // unlike the other columns.
      case "SpecimenActionUid": return SpecimenActionUid;
      case "Code": return (Row["Code"] == DBNull.Value) ? null : Code;
      case "Name": return (Row["Name"] == DBNull.Value) ? null : Name;
      case "Notes": return (Row["Notes"] == DBNull.Value) ? null : Notes;
      case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (bool?) Inactive;
      case "LastModifiedByUid": return LastModifiedByUid;
      case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (DateTime?) LastModifiedDate;
      case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (short?) UserDefined;
      default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Sets a specified property to a value.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch( propName)
      {
      // A null key becomes Guid.Empty instead of DBNull, so the row never holds a null key.
      case "SpecimenActionUid": SpecimenActionUid = value == null ? System.Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof (System.Guid)); 
        break;
      case "Code": 
        if (value == null)
        {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
              // Null is written straight to the row as DBNull because the typed property cannot
              // hold null.
              return this.Row["Code"] = DBNull.Value;
          });
        }
        else
        {
          Code = (string) Convert.ChangeType(value, typeof (string));
        }
        break;
      case "Name": 
        if (value == null)
        {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
              return this.Row["Name"] = DBNull.Value;
          });
        }
        else
        {
          Name = (string) Convert.ChangeType(value, typeof (string));
        }
        break;
      case "Notes": 
        if (value == null)
        {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
              return this.Row["Notes"] = DBNull.Value;
          });
        }
        else
        {
          Notes = (string) Convert.ChangeType(value, typeof (string));
        }
        break;
      case "Inactive": 
        if (value == null)
        {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
              return this.Row["Inactive"] = DBNull.Value;
          });
        }
        else
        {
          Inactive = (bool) Convert.ChangeType(value, typeof (bool));
        }
        break;
      case "LastModifiedByUid": LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof (System.Guid)); 
        break;
      case "LastModifiedDate": 
        if (value == null)
        {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
              return this.Row["LastModifiedDate"] = DBNull.Value;
          });
        }
        else
        {
          LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof (DateTime));
        }
        break;
      case "UserDefined": 
        if (value == null)
        {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
          {
              return this.Row["UserDefined"] = DBNull.Value;
          });
        }
        else
        {
          // Convert.ChangeType throws OverflowException when the value is outside the short range.
          UserDefined = (short) Convert.ChangeType(value, typeof (short));
        }
        break;
      default: base.SetProperty(propName, value);
        break;
      }
    }
        
    #endregion
    #endregion
  } // end class ListSpecimenActionBase
  
  /// <summary>
  /// Class for navigating relation ObservationOrderSpecimenAction
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListSpecimenActionRelation : ObjectRelationBase<ListSpecimenAction> 
  {
    
    /// <summary>
    /// Constructs a container for a navigation of the relation 'ListSpecimenActionRelation'.
    /// </summary>
    /// <param name='eo'>The source <see cref="cyviRix.Prm.BusinessObject.BusinessObject" /> used to navigate this relation.</param>
    /// <param name='aRelation'>The name of the relation to navigate.</param>
    public ListSpecimenActionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
    {       
    }

    /// <summary>
    /// Constructs a container for a navigation of the relation 'ListSpecimenActionRelation'.  Not using this constructor will result in less efficient filtering.
    /// </summary>
    /// <param name='eo'>The source <see cref="cyviRix.Prm.BusinessObject.BusinessObject" /> used to navigate this relation.</param>
    /// <param name='aRelation'>The name of the relation to navigate.</param>
    /// <param name='updateRule'>Constraint update rule for key columns value updates</param>
    /// <param name='deleteRule'>Constraint delete rule for key row deletes</param>
    public ListSpecimenActionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
    {
    }

    #region Relation Collection Methods
    
    /// <summary>
    /// Returns a list of all <see cref="ListSpecimenAction" /> entities associated with this relation in a method-safe manner.
    /// </summary>
    public IEntityObjectList<ListSpecimenAction> GetReadOnlyList()
    {
      // The related objects are copied into a new list and made read-only, so a caller cannot
      // change the relation through it.
      IEntityObjectList<ListSpecimenAction> l = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecimenAction>();
      CopyToListAndMakeReadOnly(l);
      return l;
    }

    /// <summary>
    /// Returns a sorted list of all <see cref="ListSpecimenAction" /> entities associated with this relation in a method-safe manner.
    /// </summary>
    /// <param name="propName">The name of the business object property to sort the list with.</param>
    /// <param name="dir">The direction in which to sort the returned list.</param>
    /// <returns>A sorted list of all related business objects.</returns>
    public IEntityObjectList<ListSpecimenAction> GetSortedList(string propName, SortDirection dir)
    {
      // The sort works on a copy, so the order of the relation itself stays as it was.
      IEntityObjectList<ListSpecimenAction> l = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecimenAction>();
      CopyToListAndSort(l, propName, dir);
      return l;
    }

    /// <summary>
    /// Returns a sorted list of all <see cref="ListSpecimenAction" /> entities associated with this relation in a method-safe manner.
    /// </summary>
    /// <param name="propertyNames">The name of the business object properties to sort the list with.</param>
    /// <param name="dir">The direction in which to sort the returned list.</param>
    /// <returns>A sorted list of all related business objects.</returns>
    public IEntityObjectList<ListSpecimenAction> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListSpecimenAction> l = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecimenAction>();
      CopyToListAndSort(l, propertyNames, dir);
      return l;
    }
       
    /// <summary>
    /// Returns a sorted list of all <see cref="ListSpecimenAction" /> entities associated with this relation in a method-safe manner.
    /// </summary>
    /// <param name="comparer">The IComparer object to use for sorting the returned list.</param>
    /// <returns>A sorted list of all related business objects.</returns>
    public IEntityObjectList<ListSpecimenAction> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListSpecimenAction> l = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecimenAction>();
      CopyToListAndSort(l, comparer);
      return l;
    }

    /// <summary>
    /// Queries the database for purposes of retrieving business objects related to the current object.
    /// </summary>
    public IEntityObjectList<ListSpecimenAction> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListSpecimenAction>) base.Find(qualifierFormat, parameters);
    }

    #endregion
  }
}
