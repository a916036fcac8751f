/*
 * Wraps one DataRow of stored plan defaults as a typed entity and exposes its links to a clinic
 * center, a plan group and a provider, plus a relation collection and a factory over the same
 * type. Direct Row access in this class runs inside the context's EntityObjectLock, keyed by the
 * map's table name, apart from IsComplete and the DBNull guards in GetProperty. Callers reach
 * values either through the typed properties or by name through GetProperty and SetProperty, which
 * route to those properties and fall back to the base class for names they do not handle.
 * LastModifiedDate is held in UTC in the row and converted to local time when read. The relation
 * and factory classes only copy, sort or cast what the Neo base classes return.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data.Common;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Row-backed entity base for stored care-plan defaults; every row access goes through the
  /// context's table lock.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListPlanDefaultsBase : EntityObject<ListPlanDefaults>
  {
    /// <summary>
    /// The base constructor binds the row and context first, so Row, Context and IsCreated are
    /// usable here. A new row is stamped only while LastModifiedDate is still DBNull, so a date
    /// already present in the row passed in is kept.
    /// </summary>
    public ListPlanDefaultsBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
    	// Only newly created rows get a timestamp; loaded rows keep the stored value.
    	if ( this.IsCreated )
    	{
	  	  // The DBNull test and the assignment share one write lock, so other code taking the same
	  	  // table lock cannot see or change the column between the check and the write.
	  	  EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
			{
				// Stored as UTC; the getter converts it to local time.
				if ( Row["LastModifiedDate"] == DBNull.Value )
					Row["LastModifiedDate"] = DateTime.UtcNow;
			});
		}
      // Relation names must match the names the entity map registers, or GetRelationInfo finds
      // nothing for them.
      AddRelation("ClinicCenter", EntityMap.GetRelationInfo("ClinicCenter"));
      // Each relation is registered under the same name that its property and GetProperty use; the
      // getters pass a different string, the target entity name, to GetRelatedObject.
      AddRelation("PlanGroup", EntityMap.GetRelationInfo("PlanGroup"));
      AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
    }

    public virtual Guid PlanDefaultsUid
    {
      get
      {
        // Read through GetRowValue without its own DBNull check; use IsDBNullValue to tell an
        // unset key apart from a stored one.
        return GetRowValue<Guid>("PlanDefaultsUid", false);
      }
      set
      {
        // Key and PlanGroupUid setters pass true, while the optional columns pass false, matching
        // the columns IsComplete requires.
        SetRowValue<Guid>("PlanDefaultsUid", value, true);
      }
    }

    /// <summary>
    /// Name is one of the three columns IsComplete requires; clearing it by name through
    /// SetProperty writes DBNull directly instead of calling this setter.
    /// </summary>
    public virtual String Name
    {
      get
      {
        return GetRowValue<string>("Name", true);
      }
      set
      {
        SetRowValue<string>("Name", value, true);
      }
    }

    /// <summary>
    /// Both PlanGroup setters pass this column to SetRelatedObject, and a DBNull here makes
    /// PlanGroup and PlanGroupPreferred return null.
    /// </summary>
    public virtual Guid PlanGroupUid
    {
      get
      {
        return GetRowValue<Guid>("PlanGroupUid", false);
      }
      set
      {
        SetRowValue<Guid>("PlanGroupUid", value, true);
      }
    }

    /// <summary>
    /// Held as raw text; nothing in this class parses or checks it as XML.
    /// </summary>
    public virtual String SelectionXML
    {
      get
      {
        return GetRowValue<string>("SelectionXML", false);
      }
      set
      {
        SetRowValue<string>("SelectionXML", value, false);
      }
    }

    /// <summary>
    /// Foreign key read by Provider and ProviderPreferred; a DBNull here makes both return null.
    /// </summary>
    public virtual Guid ProviderUid
    {
      get
      {
        return GetRowValue<Guid>("ProviderUid", false);
      }
      set
      {
        SetRowValue<Guid>("ProviderUid", value, false);
      }
    }

    /// <summary>
    /// Foreign key read by ClinicCenter and ClinicCenterPreferred; a DBNull here makes both return
    /// null.
    /// </summary>
    public virtual Guid ClinicCenterUid
    {
      get
      {
        return GetRowValue<Guid>("ClinicCenterUid", false);
      }
      set
      {
        SetRowValue<Guid>("ClinicCenterUid", value, false);
      }
    }

    /// <summary>
    /// PatientInstruction, PlanComment and PhysicianComment follow one pattern: optional text,
    /// setters pass false, and SetProperty writes DBNull for a null value.
    /// </summary>
    public virtual String PatientInstruction
    {
      get
      {
        return GetRowValue<string>("PatientInstruction", false);
      }
      set
      {
        SetRowValue<string>("PatientInstruction", value, false);
      }
    }

    public virtual String PlanComment
    {
      get
      {
        return GetRowValue<string>("PlanComment", false);
      }
      set
      {
        SetRowValue<string>("PlanComment", value, false);
      }
    }

    public virtual String PhysicianComment
    {
      get
      {
        return GetRowValue<string>("PhysicianComment", false);
      }
      set
      {
        SetRowValue<string>("PhysicianComment", value, false);
      }
    }

    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        // ToLocalTime converts a value whose Kind is Utc or Unspecified from UTC and returns a
        // Local value unchanged.
        DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
        // MinValue is left alone because converting it to local time could underflow or shift it
        // in zones east of UTC.
        return ( value == DateTime.MinValue ) ? value : value.ToLocalTime();
      }
      set
      {
        // Values round-trip through UTC: a local 14:00 in UTC+2 is stored as 12:00 and read back
        // as 14:00.
        value = (DateTime)Convert.ChangeType((DateTime)value, typeof(DateTime));
        // ToUniversalTime shifts a Local or Unspecified value and leaves a Utc value as is, so
        // DateTime.UtcNow from the constructor and a local time from SetProperty both end up
        // stored in UTC. MinValue is written unconverted, so the getter returns it unchanged.
        SetRowValue<DateTime>("LastModifiedDate", ( value == DateTime.MinValue ) ?  value : value.ToUniversalTime(), true);
      }
    }

    /// <summary>
    /// The row column and the property share this name, and the same string appears in GetProperty,
    /// SetProperty and IsDBNullValue; renaming it means changing all of those places.
    /// </summary>
    public virtual Guid LastModifiedBy
    {
      get
      {
        return GetRowValue<Guid>("LastModifiedBy", false);
      }
      set
      {
        SetRowValue<Guid>("LastModifiedBy", value, false);
      }
    }

    /// <summary>
    /// Loads the center through GetRelatedObject using the foreign key value and returns null only
    /// when ClinicCenterUid is DBNull; a Guid.Empty key is not DBNull, so it is still passed on to
    /// the lookup.
    /// </summary>
    public virtual ListClinicCenter ClinicCenter
    {
      get
      {
        // Only the foreign key read is locked; GetRelatedObject runs after the lock is released.
        object obj = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => Row["ClinicCenterUid"] );


        if ( obj != DBNull.Value )
            return ( ListClinicCenter ) GetRelatedObject("ListClinicCenter", obj);
        return null;
      }
      set
      {
        SetRelatedObject((IEntityObject)value, "ClinicCenterUid", "ClinicCenterUid");
      }
    }
    
    /// <summary>
    /// The Preferred variant reads from objects already loaded in the context, current or original,
    /// and does not fetch the target.
    /// </summary>
    public virtual ListClinicCenter ClinicCenterPreferred
    {
      get
      {
        // Unlike ClinicCenter, the whole lookup runs inside the read lock, so the key check and
        // the context lookup see the same row value.
        return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
        {
            object fk = Row["ClinicCenterUid"];
            if ( fk != DBNull.Value )
            return Context.GetObjectFromTable<ListClinicCenter>( fk, ObjectContext.LoadRules.Preferred );
            
            return null;
        });
      }
      set
      {
        SetRelatedObject((IEntityObject)value, "ClinicCenterUid", "ClinicCenterUid");
      }
    }

    /// <summary>
    /// Same pattern as ClinicCenter, with ListDpnGroup as the entity name given to
    /// GetRelatedObject.
    /// </summary>
    public virtual ListDpnGroup PlanGroup
    {
      get
      {
        object obj = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => Row["PlanGroupUid"] );


        if ( obj != DBNull.Value )
            return ( ListDpnGroup ) GetRelatedObject("ListDpnGroup", obj);
        return null;
      }
      set
      {
        // The foreign key PlanGroupUid points at DpnGroupUid on the target, so the two column
        // names differ.
        SetRelatedObject((IEntityObject)value, "PlanGroupUid", "DpnGroupUid");
      }
    }
    
    public virtual ListDpnGroup PlanGroupPreferred
    {
      get
      {
        return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
        {
            object fk = Row["PlanGroupUid"];
            if ( fk != DBNull.Value )
            return Context.GetObjectFromTable<ListDpnGroup>( fk, ObjectContext.LoadRules.Preferred );
            
            return null;
        });
      }
      set
      {
        SetRelatedObject((IEntityObject)value, "PlanGroupUid", "DpnGroupUid");
      }
    }

    /// <summary>
    /// Here the entity name given to GetRelatedObject is Provider, the same as the relation name,
    /// unlike the other two relations.
    /// </summary>
    public virtual Provider Provider
    {
      get
      {
        object obj = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => Row["ProviderUid"] );


        if ( obj != DBNull.Value )
            return ( Provider ) GetRelatedObject("Provider", obj);
        return null;
      }
      set
      {
        // ProviderUid links to the provider's PersonUid key.
        SetRelatedObject((IEntityObject)value, "ProviderUid", "PersonUid");
      }
    }
    
    public virtual Provider ProviderPreferred
    {
      get
      {
        return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
        {
            object fk = Row["ProviderUid"];
            if ( fk != DBNull.Value )
            return Context.GetObjectFromTable<Provider>( fk, ObjectContext.LoadRules.Preferred );
            
            return null;
        });
      }
      set
      {
        SetRelatedObject((IEntityObject)value, "ProviderUid", "PersonUid");
      }
    }

    /// <summary>
    /// Unknown property names report false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      // The single row read for the matching case happens inside one read lock; a relation name
      // such as Provider is not a column here, so it also gives false.
      return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
      {
        switch(propName)
        {
          case ( "PlanDefaultsUid"):
            return ( Row["PlanDefaultsUid"] == DBNull.Value );
          case ( "Name"):
            return ( Row["Name"] == DBNull.Value );
          case ( "PlanGroupUid"):
            return ( Row["PlanGroupUid"] == DBNull.Value );
          case ( "SelectionXML"):
            return ( Row["SelectionXML"] == DBNull.Value );
          case ( "ProviderUid"):
            return ( Row["ProviderUid"] == DBNull.Value );
          case ( "ClinicCenterUid"):
            return ( Row["ClinicCenterUid"] == DBNull.Value );
          case ( "PatientInstruction"):
            return ( Row["PatientInstruction"] == DBNull.Value );
          case ( "PlanComment"):
            return ( Row["PlanComment"] == DBNull.Value );
          case ( "PhysicianComment"):
            return ( Row["PhysicianComment"] == DBNull.Value );
          case ( "LastModifiedDate"):
            return ( Row["LastModifiedDate"] == DBNull.Value );
          case ( "LastModifiedBy"):
            return ( Row["LastModifiedBy"] == DBNull.Value );
          default:
            return false;
        }
      });
    }

    /// <summary>
    /// Optional columns such as SelectionXML or the comment fields do not affect this result.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // Checked without the read lock used elsewhere; these three columns are the ones whose
        // setters pass true.
        return ( Row["PlanDefaultsUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["PlanGroupUid"] != DBNull.Value );
      }
    }

    /// <summary>
    /// Dispatches on the exact, case-sensitive name; column names return the column value, and the
    /// three relation names return the object loaded by the non-Preferred getters.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
        case ( "PlanDefaultsUid"):
          return PlanDefaultsUid;
        case ( "Name"):
          // String and date columns map DBNull to null; the Guid columns go through their getters
          // and return whatever GetRowValue gives for DBNull.
          if (Row["Name"] != DBNull.Value)
            return Name;
          return null;
        case ( "PlanGroupUid"):
          return PlanGroupUid;
        case ( "SelectionXML"):
          if (Row["SelectionXML"] != DBNull.Value)
            return SelectionXML;
          return null;
        case ( "ProviderUid"):
          return ProviderUid;
        case ( "ClinicCenterUid"):
          return ClinicCenterUid;
        case ( "PatientInstruction"):
          if (Row["PatientInstruction"] != DBNull.Value)
            return PatientInstruction;
          return null;
        case ( "PlanComment"):
          if (Row["PlanComment"] != DBNull.Value)
            return PlanComment;
          return null;
        case ( "PhysicianComment"):
          if (Row["PhysicianComment"] != DBNull.Value)
            return PhysicianComment;
          return null;
        case ( "LastModifiedDate"):
          // Checking DBNull first means an unset date comes back as null rather than as a DateTime
          // value from the getter.
          if (Row["LastModifiedDate"] != DBNull.Value)
            return LastModifiedDate;
          return null;
        case ( "LastModifiedBy"):
          return LastModifiedBy;
        case ( "ClinicCenter"):
          return ClinicCenter;
        case ( "PlanGroup"):
          return PlanGroup;
        case ( "Provider"):
          return Provider;
        // Names not listed, including the Preferred properties, go to the base class.
        default:
          return base.GetProperty(propName);
       }
    }

    /// <summary>
    /// Non-null values go through Convert.ChangeType and then the typed setter; a Guid value for a
    /// Guid column passes through unchanged, while a string for a Guid column throws
    /// InvalidCastException, because string has no conversion to Guid.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {
        case ( "PlanDefaultsUid"):
          // A null value for a Guid column becomes Guid.Empty rather than DBNull, so IsDBNullValue
          // stays false after this call.
          PlanDefaultsUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case ( "Name"):
          // A null on a text column writes DBNull straight to the row under the write lock,
          // bypassing the Name setter; a non-null value is converted first, so the number 42 is
          // stored as the string "42".
          if (value == null)
              EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "Name" ] = DBNull.Value );
          else
            Name = (string)Convert.ChangeType(value, typeof(string));
          break;
        case ( "PlanGroupUid"):
          PlanGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case ( "SelectionXML"):
          if (value == null)
              EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "SelectionXML" ] = DBNull.Value );
          else
            SelectionXML = (string)Convert.ChangeType(value, typeof(string));
          break;
        case ( "ProviderUid"):
          ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case ( "ClinicCenterUid"):
          ClinicCenterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case ( "PatientInstruction"):
          if (value == null)
              EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "PatientInstruction" ] = DBNull.Value );
          else
            PatientInstruction = (string)Convert.ChangeType(value, typeof(string));
          break;
        case ( "PlanComment"):
          if (value == null)
              EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "PlanComment" ] = DBNull.Value );
          else
            PlanComment = (string)Convert.ChangeType(value, typeof(string));
          break;
        case ( "PhysicianComment"):
          if (value == null)
              EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "PhysicianComment" ] = DBNull.Value );
          else
            PhysicianComment = (string)Convert.ChangeType(value, typeof(string));
          break;
        case ( "LastModifiedDate"):
          // A string value is parsed by Convert.ChangeType using the current culture, and the
          // setter then converts the result to UTC; a null writes DBNull, which GetProperty
          // returns as null.
          if (value == null)
              EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "LastModifiedDate" ] = DBNull.Value );
          else
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          break;
        case ( "LastModifiedBy"):
          LastModifiedBy = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        default:
          // Relation names are not handled in this switch, so setting ClinicCenter, PlanGroup or
          // Provider by name goes to the base class rather than to the typed setters.
          base.SetProperty(propName,value);
          break;
      }
    }

  }

  /// <summary>
  /// Relation collection of ListPlanDefaults belonging to a parent entity; each accessor returns a
  /// new list, so changing it does not change the relation.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListPlanDefaultsRelation : ObjectRelationBase<ListPlanDefaults>
  {
    public ListPlanDefaultsRelation(IEntityObject eo, string aRelation)
    : base(eo, aRelation)
    {}

    /// <summary>
    /// Also takes System.Data.Rule values for update and delete, such as Cascade or SetNull, and
    /// passes them to the base relation.
    /// </summary>
    public ListPlanDefaultsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
    : base(eo, aRelation, updateRule, deleteRule)
    {}

    public IEntityObjectList<ListPlanDefaults> GetReadOnlyList()
    {
      // Each call builds a fresh list from the entity map factory, so callers never share one list
      // object.
      IEntityObjectList<ListPlanDefaults> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanDefaults>();
      // The copy is read-only; adding to or removing from it does not change the relation.
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Sorts by one property; the next overload takes several property names, and the one after
    /// takes an IComparer for orders that property names cannot express.
    /// </summary>
    public IEntityObjectList<ListPlanDefaults> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListPlanDefaults> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanDefaults>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<ListPlanDefaults> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListPlanDefaults> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanDefaults>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<ListPlanDefaults> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListPlanDefaults> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanDefaults>();
      CopyToListAndSort(list, comparer);
      return list;
    }
    
    /// <summary>
    /// Filters the relation's objects with a formatted qualifier through the base class and casts
    /// the result to the typed list.
    /// </summary>
    public IEntityObjectList<ListPlanDefaults> Find( string qualifierFormat, params object[] parameters )
    {
      return (IEntityObjectList<ListPlanDefaults>)base.Find( qualifierFormat, parameters );
    }

  }

  /// <summary>
  /// Typed factory that casts the untyped base results to ListPlanDefaults.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListPlanDefaultsFactory : ObjectFactoryTable<ListPlanDefaults>
  {
    public ListPlanDefaultsFactory(ObjectContext context)
      : base(context)
    {
    }

    public new ListPlanDefaults CreateObject(Guid pkvalue)
    {
      return (ListPlanDefaults)base.CreateObject(pkvalue);
    }

    public new ListPlanDefaults ReplaceObject(Guid arg0)
    {
      // Reloads the row for the key from the database; the name says replace, but it calls
      // ReloadObject.
      return (ListPlanDefaults)base.ReloadObject(arg0);
    }

    /// <summary>
    /// Wraps the single Guid into the object array that the base lookup takes, which fits the
    /// one-column primary key.
    /// </summary>
    public new ListPlanDefaults FindObject(Guid arg0)
    {
      return (ListPlanDefaults)FindObject(new object[] { arg0 });
    }

    /// <summary>
    /// Base Find already returns the typed list here, so no cast is needed, unlike the other
    /// lookups.
    /// </summary>
    public new IEntityObjectList<ListPlanDefaults> Find(Qualifier q)
    {
      return base.Find(q);
    }
    
    /// <summary>
    /// Builds the qualifier first, then takes the same path as the Qualifier overload above.
    /// </summary>
    public IEntityObjectList<ListPlanDefaults> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public IEntityObjectList<ListPlanDefaults> FetchEntityList(string sSPName, params object[] args)
    {
      // Runs the named stored procedure through the factory, passing args in the order given, and
      // casts the result to the typed list.
      return (IEntityObjectList<ListPlanDefaults>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ListPlanDefaults> FindAllObjects()
    {
      return (IEntityObjectList<ListPlanDefaults>)base.FindAllObjects();
    }
    
    public new IEntityObjectList<ListPlanDefaults> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context, so the returned rows replace the ones it already holds.
      return (IEntityObjectList<ListPlanDefaults>)this.Context.ReplaceEntityList(sSPName, args);
    }
    
    public new IEntityObjectList<ListPlanDefaults> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      // The limit is passed with the qualifier to the base query and caps how many objects come
      // back.
      return (IEntityObjectList<ListPlanDefaults>)base.FindWithLimit( limit, q );
    }
  }

}
