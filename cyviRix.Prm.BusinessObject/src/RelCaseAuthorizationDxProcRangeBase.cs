/*
 * Gives RelCaseAuthorizationDxProcRange objects typed access to their DataRow: six column
 * properties, navigation to the related RelCaseAuthorizationProcRange, and name-based GetProperty
 * and SetProperty that route to them. Most direct row reads and writes go through the context's
 * EntityObjectLock, keyed by the table name. A newly created object gets its key, Inactive and
 * LastModifiedDate filled in at construction. LastModifiedDate is stored in UTC in the row and
 * exposed in local time.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  #region RelCaseAuthorizationDxProcRangeBase Class

  [ExcludeFromCodeCoverage]
  public class RelCaseAuthorizationDxProcRangeBase : EntityObject<RelCaseAuthorizationDxProcRange>
  {
    public RelCaseAuthorizationDxProcRangeBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // Defaults are applied only to newly created rows and only where the column is still DBNull,
      // so values already placed in the row are kept. The write lock holds the three checks and
      // assignments together.
      if (IsCreated)
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (Row["RelCaseAuthorizationDxProcRangeUid"] == DBNull.Value)
            Row["RelCaseAuthorizationDxProcRangeUid"] = System.Guid.NewGuid();
          if (Row["Inactive"] == DBNull.Value)
            Row["Inactive"] = false;
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }
  
     
      // AddRelation runs for every instance, loaded or newly created, passing the relation info
      // the map holds under the same name.
      AddRelation("RelCaseAuthorizationProcRange", base.EntityMap.GetRelationInfo("RelCaseAuthorizationProcRange"));
    }

    public virtual System.Guid RelCaseAuthorizationDxProcRangeUid
    {
      get { return this.GetRowValue<System.Guid>("RelCaseAuthorizationDxProcRangeUid", false); }
      set { this.SetRowValue<System.Guid>("RelCaseAuthorizationDxProcRangeUid", value, true); }
              }
    
    
    public virtual System.Guid RelCaseAuthorizationDxUid
    {
      get { return this.GetRowValue<System.Guid>("RelCaseAuthorizationDxUid", false); }
      set { this.SetRowValue<System.Guid>("RelCaseAuthorizationDxUid", value, true); }
              }
    
    
    public virtual System.Guid RelCaseAuthorizationProcRangeUid
    {
      get { return this.GetRowValue<System.Guid>("RelCaseAuthorizationProcRangeUid", false); }
      set { this.SetRowValue<System.Guid>("RelCaseAuthorizationProcRangeUid", value, true); }
              }
    
    
    public virtual System.Boolean Inactive
    {
      get { return this.GetRowValue<System.Boolean>("Inactive", true); }
      set { this.SetRowValue<System.Boolean>("Inactive", value, true); }
              }
    
    
    public virtual System.DateTime LastModifiedDate
    {
      // A row value of 12:00 UTC on a machine at UTC+2 reads back as 14:00, and DateTime.MinValue
      // passes through unchanged in both directions. ToLocalTime treats an Unspecified kind as
      // UTC, while ToUniversalTime in the setter treats it as local.
      get { DateTime v = this.GetRowValue<DateTime>("LastModifiedDate", true); return (v == DateTime.MinValue ? v : v.ToLocalTime()); }
      set { DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true); }
                  }
    
    
    public virtual System.Guid LastModifiedByUid
    {
      get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
              }
    
          
    public virtual RelCaseAuthorizationProcRange RelCaseAuthorizationProcRange
    {
      get
      {
        // Only the key read happens under the read lock; GetRelatedObject runs after the lock is
        // released, and a DBNull key gives null.
        object aValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["RelCaseAuthorizationProcRangeUid"]);
        if (aValue != DBNull.Value)
          return (RelCaseAuthorizationProcRange)GetRelatedObject("RelCaseAuthorizationProcRange", aValue);
        return null;
      }
      set
      {
        SetRelatedObject(value, "RelCaseAuthorizationProcRangeUid", "RelCaseAuthorizationProcRangeUid");
      }
    }


    
    
    public virtual RelCaseAuthorizationProcRange RelCaseAuthorizationProcRangePreferred
    {
      get
      {
        // Unlike the property above, the whole lookup, including the GetObjectFromTable load with
        // the Preferred rule, runs inside the read lock.
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=>{
          object pk = this.Row["RelCaseAuthorizationProcRangeUid"];
          if (pk != DBNull.Value)
            return this.Context.GetObjectFromTable<RelCaseAuthorizationProcRange>(pk, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "RelCaseAuthorizationProcRangeUid", "RelCaseAuthorizationProcRangeUid");
      }
    }
    
    

    /// <summary>
    /// Names outside the six columns, including the navigation property, report false rather than
    /// throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
         switch (propName)
        {
          case "RelCaseAuthorizationDxProcRangeUid": return this.Row["RelCaseAuthorizationDxProcRangeUid"] == DBNull.Value;
          case "RelCaseAuthorizationDxUid": return this.Row["RelCaseAuthorizationDxUid"] == DBNull.Value;
          case "RelCaseAuthorizationProcRangeUid": return this.Row["RelCaseAuthorizationProcRangeUid"] == DBNull.Value;
          case "Inactive": return this.Row["Inactive"] == DBNull.Value;
          case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
          case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
          default: return false;
        }
      });
    }
    
    /// <summary>
    /// Completeness needs the key, both link columns and Inactive; LastModifiedDate and
    /// LastModifiedByUid may be DBNull. These reads are made without the lock used elsewhere.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return this.Row["RelCaseAuthorizationDxProcRangeUid"] != DBNull.Value 
&& this.Row["RelCaseAuthorizationDxUid"] != DBNull.Value 
&& this.Row["RelCaseAuthorizationProcRangeUid"] != DBNull.Value 
&& this.Row["Inactive"] != DBNull.Value 
          ;
      }
    }

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "RelCaseAuthorizationDxProcRangeUid":
          return this.RelCaseAuthorizationDxProcRangeUid;
          
        case "RelCaseAuthorizationDxUid":
          return this.RelCaseAuthorizationDxUid;
          
        case "RelCaseAuthorizationProcRangeUid":
          return this.RelCaseAuthorizationProcRangeUid;
          
        // Inactive and LastModifiedDate return null for a DBNull column, so a missing value can be
        // told apart from false or MinValue. The Guid properties get no such check.
        case "Inactive":
          if (Row["Inactive"] == DBNull.Value)
            return null;
          return this.Inactive;
        case "LastModifiedDate":
          if (Row["LastModifiedDate"] == DBNull.Value)
            return null;
          return this.LastModifiedDate;
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
          
        case "RelCaseAuthorizationProcRange":
          return this.RelCaseAuthorizationProcRange;
          
        default: 
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// A null Guid value is stored as Guid.Empty rather than DBNull, while a null Inactive or
    /// LastModifiedDate writes DBNull straight into the row under the write lock.
    /// Convert.ChangeType returns a Guid unchanged but cannot turn a string into one, so a Guid
    /// passed as a string throws InvalidCastException.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "RelCaseAuthorizationDxProcRangeUid":
          this.RelCaseAuthorizationDxProcRangeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
          break;
          
        case "RelCaseAuthorizationDxUid":
          this.RelCaseAuthorizationDxUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
          break;
          
        case "RelCaseAuthorizationProcRangeUid":
          this.RelCaseAuthorizationProcRangeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
          break;
          
        case "Inactive":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Inactive"] = DBNull.Value);
          else
            this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
          break;
        case "LastModifiedDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["LastModifiedDate"] = DBNull.Value);
          else
            this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          break;
        case "LastModifiedByUid":
          this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
          break;
        default: 
          base.SetProperty(propName, value);
          break;
      }
    }
  }

  #endregion
}
