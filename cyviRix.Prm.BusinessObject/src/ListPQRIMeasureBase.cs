/*
 * Wraps one DataRow of a PQRI measure table as a typed entity object and adds defaults, typed
 * column access and relation navigation. For a newly created row, the constructor fills empty
 * columns with defaults under the context's per-table write lock. It then registers seven child
 * relation objects and two lookup relations with the base class. Scalar properties read and write
 * through GetRowValue and SetRowValue. The nullable wrappers, the lookup navigation properties and
 * IsDBNullValue take the read or write lock keyed by the table name themselves. GetProperty and
 * SetProperty dispatch on a column name string, so generic callers can read and write the same
 * columns while mapping DBNull to and from null.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// The attribute keeps this class out of code coverage reports.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListPQRIMeasureBase : EntityObject<ListPQRIMeasure>
  {
    /// <summary>
    /// The base constructor binds the row and context first, so Row, Context, emap and EntityMap
    /// are usable in the body below.
    /// </summary>
    public ListPQRIMeasureBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // Defaults are applied only when IsCreated holds. A row loaded from storage keeps whatever
      // DBNull columns it came with.
      if(this.IsCreated)
      {
        // The lock is keyed by this entity's table name. All nine check-and-fill steps therefore
        // run as one unit with respect to other code holding the same table lock.
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
        {
          // Each default fills a column only while it is DBNull, so a value a caller already put
          // into the row before construction survives. A new row without a key gets a fresh Guid
          // here.
          if(this.Row["PQRIMeasureUid"] == DBNull.Value) this.Row["PQRIMeasureUid"] = Guid.NewGuid();
          if(this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = false;
          // A new row with empty age columns ends up as AgeFrom 18 and AgeTo 75, with both IsMonth
          // flags false. Read through the getters, that gives an 18 to 75 range in the unit
          // selected by those flags.
          if(this.Row["AgeFrom"] == DBNull.Value) this.Row["AgeFrom"] = 18;
          if(this.Row["AgeFromIsMonth"] == DBNull.Value) this.Row["AgeFromIsMonth"] = false;
          if(this.Row["AgeTo"] == DBNull.Value) this.Row["AgeTo"] = 75;
          if(this.Row["AgeToIsMonth"] == DBNull.Value) this.Row["AgeToIsMonth"] = false;
          if(this.Row["RecurrenceInterval"] == DBNull.Value) this.Row["RecurrenceInterval"] = 0;
          // The timestamp is stored in UTC. The LastModifiedDate getter converts it back to local
          // time on read.
          if(this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
          if(this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = 1;
        });
      }
      // The same name string is used for the relation object, the AddRelation key and the entity
      // map lookup, so all three must stay in step when a relation is renamed. The two
      // System.Data.Rule arguments differ per relation: None/SetNull here, Cascade/Cascade for
      // denominators, numerators, gender and group links, None/None for history and visit
      // procedures.
      _ListEduFormPQRIMeasure = new ListEduFormRelation(this, "ListEduFormPQRIMeasure", Rule.None, Rule.SetNull);
      this.AddRelation<ListEduForm>("ListEduFormPQRIMeasure", base.EntityMap.GetRelationInfo("ListEduFormPQRIMeasure"), _ListEduFormPQRIMeasure);
      _PQRIDenominatorPQRIMeasure = new PQRIDenominatorRelation(this, "PQRIDenominatorPQRIMeasure", Rule.Cascade, Rule.Cascade);
      this.AddRelation<PQRIDenominator>("PQRIDenominatorPQRIMeasure", base.EntityMap.GetRelationInfo("PQRIDenominatorPQRIMeasure"), _PQRIDenominatorPQRIMeasure);
      _PQRIHistoryPQRIMeasure = new PQRIHistoryRelation(this, "PQRIHistoryPQRIMeasure", Rule.None, Rule.None);
      this.AddRelation<PQRIHistory>("PQRIHistoryPQRIMeasure", base.EntityMap.GetRelationInfo("PQRIHistoryPQRIMeasure"), _PQRIHistoryPQRIMeasure);
      _PQRINumeratorPQRIMeasure = new PQRINumeratorRelation(this, "PQRINumeratorPQRIMeasure", Rule.Cascade, Rule.Cascade);
      this.AddRelation<PQRINumerator>("PQRINumeratorPQRIMeasure", base.EntityMap.GetRelationInfo("PQRINumeratorPQRIMeasure"), _PQRINumeratorPQRIMeasure);
      _RelHMRuleGenderPQRIMeasure = new RelHMRuleGenderRelation(this, "RelHMRuleGenderPQRIMeasure", Rule.Cascade, Rule.Cascade);
      this.AddRelation<RelHMRuleGender>("RelHMRuleGenderPQRIMeasure", base.EntityMap.GetRelationInfo("RelHMRuleGenderPQRIMeasure"), _RelHMRuleGenderPQRIMeasure);
      _RelPQRIMeasurePQRIGroupPQRIMeasure = new RelPQRIMeasurePQRIGroupRelation(this, "RelPQRIMeasurePQRIGroupPQRIMeasure", Rule.Cascade, Rule.Cascade);
      this.AddRelation<RelPQRIMeasurePQRIGroup>("RelPQRIMeasurePQRIGroupPQRIMeasure", base.EntityMap.GetRelationInfo("RelPQRIMeasurePQRIGroupPQRIMeasure"), _RelPQRIMeasurePQRIGroupPQRIMeasure);
      _VisitProcedurePQRIMeasure = new VisitProcedureRelation(this, "VisitProcedurePQRIMeasure", Rule.None, Rule.None);
      this.AddRelation<VisitProcedure>("VisitProcedurePQRIMeasure", base.EntityMap.GetRelationInfo("VisitProcedurePQRIMeasure"), _VisitProcedurePQRIMeasure);
      // These two lookups are registered from map info alone, with no relation object kept in a
      // field. Their navigation properties further down resolve the related row by key instead.
      this.AddRelation("PQRIDiseaseGroup", base.EntityMap.GetRelationInfo("PQRIDiseaseGroup"));
      this.AddRelation("RecurTimeType", base.EntityMap.GetRelationInfo("RecurTimeType"));
    }
    
    /// <summary>
    /// Row key, filled with a new Guid by the constructor when the row is created empty.
    /// </summary>
    public virtual System.Guid PQRIMeasureUid
    {
      get
      {
        return GetRowValue<System.Guid>("PQRIMeasureUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("PQRIMeasureUid", value, true);
      }
    }

    public virtual string ExternalID
    {
      get
      {
        return GetRowValue<String>("ExternalID", false);
      }
      set
      {
        SetRowValue<String>("ExternalID", value, false);
      }
    }

    public virtual bool Inactive
    {
      get
      {
        return GetRowValue<System.Boolean>("Inactive", true);
      }
      set
      {
        SetRowValue<System.Boolean>("Inactive", value, true);
      }
    }

    public virtual string Name
    {
      get
      {
        return GetRowValue<String>("Name", true);
      }
      set
      {
        SetRowValue<String>("Name", value, true);
      }
    }

    public virtual string Notes
    {
      get
      {
        return GetRowValue<String>("Notes", false);
      }
      set
      {
        SetRowValue<String>("Notes", value, false);
      }
    }

    /// <summary>
    /// Plain int view of the column. Use AgeFromNull to tell an empty column from a stored value.
    /// </summary>
    public virtual int AgeFrom
    {
      get
      {
        return GetRowValue<System.Int32>("AgeFrom", false);
      }
      set
      {
        SetRowValue<System.Int32>("AgeFrom", value, false);
      }
    }

    /// <summary>
    /// The getter checks for DBNull under the read lock and returns null; otherwise it delegates to
    /// AgeFrom. The setter writes DBNull directly for null and otherwise goes through the AgeFrom
    /// setter, all inside the write lock. For example, setting null and then reading gives null,
    /// while reading AgeFrom is left to GetRowValue's handling of DBNull.
    /// </summary>
    public virtual int? AgeFromNull
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
        {
          var v = Row["AgeFrom"];
          if(v == DBNull.Value) 
          {
            return default(int?);
          }
          return AgeFrom;
        });
      }
      set
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
        {
          if(value == null) 
          {
            Row["AgeFrom"] = DBNull.Value;
            return;
          }
          AgeFrom = value.Value;
        });
      }
    }

    public virtual bool AgeFromIsMonth
    {
      get
      {
        return GetRowValue<System.Boolean>("AgeFromIsMonth", true);
      }
      set
      {
        SetRowValue<System.Boolean>("AgeFromIsMonth", value, true);
      }
    }

    public virtual int AgeTo
    {
      get
      {
        return GetRowValue<System.Int32>("AgeTo", false);
      }
      set
      {
        SetRowValue<System.Int32>("AgeTo", value, false);
      }
    }

    /// <summary>
    /// Same null-mapping pattern as AgeFromNull, applied to the AgeTo column.
    /// </summary>
    public virtual int? AgeToNull
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
        {
          var v = Row["AgeTo"];
          if(v == DBNull.Value) 
          {
            return default(int?);
          }
          return AgeTo;
        });
      }
      set
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
        {
          if(value == null) 
          {
            Row["AgeTo"] = DBNull.Value;
            return;
          }
          AgeTo = value.Value;
        });
      }
    }

    public virtual bool AgeToIsMonth
    {
      get
      {
        return GetRowValue<System.Boolean>("AgeToIsMonth", true);
      }
      set
      {
        SetRowValue<System.Boolean>("AgeToIsMonth", value, true);
      }
    }

    public virtual short RecurrenceInterval
    {
      get
      {
        return GetRowValue<System.Int16>("RecurrenceInterval", false);
      }
      set
      {
        SetRowValue<System.Int16>("RecurrenceInterval", value, false);
      }
    }

    /// <summary>
    /// Same null-mapping pattern for the short RecurrenceInterval column, which the constructor
    /// defaults to 0 on new rows.
    /// </summary>
    public virtual short? RecurrenceIntervalNull
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
        {
          var v = Row["RecurrenceInterval"];
          if(v == DBNull.Value) 
          {
            return default(short?);
          }
          return RecurrenceInterval;
        });
      }
      set
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
        {
          if(value == null) 
          {
            Row["RecurrenceInterval"] = DBNull.Value;
            return;
          }
          RecurrenceInterval = value.Value;
        });
      }
    }

    /// <summary>
    /// Foreign key read by the PQRIDiseaseGroup navigation properties. Setting it through
    /// SetProperty with null stores Guid.Empty rather than DBNull.
    /// </summary>
    public virtual System.Guid PQRIDiseaseGroupUid
    {
      get
      {
        return GetRowValue<System.Guid>("PQRIDiseaseGroupUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("PQRIDiseaseGroupUid", value, false);
      }
    }

    /// <summary>
    /// Foreign key behind RecurTimeType. It matches the related object's TimeTypeUid column, as the
    /// navigation setters below show.
    /// </summary>
    public virtual System.Guid RecurTimeTypeUid
    {
      get
      {
        return GetRowValue<System.Guid>("RecurTimeTypeUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("RecurTimeTypeUid", value, false);
      }
    }

    /// <summary>
    /// The setter stores the DateTime carried by the NeoDate rather than the NeoDate itself, while
    /// the getter asks GetRowValue for a NeoDate.
    /// </summary>
    public virtual NeoDate EffectiveDate
    {
      get
      {
        return GetRowValue<NeoDate>("EffectiveDate", false);
      }
      set
      {
        SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false);
      }
    }

    public virtual NeoDate ExpirationDate
    {
      get
      {
        return GetRowValue<NeoDate>("ExpirationDate", false);
      }
      set
      {
        SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false);
      }
    }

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
    /// The row holds UTC and the getter returns local time. DateTime.MinValue is passed through
    /// unconverted in both directions, so it survives a round trip as the same sentinel. For
    /// example, a stored 12:00 UTC reads as 14:00 on a machine at UTC+2.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        var v = GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (v != System.DateTime.MinValue)
          return  v.ToLocalTime();
        else
          return v;
      }
      set
      {
        // Converting MinValue with ToUniversalTime could shift it below the range on a machine
        // ahead of UTC, so it is written as is.
        var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", (v == System.DateTime.MinValue) ? v : v.ToUniversalTime(), true);
      }
    }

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
    /// Only the key read happens under the read lock; GetRelatedObject is called after the lock is
    /// released. A DBNull key yields null without a lookup.
    /// </summary>
    public virtual ListPQRIDiseaseGroup PQRIDiseaseGroup
    {
      get
      {
        var v = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["PQRIDiseaseGroupUid"]);
        if(v != DBNull.Value)
        {
          return (ListPQRIDiseaseGroup)GetRelatedObject("ListPQRIDiseaseGroup", v);
        }
        return null;
      }
      set
      {
        // The local column name and the related key name are the same here, so both arguments are
        // PQRIDiseaseGroupUid.
        SetRelatedObject(value, "PQRIDiseaseGroupUid", "PQRIDiseaseGroupUid");
      }
    }
    
    /// <summary>
    /// Unlike PQRIDiseaseGroup, the whole lookup runs inside the read lock. It goes through the
    /// context's table load with LoadRules.Preferred instead of the registered relation.
    /// </summary>
    public virtual ListPQRIDiseaseGroup PQRIDiseaseGroupPreferred
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
        {
          var v = Row["PQRIDiseaseGroupUid"];
          if(v != DBNull.Value)
          {
            return this.Context.GetObjectFromTable<ListPQRIDiseaseGroup>(v, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "PQRIDiseaseGroupUid", "PQRIDiseaseGroupUid");
      }
    }

    /// <summary>
    /// Same shape as PQRIDiseaseGroup: the key is read under the lock and resolved through
    /// GetRelatedObject afterwards, with null for a DBNull key.
    /// </summary>
    public virtual ListTimeType RecurTimeType
    {
      get
      {
        var v = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["RecurTimeTypeUid"]);
        if(v != DBNull.Value)
        {
          return (ListTimeType)GetRelatedObject("ListTimeType", v);
        }
        return null;
      }
      set
      {
        // Here the local column and the related object's key column have different names, so the
        // pair passed is RecurTimeTypeUid and TimeTypeUid.
        SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid");
      }
    }
    
    /// <summary>
    /// Preferred-load variant of RecurTimeType, performing the whole lookup inside the read lock.
    /// </summary>
    public virtual ListTimeType RecurTimeTypePreferred
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
        {
          var v = Row["RecurTimeTypeUid"];
          if(v != DBNull.Value)
          {
            return this.Context.GetObjectFromTable<ListTimeType>(v, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid");
      }
    }

    /// <summary>
    /// Relation fields are readonly and assigned once in the constructor, so the getters below
    /// always return the same instance for this entity.
    /// </summary>
    private readonly ListEduFormRelation _ListEduFormPQRIMeasure;
    public ListEduFormRelation ListEduFormPQRIMeasure
    {
      get
      {
        return _ListEduFormPQRIMeasure;
      }
    }
    
    private readonly PQRIDenominatorRelation _PQRIDenominatorPQRIMeasure;
    public PQRIDenominatorRelation PQRIDenominatorPQRIMeasure
    {
      get
      {
        return _PQRIDenominatorPQRIMeasure;
      }
    }
    
    private readonly PQRIHistoryRelation _PQRIHistoryPQRIMeasure;
    public PQRIHistoryRelation PQRIHistoryPQRIMeasure
    {
      get
      {
        return _PQRIHistoryPQRIMeasure;
      }
    }
    
    private readonly PQRINumeratorRelation _PQRINumeratorPQRIMeasure;
    public PQRINumeratorRelation PQRINumeratorPQRIMeasure
    {
      get
      {
        return _PQRINumeratorPQRIMeasure;
      }
    }
    
    private readonly RelHMRuleGenderRelation _RelHMRuleGenderPQRIMeasure;
    public RelHMRuleGenderRelation RelHMRuleGenderPQRIMeasure
    {
      get
      {
        return _RelHMRuleGenderPQRIMeasure;
      }
    }
    
    private readonly RelPQRIMeasurePQRIGroupRelation _RelPQRIMeasurePQRIGroupPQRIMeasure;
    public RelPQRIMeasurePQRIGroupRelation RelPQRIMeasurePQRIGroupPQRIMeasure
    {
      get
      {
        return _RelPQRIMeasurePQRIGroupPQRIMeasure;
      }
    }
    
    private readonly VisitProcedureRelation _VisitProcedurePQRIMeasure;
    public VisitProcedureRelation VisitProcedurePQRIMeasure
    {
      get
      {
        return _VisitProcedurePQRIMeasure;
      }
    }

    /// <summary>
    /// Checks the raw column under the read lock. Any name not listed, including the navigation
    /// names, returns false rather than falling through to the base class.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
      {
        switch (propName)
        {
          case "PQRIMeasureUid":
            return Row["PQRIMeasureUid"] == DBNull.Value;
          case "ExternalID":
            return Row["ExternalID"] == DBNull.Value;
          case "Inactive":
            return Row["Inactive"] == DBNull.Value;
          case "Name":
            return Row["Name"] == DBNull.Value;
          case "Notes":
            return Row["Notes"] == DBNull.Value;
          case "AgeFrom":
            return Row["AgeFrom"] == DBNull.Value;
          case "AgeFromIsMonth":
            return Row["AgeFromIsMonth"] == DBNull.Value;
          case "AgeTo":
            return Row["AgeTo"] == DBNull.Value;
          case "AgeToIsMonth":
            return Row["AgeToIsMonth"] == DBNull.Value;
          case "RecurrenceInterval":
            return Row["RecurrenceInterval"] == DBNull.Value;
          case "PQRIDiseaseGroupUid":
            return Row["PQRIDiseaseGroupUid"] == DBNull.Value;
          case "RecurTimeTypeUid":
            return Row["RecurTimeTypeUid"] == DBNull.Value;
          case "EffectiveDate":
            return Row["EffectiveDate"] == DBNull.Value;
          case "ExpirationDate":
            return Row["ExpirationDate"] == DBNull.Value;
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
    /// True only when these six columns are non-DBNull. Columns such as AgeFrom, AgeTo, Notes and
    /// LastModifiedDate may stay empty. This getter reads the row without taking the table lock.
    /// </summary>
    public override bool IsComplete
    {
      get 
      {
        return
          Row["PQRIMeasureUid"] != DBNull.Value &&
          Row["Inactive"] != DBNull.Value &&
          Row["Name"] != DBNull.Value &&
          Row["AgeFromIsMonth"] != DBNull.Value &&
          Row["AgeToIsMonth"] != DBNull.Value &&
          Row["UserDefined"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Nullable columns return null when the row holds DBNull; otherwise they return the typed
    /// property value, boxed. The four Guid columns skip that check and return whatever their typed
    /// getter gives. Navigation names return the related object, and unknown names go to the base
    /// class.
    /// </summary>
    public override object GetProperty(string propName)
    {
          switch (propName)
          {
            case "PQRIMeasureUid":
              return PQRIMeasureUid;
            case "ExternalID":
              if(Row["ExternalID"] == DBNull.Value) return null;
              return ExternalID;
            case "Inactive":
              if(Row["Inactive"] == DBNull.Value) return null;
              return Inactive;
            case "Name":
              if(Row["Name"] == DBNull.Value) return null;
              return Name;
            case "Notes":
              if(Row["Notes"] == DBNull.Value) return null;
              return Notes;
            case "AgeFrom":
              if(Row["AgeFrom"] == DBNull.Value) return null;
              return AgeFrom;
            case "AgeFromIsMonth":
              if(Row["AgeFromIsMonth"] == DBNull.Value) return null;
              return AgeFromIsMonth;
            case "AgeTo":
              if(Row["AgeTo"] == DBNull.Value) return null;
              return AgeTo;
            case "AgeToIsMonth":
              if(Row["AgeToIsMonth"] == DBNull.Value) return null;
              return AgeToIsMonth;
            case "RecurrenceInterval":
              if(Row["RecurrenceInterval"] == DBNull.Value) return null;
              return RecurrenceInterval;
            case "PQRIDiseaseGroupUid":
              return PQRIDiseaseGroupUid;
            case "RecurTimeTypeUid":
              return RecurTimeTypeUid;
            case "EffectiveDate":
              if(Row["EffectiveDate"] == DBNull.Value) return null;
              // Returns the NeoDate built by the getter, not the raw DateTime stored in the row.
              return EffectiveDate;
            case "ExpirationDate":
              if(Row["ExpirationDate"] == DBNull.Value) return null;
              return ExpirationDate;
            case "LastModifiedByUid":
              return LastModifiedByUid;
            case "LastModifiedDate":
              if(Row["LastModifiedDate"] == DBNull.Value) return null;
              // Goes through the property, so the caller receives local time, not the stored UTC
              // value.
              return LastModifiedDate;
            case "UserDefined":
              if(Row["UserDefined"] == DBNull.Value) return null;
              return UserDefined;
            case "PQRIDiseaseGroup":
              return PQRIDiseaseGroup;
            case "RecurTimeType":
              return RecurTimeType;
            default:
              return base.GetProperty(propName);
          }
    }
    
    /// <summary>
    /// For most columns, null writes DBNull directly under the table write lock and skips the typed
    /// setter. Other values are converted with Convert.ChangeType, so a string "30" for AgeTo
    /// becomes 30, while a non-numeric string throws.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
          switch (propName)
          {
            case "PQRIMeasureUid":
              // Null becomes Guid.Empty here, so this key cannot be cleared to DBNull through
              // SetProperty. Convert.ChangeType cannot turn a string into a Guid, so the value
              // must already be a Guid.
              PQRIMeasureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
              break;
            case "ExternalID":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                break;
              }
              ExternalID = (String)Convert.ChangeType(value, typeof(String));
              break;
            case "Inactive":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Inactive"] = DBNull.Value);
                break;
              }
              Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
              break;
            case "Name":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Name"] = DBNull.Value);
                break;
              }
              Name = (String)Convert.ChangeType(value, typeof(String));
              break;
            case "Notes":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Notes"] = DBNull.Value);
                break;
              }
              Notes = (String)Convert.ChangeType(value, typeof(String));
              break;
            case "AgeFrom":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["AgeFrom"] = DBNull.Value);
                break;
              }
              AgeFrom = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
              break;
            case "AgeFromIsMonth":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["AgeFromIsMonth"] = DBNull.Value);
                break;
              }
              AgeFromIsMonth = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
              break;
            case "AgeTo":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["AgeTo"] = DBNull.Value);
                break;
              }
              AgeTo = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
              break;
            case "AgeToIsMonth":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["AgeToIsMonth"] = DBNull.Value);
                break;
              }
              AgeToIsMonth = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
              break;
            case "RecurrenceInterval":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["RecurrenceInterval"] = DBNull.Value);
                break;
              }
              RecurrenceInterval = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
              break;
            // Same Guid.Empty handling applies to both foreign keys. Clearing a lookup this way
            // stores an empty Guid, not DBNull, so the navigation getters still attempt a lookup.
            case "PQRIDiseaseGroupUid":
              PQRIDiseaseGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
              break;
            case "RecurTimeTypeUid":
              RecurTimeTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
              break;
            case "EffectiveDate":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
                break;
              }
              // The raw value is handed to the NeoDate constructor, and the property setter then
              // stores its DateTime.
              EffectiveDate = new NeoDate(value);
              break;
            case "ExpirationDate":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
                break;
              }
              ExpirationDate = new NeoDate(value);
              break;
            case "LastModifiedByUid":
              // Same Guid.Empty mapping as the other Guid columns.
              LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
              break;
            case "LastModifiedDate":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                break;
              }
              // Goes through the property setter, so the value is converted to UTC before storage.
              // Only the null path bypasses it.
              LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
              break;
            case "UserDefined":
              if(value == null) 
              {
                Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                break;
              }
              // The value is converted to Int16, so an int such as 1 is accepted but a value
              // outside the Int16 range makes Convert.ChangeType throw.
              UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
              break;
            default:
              // Names not handled here, including the two navigation names, are passed to the base
              // class.
              base.SetProperty(propName, value);
              break;
          }
    }
    
  }
}
