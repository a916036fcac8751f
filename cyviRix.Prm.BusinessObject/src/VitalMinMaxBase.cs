/*
 * Wraps one DataRow as a VitalMinMax entity, giving typed read and write access to its columns
 * through the object context's per-table read and write locks. On a newly created row, the
 * constructor fills defaults for five columns, then registers one relation object and two relation
 * lookups that all go through ObservationItemUid or the relation infos of emap. Each nullable
 * column has a plain typed property and a "Null" twin that turns DBNull into C# null and back.
 * LastModifiedDate is stored in UTC and returned in local time. GetProperty, SetProperty and
 * IsDBNullValue provide access by name: they map DBNull to null and convert incoming values with
 * Convert.ChangeType.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides the base implementation for querying and updating a VitalMinMax object.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class VitalMinMaxBase : EntityObject<VitalMinMax>
  {

    #region constructors
    /// <summary>
    /// Initializes and populates a new instance of the VitalMinMax class.
    /// </summary>
    /// <param name="aRow">Provides a strongly-typed DataRow containing information about the entity object.</param>
    /// <param name="aContext">Identifies the object context in which the entity object is loaded.</param>
    public VitalMinMaxBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      // Defaults are applied only when IsCreated is set, so a row loaded with DBNull in these
      // columns keeps DBNull. Each default also replaces only DBNull, so a value already placed in
      // the row wins.
      if(IsCreated)
      {
        // All five checks and writes run inside one write lock on the table name, so no reader
        // sees the row with only some defaults filled.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if( Row["AgeFromInMonths"]	== System.DBNull.Value	)
          {
            // Starting defaults: AgeFromInMonths 0, AgeFromIsYear true, AgeToInMonths 1440,
            // AgeToIsYear true, UserDefined 1.
            Row["AgeFromInMonths"]	= 0			;
          }
          if( Row["AgeFromIsYear"]	== System.DBNull.Value	)
          {
            Row["AgeFromIsYear"]	= true			;
          }
          if( Row["AgeToInMonths"]	== System.DBNull.Value	)
          {
            Row["AgeToInMonths"]	= 1440			;
          }
          if( Row["AgeToIsYear"]	== System.DBNull.Value	)
          {
            Row["AgeToIsYear"]	= true			;
          }
          if( Row["UserDefined"]	== System.DBNull.Value	)
          {
            Row["UserDefined"]	= 1			;
          }
        });
            
      }
      // The relation object is built before AddRelation because it is passed into that call. It is
      // kept in the readonly field that RelHMRuleGenderVitalMinMax returns. Both rule arguments
      // are Rule.Cascade.
      _RelHMRuleGenderVitalMinMax	= new RelHMRuleGenderRelation(this, "RelHMRuleGenderVitalMinMax", Rule.Cascade, Rule.Cascade);
      AddRelation<RelHMRuleGender>("RelHMRuleGenderVitalMinMax", emap.GetRelationInfo("RelHMRuleGenderVitalMinMax"), _RelHMRuleGenderVitalMinMax);
      
      // These two relations are looked up by name in emap. Their getters further down both read
      // the same ObservationItemUid column.
      AddRelation("ObservationItem", emap.GetRelationInfo("ObservationItem"));
      AddRelation("ViewObservationItem", emap.GetRelationInfo("ViewObservationItem"));
      
    }
    #endregion

    #region public properties
    public virtual Guid VitalMinMaxUid
    {
      get	{ return GetRowValue<Guid>		("VitalMinMaxUid", false);	}
      set	{ SetRowValue			("VitalMinMaxUid", value, true);	}
    }
    		
    public virtual Guid ObservationItemUid
    {
      get	{ return GetRowValue<Guid>		("ObservationItemUid", false);	}
      set	{ SetRowValue			("ObservationItemUid", value, true);	}
    }
    		
    public virtual int AgeFromInMonths
    {
      get	{ return GetRowValue<int>		("AgeFromInMonths", false);	}
      set	{ SetRowValue			("AgeFromInMonths", value, false);	}
    }
    /// <summary>
    /// The getter reads the raw cell under a read lock and returns null for DBNull; otherwise it
    /// delegates to AgeFromInMonths. The setter writes DBNull directly for null; otherwise it calls
    /// the typed setter from inside the write lock. The other "Null" twins below follow the same
    /// pattern.
    /// </summary>
    public virtual int? AgeFromInMonthsNull
    {
      get	{ 
                  return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                  {
                    object val;
                    val = Row["AgeFromInMonths"];
                    if (val == DBNull.Value) return null;
                    return AgeFromInMonths;
                  });
                }
      set 
                {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    if (value == null)
                      Row["AgeFromInMonths"] = DBNull.Value;
                    else
                      AgeFromInMonths = (int)value;
                  });
                }
    }
    		
    public virtual bool AgeFromIsYear
    {
      get	{ return GetRowValue<bool>		("AgeFromIsYear", true);	}
      set	{ SetRowValue			("AgeFromIsYear", value, true);	}
    }
    		
    public virtual int AgeToInMonths
    {
      get	{ return GetRowValue<int>		("AgeToInMonths", false);	}
      set	{ SetRowValue			("AgeToInMonths", value, false);	}
    }
    /// <summary>
    /// Same pattern as AgeFromInMonthsNull, for the AgeToInMonths column.
    /// </summary>
    public virtual int? AgeToInMonthsNull
    {
      get	{ 
                  return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                  {
                    object val;
                    val = Row["AgeToInMonths"];
                    if (val == DBNull.Value) return null;
                    return AgeToInMonths;
                  });
                }
      set 
                {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    if (value == null)
                      Row["AgeToInMonths"] = DBNull.Value;
                    else
                      AgeToInMonths = (int)value;
                  });
                }
    }
    		
    public virtual bool AgeToIsYear
    {
      get	{ return GetRowValue<bool>		("AgeToIsYear", true);	}
      set	{ SetRowValue			("AgeToIsYear", value, true);	}
    }
    		
    public virtual decimal Min1
    {
      get	{ return GetRowValue<decimal>		("Min1", false);	}
      set	{ SetRowValue			("Min1", value, false);	}
    }
    /// <summary>
    /// The four Min/Max twins work alike, using decimal? over their own columns; for example,
    /// setting Min1Null to null leaves Min1's cell as DBNull.
    /// </summary>
    public virtual decimal? Min1Null
    {
      get	{ 
                  return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                  {
                    object val;
                    val = Row["Min1"];
                    if (val == DBNull.Value) return null;
                    return Min1;
                  });
                }
      set 
                {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    if (value == null)
                      Row["Min1"] = DBNull.Value;
                    else
                      Min1 = (decimal)value;
                  });
                }
    }
    		
    public virtual decimal Max1
    {
      get	{ return GetRowValue<decimal>		("Max1", false);	}
      set	{ SetRowValue			("Max1", value, false);	}
    }
    public virtual decimal? Max1Null
    {
      get	{ 
                  return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                  {
                    object val;
                    val = Row["Max1"];
                    if (val == DBNull.Value) return null;
                    return Max1;
                  });
                }
      set 
                {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    if (value == null)
                      Row["Max1"] = DBNull.Value;
                    else
                      Max1 = (decimal)value;
                  });
                }
    }
    		
    public virtual decimal Min2
    {
      get	{ return GetRowValue<decimal>		("Min2", false);	}
      set	{ SetRowValue			("Min2", value, false);	}
    }
    public virtual decimal? Min2Null
    {
      get	{ 
                  return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                  {
                    object val;
                    val = Row["Min2"];
                    if (val == DBNull.Value) return null;
                    return Min2;
                  });
                }
      set 
                {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    if (value == null)
                      Row["Min2"] = DBNull.Value;
                    else
                      Min2 = (decimal)value;
                  });
                }
    }
    		
    public virtual decimal Max2
    {
      get	{ return GetRowValue<decimal>		("Max2", false);	}
      set	{ SetRowValue			("Max2", value, false);	}
    }
    public virtual decimal? Max2Null
    {
      get	{ 
                  return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                  {
                    object val;
                    val = Row["Max2"];
                    if (val == DBNull.Value) return null;
                    return Max2;
                  });
                }
      set 
                {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    if (value == null)
                      Row["Max2"] = DBNull.Value;
                    else
                      Max2 = (decimal)value;
                  });
                }
    }
    		
    public virtual short UserDefined
    {
      get	{ return GetRowValue<short>		("UserDefined", false);	}
      set	{ SetRowValue			("UserDefined", value, false);	}
    }
    /// <summary>
    /// Here the value type is short; a non-null value is stored through the UserDefined setter.
    /// </summary>
    public virtual short? UserDefinedNull
    {
      get	{ 
                  return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                  {
                    object val;
                    val = Row["UserDefined"];
                    if (val == DBNull.Value) return null;
                    return UserDefined;
                  });
                }
      set 
                {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    if (value == null)
                      Row["UserDefined"] = DBNull.Value;
                    else
                      UserDefined = (short)value;
                  });
                }
    }
    		
    public virtual Guid LastModifiedByUid
    {
      get	{ return GetRowValue<Guid>		("LastModifiedByUid", false);	}
      set	{ SetRowValue			("LastModifiedByUid", value, false);	}
    }
    		
    public virtual DateTime LastModifiedDate
    {
      // DateTime.MinValue passes through unconverted in both directions, so an unset date is not
      // shifted by the local offset. For example, at an offset of +02:00, setting 14:00 local
      // stores 12:00 and reading it back gives 14:00.
      get	{ DateTime rtn = GetRowValue<DateTime>		("LastModifiedDate", true);
                    return rtn == DateTime.MinValue ? rtn : rtn.ToLocalTime();
                  }
      set 
                  { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
                  }
    }
    

    /// <summary>
    /// Only the foreign key read is held under the read lock; GetRelatedObject runs after the lock
    /// is released. A DBNull key gives null without any lookup.
    /// </summary>
    public virtual ListObservationItem ObservationItem
    {
      get
      {
        object foreignKey  = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                  { return Row["ObservationItemUid"]; });
        return  foreignKey != DBNull.Value ? (ListObservationItem)GetRelatedObject("ListObservationItem", foreignKey) : null;
      }
      set
      {
        // Assigning an object goes through SetRelatedObject with ObservationItemUid as both the
        // local and the related key column.
        SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }
  
    /// <summary>
    /// Unlike ObservationItem, this reads the key and loads the object from the context within one
    /// read lock, asking GetObjectFromTable with LoadRules.Preferred.
    /// </summary>
    public virtual ListObservationItem ObservationItemPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          ListObservationItem rtn;
          object foreignKey = Row["ObservationItemUid"];
          if (foreignKey != DBNull.Value)
          {
            rtn = Context.GetObjectFromTable<ListObservationItem>(foreignKey,
              ObjectContext.LoadRules.Preferred |
              ObjectContext.LoadRules.Preferred |
              ObjectContext.LoadRules.Preferred);
          }
          else
            rtn = null;
          return rtn;
        });
      }
      set
      {
        SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }
  		  

    /// <summary>
    /// Reads the same ObservationItemUid key as ObservationItem but resolves it through the
    /// "ViewObservationItem" relation. Its setter writes that same column, so setting either
    /// property changes the other's result.
    /// </summary>
    public virtual ViewObservationItem ViewObservationItem
    {
      get
      {
        object foreignKey  = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                  { return Row["ObservationItemUid"]; });
        return  foreignKey != DBNull.Value ? (ViewObservationItem)GetRelatedObject("ViewObservationItem", foreignKey) : null;
      }
      set
      {
        SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }
  
    /// <summary>
    /// Same flow as ObservationItemPreferred, but returns a ViewObservationItem for the shared key.
    /// </summary>
    public virtual ViewObservationItem ViewObservationItemPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          ViewObservationItem rtn;
          object foreignKey = Row["ObservationItemUid"];
          if (foreignKey != DBNull.Value)
          {
            rtn = Context.GetObjectFromTable<ViewObservationItem>(foreignKey,
              ObjectContext.LoadRules.Preferred |
              ObjectContext.LoadRules.Preferred |
              ObjectContext.LoadRules.Preferred);
          }
          else
            rtn = null;
          return rtn;
        });
      }
      set
      {
        SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }
  		  
    readonly RelHMRuleGenderRelation		_RelHMRuleGenderVitalMinMax;
    public RelHMRuleGenderRelation	RelHMRuleGenderVitalMinMax	
    { 
      get
      {
        return _RelHMRuleGenderVitalMinMax;
      }
    }
    		
    #endregion
    #region public methods
    /// <summary>
    /// Names not listed, including relation names and unknown names, return false rather than
    /// throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch (propName)
        {
          case "VitalMinMaxUid": return Row["VitalMinMaxUid"] == DBNull.Value;
          case "ObservationItemUid": return Row["ObservationItemUid"] == DBNull.Value;
          case "AgeFromInMonths": return Row["AgeFromInMonths"] == DBNull.Value;
          case "AgeFromIsYear": return Row["AgeFromIsYear"] == DBNull.Value;
          case "AgeToInMonths": return Row["AgeToInMonths"] == DBNull.Value;
          case "AgeToIsYear": return Row["AgeToIsYear"] == DBNull.Value;
          case "Min1": return Row["Min1"] == DBNull.Value;
          case "Max1": return Row["Max1"] == DBNull.Value;
          case "Min2": return Row["Min2"] == DBNull.Value;
          case "Max2": return Row["Max2"] == DBNull.Value;
          case "UserDefined": return Row["UserDefined"] == DBNull.Value;
          case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
          default: return false;
        }
      });
    }   
  
    /// <summary>Returns true if all required values are non-null.</summary>
    public override bool IsComplete
    {
      get	
      {
        // Only these four columns must be non-DBNull. The age months, Min/Max values, UserDefined
        // and both LastModified columns may be DBNull on a complete row. On a created row the
        // constructor has already defaulted both IsYear flags.
        return Row["VitalMinMaxUid"] != DBNull.Value
              && Row["ObservationItemUid"] != DBNull.Value
              && Row["AgeFromIsYear"] != DBNull.Value
              && Row["AgeToIsYear"] != DBNull.Value;
      }
    }
  
    /// <summary>
    /// Nullable columns return null for DBNull and the boxed typed value otherwise. The three Guid
    /// columns go straight through their typed getters, and LastModifiedDate comes back in local
    /// time. Names not listed here go to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "VitalMinMaxUid":	 return	VitalMinMaxUid; 
        case "ObservationItemUid":	 return	ObservationItemUid; 
        case "AgeFromInMonths":	 return Row["AgeFromInMonths"] == DBNull.Value ? null :	(object)AgeFromInMonths; 
        case "AgeFromIsYear":	 return Row["AgeFromIsYear"] == DBNull.Value ? null :	(object)AgeFromIsYear; 
        case "AgeToInMonths":	 return Row["AgeToInMonths"] == DBNull.Value ? null :	(object)AgeToInMonths; 
        case "AgeToIsYear":	 return Row["AgeToIsYear"] == DBNull.Value ? null :	(object)AgeToIsYear; 
        case "Min1":	 return Row["Min1"] == DBNull.Value ? null :	(object)Min1; 
        case "Max1":	 return Row["Max1"] == DBNull.Value ? null :	(object)Max1; 
        case "Min2":	 return Row["Min2"] == DBNull.Value ? null :	(object)Min2; 
        case "Max2":	 return Row["Max2"] == DBNull.Value ? null :	(object)Max2; 
        case "UserDefined":	 return Row["UserDefined"] == DBNull.Value ? null :	(object)UserDefined; 
        case "LastModifiedByUid":	 return	LastModifiedByUid; 
        case "LastModifiedDate":	 return Row["LastModifiedDate"] == DBNull.Value ? null :	(object)LastModifiedDate; 
        case "ObservationItem":	 return	ObservationItem; 
        case "ViewObservationItem":	 return	ViewObservationItem; 
        default:	 return base.GetProperty(propName);
      }	
    }
  
    /// <summary>
    /// A null value stores DBNull under the write lock for every column except the three Guid ones,
    /// which store Guid.Empty instead. Any other value is converted with Convert.ChangeType and
    /// then goes through the typed setter. For example, the string "12" for AgeFromInMonths stores
    /// 12, while 70000 for UserDefined throws OverflowException because it does not fit in a short.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "VitalMinMaxUid": VitalMinMaxUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
        case "ObservationItemUid": ObservationItemUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
        case "AgeFromInMonths": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["AgeFromInMonths"] = DBNull.Value; });
          else
            AgeFromInMonths = (int)Convert.ChangeType(value, typeof(int)); 
          break;
        case "AgeFromIsYear": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["AgeFromIsYear"] = DBNull.Value; });
          else
            AgeFromIsYear = (bool)Convert.ChangeType(value, typeof(bool)); 
          break;
        case "AgeToInMonths": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["AgeToInMonths"] = DBNull.Value; });
          else
            AgeToInMonths = (int)Convert.ChangeType(value, typeof(int)); 
          break;
        case "AgeToIsYear": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["AgeToIsYear"] = DBNull.Value; });
          else
            AgeToIsYear = (bool)Convert.ChangeType(value, typeof(bool)); 
          break;
        case "Min1": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["Min1"] = DBNull.Value; });
          else
            Min1 = (decimal)Convert.ChangeType(value, typeof(decimal)); 
          break;
        case "Max1": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["Max1"] = DBNull.Value; });
          else
            Max1 = (decimal)Convert.ChangeType(value, typeof(decimal)); 
          break;
        case "Min2": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["Min2"] = DBNull.Value; });
          else
            Min2 = (decimal)Convert.ChangeType(value, typeof(decimal)); 
          break;
        case "Max2": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["Max2"] = DBNull.Value; });
          else
            Max2 = (decimal)Convert.ChangeType(value, typeof(decimal)); 
          break;
        case "UserDefined": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["UserDefined"] = DBNull.Value; });
          else
            UserDefined = (short)Convert.ChangeType(value, typeof(short)); 
          break;
        case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
        // A non-null value reaches the LastModifiedDate setter, so it is converted to UTC before
        // being stored, just like a direct assignment.
        case "LastModifiedDate": 
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            { return Row["LastModifiedDate"] = DBNull.Value; });
          else
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
          break;
        // Names not handled here, including relation names such as ObservationItem, fall through
        // to the base class.
        default: base.SetProperty(propName, value); break;
      }
    }


    #endregion

  }
}
