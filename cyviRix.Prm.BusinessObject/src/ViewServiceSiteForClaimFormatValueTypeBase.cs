/*
 * Wraps one DataRow of the ViewServiceSiteForClaimFormatValueType view as a read-only entity with
 * typed getters for its six columns. Plain getters read through GetRowValue. InactiveNull,
 * IsDBNullValue and GetProperty test the cell for DBNull first, so callers can tell a missing
 * value from a default such as false or 0. IsComplete and the required flags in
 * ViewServiceSiteForClaimFormatValueTypeMap agree that only Name and InternalSite must be set. The
 * class defines no setters.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewServiceSiteForClaimFormatValueTypeBase : EntityObject<ViewServiceSiteForClaimFormatValueType>
  {

    public ViewServiceSiteForClaimFormatValueTypeBase(DataRow aRow, ObjectContext aContext) : 
        base(aRow, aContext)
    {
      if (this.IsCreated)
      { }

    }


    #region Properties

    public virtual System.Guid ServiceSiteUid
    {
      get 
      { 
        return this.GetRowValue<System.Guid>("ServiceSiteUid", false); 
      }
    }

    public virtual string ExternalID
    {
      get 
      { 
        return this.GetRowValue<string>("ExternalID", false); 
      }
    }

    public virtual string Name
    {
      get 
      { 
        return this.GetRowValue<string>("Name", true); 
      }
    }

    public virtual int InternalSite
    {
      get 
      { 
        return this.GetRowValue<int>("InternalSite", true); 
      }
    }

    public virtual string Notes
    {
      get 
      { 
        return this.GetRowValue<string>("Notes", false); 
      }
    }

    public virtual bool Inactive
    {
      get 
      { 
        return this.GetRowValue<bool>("Inactive", false); 
      }
    }

    public virtual System.Nullable<bool> InactiveNull 
    { 
      get
      {
        object val;
        // Reads the cell under the context's read lock on this table. DBNull yields null;
        // otherwise the value comes from Inactive, so an unset flag is not reported as false.
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
        {
          val = Row["Inactive"]; 
          return ((val == System.DBNull.Value) ? (System.Nullable<bool>)null :Inactive); 
        });
      }
    }

    #endregion

    /// <summary>
    /// Checks a column by name under the table read lock. Any name outside the six columns returns
    /// true, as though its value were absent.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
      {
        switch (propName)
        {
          case "ServiceSiteUid": return (Row["ServiceSiteUid"]==System.DBNull.Value);
          case "ExternalID": return (Row["ExternalID"]==System.DBNull.Value);
          case "Name": return (Row["Name"]==System.DBNull.Value);
          case "InternalSite": return (Row["InternalSite"]==System.DBNull.Value);
          case "Notes": return (Row["Notes"]==System.DBNull.Value);
          case "Inactive": return (Row["Inactive"]==System.DBNull.Value);
          default: return true;
        }
      });
    }

    public override bool IsComplete
    {
      get 
      { 
        // True only when Name and InternalSite both hold values. For example, a row with Name set
        // and InternalSite DBNull is incomplete, while DBNull in Notes or Inactive does not
        // matter.
        return ((Row["Name"]!=System.DBNull.Value) && (Row["InternalSite"]!=System.DBNull.Value)); 
      }
    }


    #region GetProperty

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "ServiceSiteUid": return ServiceSiteUid;
        case "ExternalID": return ((Row["ExternalID"]==System.DBNull.Value) ? null : ExternalID); break;
        case "Name": return ((Row["Name"]==System.DBNull.Value) ? null : Name); break;
        // Value-type columns are boxed to object so the conditional can yield null for DBNull.
        // Names not listed fall through to base.GetProperty.
        case "InternalSite": return ((Row["InternalSite"]==System.DBNull.Value) ? null : (object)InternalSite); break;
        case "Notes": return ((Row["Notes"]==System.DBNull.Value) ? null : Notes); break;
        case "Inactive": return ((Row["Inactive"]==System.DBNull.Value) ? null : (object)Inactive); break;
        default: return base.GetProperty(propName);
      }
    }

    #endregion
  }
}
