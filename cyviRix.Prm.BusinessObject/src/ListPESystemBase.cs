/*
 * Presents one ListPESystem row as typed properties over a DataRow, with reads and writes going
 * through the context's per-table EntityObjectLock. The constructor fills defaults into a newly
 * created row and then registers three child relations, whose names must match the ones the entity
 * map knows. LastModifiedDate is stored in UTC and converted to local time on read. GetProperty
 * and SetProperty give name-based access: they turn DBNull into null, and null back into DBNull or
 * Guid.Empty.
 */
namespace cyviRix.Prm.BusinessObject
{
  using cyviRix.Prm.BusinessObject;
  using System;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  [ExcludeFromCodeCoverage]
  public class ListPESystemBase : EntityObject<ListPESystem>  
  {
    public ListPESystemBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
    {
      // Defaults apply only to new rows, and only where the caller left a column DBNull, so values
      // already set survive.
      if (IsCreated)
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
        {
          // Ensure callers initialize a value for the PK fields
          if(this.Row["PESystemUid"] == DBNull.Value) this.Row["PESystemUid"] = Guid.NewGuid();
          if(this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = false;
          if(this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = (System.Int16) ((System.Int16) 1);
          // The stored value is UTC, which matches the getter converting to local time when read.
          if(this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
        });
      }

      // Each relation object is created before it is registered; the rules given here cascade
      // deletes to CppPEDescription and RelPETemplateSystem but not to VisitPE.
      _CppPEDescriptionPESystem = new CppPEDescriptionRelation(this, "CppPEDescriptionPESystem", Rule.None, Rule.Cascade);
      this.AddRelation("CppPEDescriptionPESystem", this.EntityMap.GetRelationInfo("CppPEDescriptionPESystem"), _CppPEDescriptionPESystem);
      _RelPETemplateSystemPESystem = new RelPETemplateSystemRelation(this, "RelPETemplateSystemPESystem", Rule.None, Rule.Cascade);
      this.AddRelation("RelPETemplateSystemPESystem", this.EntityMap.GetRelationInfo("RelPETemplateSystemPESystem"), _RelPETemplateSystemPESystem);
      _VisitPEPESystem = new VisitPERelation(this, "VisitPEPESystem", Rule.None, Rule.None);
      this.AddRelation("VisitPEPESystem", this.EntityMap.GetRelationInfo("VisitPEPESystem"), _VisitPEPESystem);
    }

    public virtual System.Guid PESystemUid
    {
      get { return GetRowValue<System.Guid>("PESystemUid", false); } 
      set { SetRowValue<System.Guid>("PESystemUid", value, true ); } 
    }

    public virtual string ExternalID
    {
      get { return GetRowValue<System.String>("ExternalID", false); } 
      set { SetRowValue<System.String>("ExternalID", value, false ); } 
    }

    public virtual bool Inactive
    {
      get { return GetRowValue<System.Boolean>("Inactive", true); } 
      set { SetRowValue<System.Boolean>("Inactive", value, true ); } 
    }

    public virtual string Name
    {
      get { return GetRowValue<System.String>("Name", true); } 
      set { SetRowValue<System.String>("Name", value, true ); } 
    }

    public virtual System.Int16 UserDefined
    {
      get { return GetRowValue<System.Int16>("UserDefined", true); } 
      set { SetRowValue<System.Int16>("UserDefined", value, true ); } 
    }

    public virtual string Notes
    {
      get { return GetRowValue<System.String>("Notes", false); } 
      set { SetRowValue<System.String>("Notes", value, false ); } 
    }

    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } 
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false ); } 
    }

    public virtual DateTime LastModifiedDate
    {
      // DateTime.MinValue is returned unconverted, so an unset value is not shifted by the
      // time-zone offset.
      get { DateTime result = GetRowValue<DateTime>("LastModifiedDate", true); return (result == DateTime.MinValue) ? result : result.ToLocalTime(); } 
      // A local 10:00 in a UTC+2 zone is stored as 08:00; MinValue is stored as is.
      set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true ); } 
    }

    // Relations
    private readonly CppPEDescriptionRelation _CppPEDescriptionPESystem;
    public CppPEDescriptionRelation CppPEDescriptionPESystem
    {
      get{ return _CppPEDescriptionPESystem; }
    }
    private readonly RelPETemplateSystemRelation _RelPETemplateSystemPESystem;
    public RelPETemplateSystemRelation RelPETemplateSystemPESystem
    {
      get{ return _RelPETemplateSystemPESystem; }
    }
    private readonly VisitPERelation _VisitPEPESystem;
    public VisitPERelation VisitPEPESystem
    {
      get{ return _VisitPEPESystem; }
    }
    
    public override bool IsDBNullValue(string propName)
    {
      // The check runs under the table's read lock; a name not listed returns false instead of
      // throwing.
      return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
      {
      switch(propName)
      {
          case "PESystemUid": return Row["PESystemUid"] == DBNull.Value;
          case "ExternalID": return Row["ExternalID"] == DBNull.Value;
          case "Inactive": return Row["Inactive"] == DBNull.Value;
          case "Name": return Row["Name"] == DBNull.Value;
          case "UserDefined": return Row["UserDefined"] == DBNull.Value;
          case "Notes": return Row["Notes"] == DBNull.Value;
          case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
      }
      return false;
    });
    }

    public override bool IsComplete
    {
      get
      {
          // Only these four columns are checked, and without the lock; LastModifiedDate, though
          // required in the map, is not part of the test.
          return (
          Row["PESystemUid"] != DBNull.Value &&
          Row["Inactive"] != DBNull.Value &&
          Row["Name"] != DBNull.Value &&
          Row["UserDefined"] != DBNull.Value
          );
      }
    }

    public override object GetProperty(string propName)
    {
      switch(propName)
      {
        // The two Guid properties skip the DBNull check and return whatever the typed getter gives
        // for an empty row.
        case "PESystemUid": return this.PESystemUid;
        case "ExternalID": return (this.Row["ExternalID"] == DBNull.Value) ? null : this.ExternalID;
        case "Inactive": return (this.Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
        case "Name": return (this.Row["Name"] == DBNull.Value) ? null : this.Name;
        case "UserDefined": return (this.Row["UserDefined"] == DBNull.Value) ? null : (object)this.UserDefined;
        case "Notes": return (this.Row["Notes"] == DBNull.Value) ? null : this.Notes;
        case "LastModifiedByUid": return this.LastModifiedByUid;
        case "LastModifiedDate": return (this.Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
      }
      return base.GetProperty(propName);
    } // GetProperty

    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {
        // For the two Guid properties, null becomes Guid.Empty, not DBNull.
        case "PESystemUid": this.PESystemUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid)); break;
        // A null value writes DBNull straight to the row under the write lock, bypassing the typed
        // setter.
        case "ExternalID": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {return this.Row["ExternalID"] = DBNull.Value;});} else this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
        case "Inactive": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {return this.Row["Inactive"] = DBNull.Value;});} else this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
        case "Name": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {return this.Row["Name"] = DBNull.Value;});} else this.Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
        case "UserDefined": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {return this.Row["UserDefined"] = DBNull.Value;});} else this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
        case "Notes": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {return this.Row["Notes"] = DBNull.Value;});} else this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
        case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid)); break;
        // A non-null value goes through the LastModifiedDate setter, so it is converted to UTC
        // before it is stored.
        case "LastModifiedDate": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {return this.Row["LastModifiedDate"] = DBNull.Value;});} else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
        default:
          base.SetProperty(propName, value);
          break;
      } // switch
    } // SetProperty
  }
}
