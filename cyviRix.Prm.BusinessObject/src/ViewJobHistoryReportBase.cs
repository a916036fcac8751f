/*
 * Gives read access to one row of the ViewJobHistoryReport view through typed properties, each
 * read from the DataRow by column name via GetRowValue. The two date properties convert stored
 * values to local time, except DateTime.MinValue, which is returned unchanged. Each nullable
 * companion property (DateStartedNull, DateEndedNull, NeedNotificationNull) returns null when its
 * column holds DBNull instead of returning a default value. IsDBNullValue and GetProperty let
 * callers ask about a property by its name as a string.
 */
#region namespaces

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#endregion

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
 /// <summary>
 /// base class for ViewJobHistoryReport
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class ViewJobHistoryReportBase : EntityObject<ViewJobHistoryReport>
 {
  public ViewJobHistoryReportBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
  {
   bool isCreated = this.IsCreated;
  } 

  #region public properties
  public virtual System.Guid JobHistoryUid
  {
   get
   {
    return this.GetRowValue<System.Guid>("JobHistoryUid", false);
   }
  }
  public virtual System.Guid JobScheduleUid
  {
   get
   {
    return this.GetRowValue<System.Guid>("JobScheduleUid", false);
   }
  }
  public virtual System.DateTime DateStarted
  {
   get
   {
    System.DateTime dateValue = this.GetRowValue<System.DateTime>("DateStarted", false);
    // MinValue passes through unchanged. Any other value goes through ToLocalTime, which treats a
    // value whose Kind is not Local as UTC; for example, 14:00 UTC reads as 09:00 on a machine at
    // UTC−5.
    return dateValue == System.DateTime.MinValue ? dateValue : dateValue.ToLocalTime();
   }
  }
  public virtual System.Nullable<System.DateTime> DateStartedNull
  {
   get
   {
    object v;
    // Reads the raw column inside the table's read lock. When the column is not DBNull, the value
    // comes through DateStarted, so the same local-time conversion applies.
    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ( ) => {
     v = Row[ "DateStarted"];
     return ( v == DBNull.Value ? (System.Nullable<System.DateTime>) null : (System.Nullable<System.DateTime>) DateStarted );
    });
   }
  }
  public virtual System.DateTime DateEnded
  {
   get
   {
    System.DateTime dateValue = this.GetRowValue<System.DateTime>("DateEnded", false);
    return dateValue == System.DateTime.MinValue ? dateValue : dateValue.ToLocalTime();
   }
  }
  public virtual System.Nullable<System.DateTime> DateEndedNull
  {
   get
   {
    object v;
    // Same pattern as DateStartedNull, applied to the DateEnded column.
    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ( ) => {
     v = Row[ "DateEnded"];
     return ( v == DBNull.Value ? (System.Nullable<System.DateTime>) null : (System.Nullable<System.DateTime>) DateEnded );
    });
   }
  }
  public virtual string JobInfo
  {
   get
   {
    return this.GetRowValue<string>("JobInfo", false);
   }
  }
  public virtual System.Int16 NeedNotification
  {
   get
   {
    return this.GetRowValue<System.Int16>("NeedNotification", false);
   }
  }
  public virtual System.Nullable<System.Int16> NeedNotificationNull
  {
   get
   {
    object v;
    // Returns null for DBNull; otherwise returns the Int16 value read through NeedNotification.
    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ( ) => {
     v = Row[ "NeedNotification"];
     return ( v == DBNull.Value ? (System.Nullable<System.Int16>) null : (System.Nullable<System.Int16>) NeedNotification );
    });
   }
  }
  public virtual string Name
  {
   get
   {
    return this.GetRowValue<string>("Name", true);
   }
  }
  #endregion

  #region public methods
  public override bool IsDBNullValue(string propName)
  {
   // The checks run inside the context's read lock for this table name; an unknown property name
   // answers false.
   return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ( ) => { 
    switch ( propName ) {
     case "JobHistoryUid": return Row["JobHistoryUid"] == DBNull.Value; 
     case "JobScheduleUid": return Row["JobScheduleUid"] == DBNull.Value; 
     case "DateStarted": return Row["DateStarted"] == DBNull.Value; 
     case "DateEnded": return Row["DateEnded"] == DBNull.Value; 
     case "JobInfo": return Row["JobInfo"] == DBNull.Value; 
     case "NeedNotification": return Row["NeedNotification"] == DBNull.Value; 
     case "Name": return Row["Name"] == DBNull.Value; 
     default: return false;
    }
   });
  }

  public override bool IsComplete
  {
   get
   {
    // Only JobHistoryUid, JobScheduleUid and Name must be set; the dates, JobInfo and
    // NeedNotification may be DBNull.
    return Row["JobHistoryUid"] != DBNull.Value && Row["JobScheduleUid"] != DBNull.Value && Row["Name"] != DBNull.Value;
   }
  }

  /// <summary>
  /// The two Guid properties are returned directly; every other column returns null for DBNull. A
  /// date is returned as a boxed local-time DateTime, and NeedNotification as a boxed Int16.
  /// </summary>
  public override object GetProperty(string propName)
  {
   switch ( propName )
   {
    case "JobHistoryUid": return JobHistoryUid;
    case "JobScheduleUid": return JobScheduleUid;
    case "DateStarted": return Row["DateStarted"] == DBNull.Value ? null : (object) DateStarted;
    case "DateEnded": return Row["DateEnded"] == DBNull.Value ? null : (object) DateEnded;
    case "JobInfo": return Row["JobInfo"] == DBNull.Value ? null : (object) JobInfo;
    case "NeedNotification": return Row["NeedNotification"] == DBNull.Value ? null : (object) NeedNotification;
    case "Name": return Row["Name"] == DBNull.Value ? null : (object) Name;
    default: return base.GetProperty(propName);
   }
  }
  #endregion

 }
}
