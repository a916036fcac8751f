using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Base entity for the link between a case-type phase and a lab observation.
  /// RelCaseTypePhaseLabTemplate derives from it.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelCaseTypePhaseLabTemplateBase : EntityObject<RelCaseTypePhaseLabTemplate> 
  {
    /// <summary>Entity Object constructor</summary>
    public RelCaseTypePhaseLabTemplateBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // Defaults apply only to newly created rows, so loaded rows keep their stored values. Only
      // null columns are filled, so values set earlier survive. The writes run under the table's
      // write lock, so readers of the same table never see a partly initialised row.
      if(IsCreated)
      {
        // Gets rid of annoying warning about possibility of null that 
        // happens when writing a derived class that has logic based on a
        // particular column being null.  In other words this constructor
        // cannot have any code that requires that "this" is not null because
        // it is not safe in case this happens to be null which it never
        // should be based on the way this constructor is invoked by Neo
#pragma warning disable 0162
        // Start Set Default Spec
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
            if (Row["RelCaseTypePhaseLabTemplateUid"] == DBNull.Value)
                Row["RelCaseTypePhaseLabTemplateUid"] = System.Guid.NewGuid();

            if(Row["UserDefined"] == DBNull.Value)
              Row["UserDefined"] = 1;

            if(Row["LastModifiedDate"] == DBNull.Value)
              Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      // End Set Default Spec
#pragma warning restore 0162
      }
      
      // These relation names must match the ones the entity map returns.
      AddRelation("CaseTypePhase", EntityMap.GetRelationInfo("CaseTypePhase"));
      AddRelation("Observation", EntityMap.GetRelationInfo("Observation"));
    }

    //  Return the value of the "RelCaseTypePhaseLabTemplateUid" property
    //  Returns the underlying DataRow's value after converting to a .NET type
    //  Very rarely would someone change this value
    public virtual System.Guid RelCaseTypePhaseLabTemplateUid
    {
      get { return GetRowValue<System.Guid>("RelCaseTypePhaseLabTemplateUid", false); }
      set { SetRowValue<System.Guid>("RelCaseTypePhaseLabTemplateUid", value, true); }
    }

    //  Return the value of the "CaseTypePhaseUid" property
    //  Returns the underlying DataRow's value after converting to a .NET type
    public virtual System.Guid CaseTypePhaseUid
    {
      get { return GetRowValue<System.Guid>("CaseTypePhaseUid", false); }
      set { SetRowValue<System.Guid>("CaseTypePhaseUid", value, false); }
    }

    //  Return the value of the "ObservationUid" property
    //  Returns the underlying DataRow's value after converting to a .NET type
    public virtual System.Guid ObservationUid
    {
      get { return GetRowValue<System.Guid>("ObservationUid", false); }
      set { SetRowValue<System.Guid>("ObservationUid", value, false); }
    }

    //  Return the value of the "UserDefined" property
    //  Returns the underlying DataRow's value after converting to a .NET type
    //  Very rarely would someone change this value
    public virtual System.Int16 UserDefined
    {
      get { return GetRowValue<System.Int16>("UserDefined", true); }
      set { SetRowValue<System.Int16>("UserDefined", value, true); }
    }

    //  Return the value of the "LastModifiedByUid" property
    //  Returns the underlying DataRow's value after converting to a .NET type
    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    //  Return the value of the "LastModifiedDate" property
    //  Returns the underlying DataRow's value after converting to a .NET type
    //  Very rarely would someone change this value
    public virtual System.DateTime LastModifiedDate 
    {
      get 
      {
        // The value is stored as UTC and returned as local time. MinValue is returned unchanged,
        // because converting it by a time-zone offset would turn it into a different, non-minimum
        // value.
        DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);

        // Don't translate zero cause i will get a NON 0 value back
        if(val != DateTime.MinValue)
          return val.ToLocalTime();
        else
          return val;
      }
      set
      {
        // This is the reverse of the getter. Values are stored in UTC, and MinValue is kept as is
        // so it stays recognisable as unset.
        DateTime dt = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));

        // Don't translate 0 or I could end up with a non 0 value in the database
        SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }

    //  Return the related object given the relation name
    public virtual ListCaseTypePhase CaseTypePhase
    {
      get 
      { 
        // Only the key read happens under the lock. The related object is resolved after the lock
        // is released.
        object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["CaseTypePhaseUid"];
        });
        return guid != DBNull.Value ? (ListCaseTypePhase) GetRelatedObject("ListCaseTypePhase", guid) : null;
      }
      set { SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid"); }
    }

    /// <summary>
    /// Loads the parent through the context with the Static and Global load rules instead of
    /// GetRelatedObject. Unlike the plain getter, the whole lookup runs inside the read lock.
    /// </summary>
    public virtual ListCaseTypePhase CaseTypePhasePreferred
    {
      get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object guid = Row["CaseTypePhaseUid"];
          return guid != DBNull.Value ? Context.GetObjectFromTable<ListCaseTypePhase>(guid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
        }); }
      set { SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid"); }
    }

    //  Return the related object given the relation name
    public virtual ListObservation Observation
    {
      get 
      { 
        object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["ObservationUid"];
        });
        return guid != DBNull.Value ? (ListObservation) GetRelatedObject("ListObservation", guid) : null;
      }
      set { SetRelatedObject(value, "ObservationUid", "ObservationUid"); }
    }

    /// <summary>
    /// Same pattern as CaseTypePhasePreferred, applied to the observation key.
    /// </summary>
    public virtual ListObservation ObservationPreferred
    {
      get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object guid = Row["ObservationUid"];
          return guid != DBNull.Value ? Context.GetObjectFromTable<ListObservation>(guid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
        }); }
      set { SetRelatedObject(value, "ObservationUid", "ObservationUid"); }
    }

    // Returns an indication that the underlying column is DBNull
    public override bool IsDBNullValue(string propName)
    {
      // Unknown property names report false rather than throwing.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch(propName)
        {
        case "RelCaseTypePhaseLabTemplateUid" : return Row["RelCaseTypePhaseLabTemplateUid"] == DBNull.Value;
        case "CaseTypePhaseUid" : return Row["CaseTypePhaseUid"] == DBNull.Value;
        case "ObservationUid" : return Row["ObservationUid"] == DBNull.Value;
        case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
        case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
        case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
        default : return false;
        }
      });
    }
    
    /// <summary>
    /// The entity is not complete if any of its obligatory fields are missing data.
    /// </summary>
    /// <remarks>
    /// Used to determine whether a save on this object should be cascaded to related
    /// objects
    /// </remarks>
    public override bool IsComplete
    {
      // Only the key and UserDefined are checked. Both foreign keys may be null and the entity
      // still counts as complete.
      get { return Row["RelCaseTypePhaseLabTemplateUid"] != DBNull.Value
          && Row["UserDefined"] != DBNull.Value; }
    }

    /// <summary>
    /// Overloaded version of GetProperty
    /// </summary>
    /// <remarks>
    /// Implementation of IManagedObject.GetProperty(string)
    /// </remarks>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
      case "RelCaseTypePhaseLabTemplateUid" : return RelCaseTypePhaseLabTemplateUid;
      case "CaseTypePhaseUid" : return CaseTypePhaseUid;
      case "ObservationUid" : return ObservationUid;
      // A DBNull column gives null here instead of the typed default. The Guid cases above do not
      // check for DBNull.
      case "UserDefined" :
        if(Row["UserDefined"] == DBNull.Value)
          return null;
        return UserDefined;
      case "LastModifiedByUid" : return LastModifiedByUid;
      case "LastModifiedDate" :
        if(Row["LastModifiedDate"] == DBNull.Value)
          return null;
        return LastModifiedDate;
      case "CaseTypePhase" : return CaseTypePhase;
      case "Observation" : return Observation;

      default:
        return base.GetProperty(propName);
      }
    }  // GetProperty
    
    /// <summary>
    /// Overloaded version of SetProperty
    /// </summary>
    /// <remarks>
    /// Implementation of IManagedObject.SetProperty(string, object)
    /// </remarks>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {
      // A null value becomes Guid.Empty, not DBNull. The same applies to the other Guid cases.
      case "RelCaseTypePhaseLabTemplateUid" : this.RelCaseTypePhaseLabTemplateUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
      case "CaseTypePhaseUid" : this.CaseTypePhaseUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
      case "ObservationUid" : this.ObservationUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
      // A null value writes DBNull straight into the row under the write lock, bypassing the typed
      // setter.
      case "UserDefined" : 
        if(value != null)
          UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); 
        else
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {          
            object written = Row["UserDefined"] = DBNull.Value;
            return written;
        });
        break;
      case "LastModifiedByUid" : this.LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
      case "LastModifiedDate" : 
        if(value != null)
          LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
        else
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {          
            object written = Row["LastModifiedDate"] = DBNull.Value;
            return written;
        });
        break;

      // Names not handled here, including relation names, go to the base class.
      default:
        base.SetProperty(propName, value);
       break;
      }
    }  // SetProperty
  } // RelCaseTypePhaseLabTemplateBase
} // namespace
