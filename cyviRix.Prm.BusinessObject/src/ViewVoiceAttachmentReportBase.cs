/*
 * Exposes one row of the ViewVoiceAttachmentReport view as a typed object with get-only
 * properties. Each property reads its column through GetRowValue. The four date columns are turned
 * into local time, and each has a Nullable companion that returns null when the column holds
 * DBNull. IsDBNullValue and GetProperty give the same columns by name, for code that works with
 * property names instead of typed members. The *Null properties and IsDBNullValue read the row
 * inside a read lock from the context's EntityObjectLock, keyed by the map's table name.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// ViewVoiceAttachmentReportBase with base properties and methods for ViewVoiceAttachmentReport
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewVoiceAttachmentReportBase : Neo.Framework.EntityObject<ViewVoiceAttachmentReport>
  {
    public ViewVoiceAttachmentReportBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {var isCreated = IsCreated;}

    public virtual System.Guid AttachmentUid
    { 
      get {return GetRowValue<System.Guid>("AttachmentUid", false);}
    }
    public virtual System.Guid VisitUid
    { 
      get {return GetRowValue<System.Guid>("VisitUid", false);}
    }
    public virtual System.Guid PatientUid
    { 
      get {return GetRowValue<System.Guid>("PatientUid", false);}
    }
    public virtual System.Guid ProviderUid
    { 
      get {return GetRowValue<System.Guid>("ProviderUid", false);}
    }
    public virtual System.Guid TranscriptionistUid
    { 
      get {return GetRowValue<System.Guid>("TranscriptionistUid", false);}
    }
    public virtual System.Boolean Urgent
    { 
      // The three Boolean properties pass true as the second GetRowValue argument; every other
      // property passes false.
      get {return GetRowValue<System.Boolean>("Urgent", true);}
    }
    public virtual System.DateTime DateRecorded
    { 
      // DateTime.MinValue is returned unchanged, so callers comparing against it still match. Any
      // other value goes through ToLocalTime, which treats a Utc or Unspecified kind as UTC. For
      // example, a stored 14:00 at a UTC+2 machine comes back as 16:00 Local.
      get {var value = GetRowValue<System.DateTime>("DateRecorded", false);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
}
    }
    /// <summary>
    /// Inside the read lock, a DBNull column gives null; otherwise the value comes from
    /// DateRecorded, so it is already in local time.
    /// </summary>
    public virtual System.Nullable<System.DateTime> DateRecordedNull
    { 
      get 
      {
        System.Object var;
        return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock, emap.TableName, () =>
        {
          var = Row["DateRecorded"];
          if (var == System.DBNull.Value) return null;
          return DateRecorded;
        });
      }
    }
    public virtual System.DateTime DateSent
    { 
      // Same MinValue rule and local conversion as DateRecorded.
      get {var value = GetRowValue<System.DateTime>("DateSent", false);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
}
    }
    /// <summary>
    /// Null for DBNull, otherwise the local-time DateSent, read under the same lock.
    /// </summary>
    public virtual System.Nullable<System.DateTime> DateSentNull
    { 
      get 
      {
        System.Object var;
        return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock, emap.TableName, () =>
        {
          var = Row["DateSent"];
          if (var == System.DBNull.Value) return null;
          return DateSent;
        });
      }
    }
    public virtual System.DateTime DateReceived
    { 
      // Same MinValue rule and local conversion as DateRecorded.
      get {var value = GetRowValue<System.DateTime>("DateReceived", false);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
}
    }
    /// <summary>
    /// Null for DBNull, otherwise the local-time DateReceived, read under the same lock.
    /// </summary>
    public virtual System.Nullable<System.DateTime> DateReceivedNull
    { 
      get 
      {
        System.Object var;
        return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock, emap.TableName, () =>
        {
          var = Row["DateReceived"];
          if (var == System.DBNull.Value) return null;
          return DateReceived;
        });
      }
    }
    public virtual System.DateTime DateMerged
    { 
      // Same MinValue rule and local conversion as DateRecorded.
      get {var value = GetRowValue<System.DateTime>("DateMerged", false);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
}
    }
    /// <summary>
    /// Null for DBNull, otherwise the local-time DateMerged, read under the same lock.
    /// </summary>
    public virtual System.Nullable<System.DateTime> DateMergedNull
    { 
      get 
      {
        System.Object var;
        return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock, emap.TableName, () =>
        {
          var = Row["DateMerged"];
          if (var == System.DBNull.Value) return null;
          return DateMerged;
        });
      }
    }
    public virtual System.String PatientName
    { 
      get {return GetRowValue<System.String>("PatientName", false);}
    }
    public virtual System.String ProviderName
    { 
      get {return GetRowValue<System.String>("ProviderName", false);}
    }
    public virtual System.String TranscriptionistName
    { 
      get {return GetRowValue<System.String>("TranscriptionistName", false);}
    }
    public virtual System.String AttachmentTypeName
    { 
      get {return GetRowValue<System.String>("AttachmentTypeName", false);}
    }
    public virtual System.String VoiceFilename
    { 
      get {return GetRowValue<System.String>("VoiceFilename", false);}
    }
    public virtual System.String AttachmentContentType
    { 
      get {return GetRowValue<System.String>("AttachmentContentType", false);}
    }
    public virtual System.String AttachmentStatus
    { 
      get {return GetRowValue<System.String>("AttachmentStatus", false);}
    }
    public virtual System.Boolean ReadyToTranscribe
    { 
      get {return GetRowValue<System.Boolean>("ReadyToTranscribe", true);}
    }
    public virtual System.Boolean InNoteDictation
    { 
      get {return GetRowValue<System.Boolean>("InNoteDictation", true);}
    }
    /// <summary>
    /// Tests one named column for DBNull inside the read lock. A name that matches none of the 19
    /// properties returns false instead of throwing; for example "Foo" gives false.
    /// </summary>
    public override System.Boolean IsDBNullValue(System.String propName)
    {
      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
      {
        if (propName == "AttachmentUid") return Row["AttachmentUid"] == System.DBNull.Value;
        if (propName == "VisitUid") return Row["VisitUid"] == System.DBNull.Value;
        if (propName == "PatientUid") return Row["PatientUid"] == System.DBNull.Value;
        if (propName == "ProviderUid") return Row["ProviderUid"] == System.DBNull.Value;
        if (propName == "TranscriptionistUid") return Row["TranscriptionistUid"] == System.DBNull.Value;
        if (propName == "Urgent") return Row["Urgent"] == System.DBNull.Value;
        if (propName == "DateRecorded") return Row["DateRecorded"] == System.DBNull.Value;
        if (propName == "DateSent") return Row["DateSent"] == System.DBNull.Value;
        if (propName == "DateReceived") return Row["DateReceived"] == System.DBNull.Value;
        if (propName == "DateMerged") return Row["DateMerged"] == System.DBNull.Value;
        if (propName == "PatientName") return Row["PatientName"] == System.DBNull.Value;
        if (propName == "ProviderName") return Row["ProviderName"] == System.DBNull.Value;
        if (propName == "TranscriptionistName") return Row["TranscriptionistName"] == System.DBNull.Value;
        if (propName == "AttachmentTypeName") return Row["AttachmentTypeName"] == System.DBNull.Value;
        if (propName == "VoiceFilename") return Row["VoiceFilename"] == System.DBNull.Value;
        if (propName == "AttachmentContentType") return Row["AttachmentContentType"] == System.DBNull.Value;
        if (propName == "AttachmentStatus") return Row["AttachmentStatus"] == System.DBNull.Value;
        if (propName == "ReadyToTranscribe") return Row["ReadyToTranscribe"] == System.DBNull.Value;
        if (propName == "InNoteDictation") return Row["InNoteDictation"] == System.DBNull.Value;
        return false;
      });
    }
    /// <summary>
    /// True only when AttachmentUid, PatientUid, Urgent, ReadyToTranscribe and InNoteDictation all
    /// hold values; the other columns may be DBNull.
    /// </summary>
    public override System.Boolean IsComplete
    {
      get
      {
        return Row["AttachmentUid"] != System.DBNull.Value && Row["PatientUid"] != System.DBNull.Value && Row["Urgent"] != System.DBNull.Value && Row["ReadyToTranscribe"] != System.DBNull.Value && Row["InNoteDictation"] != System.DBNull.Value;
      }
    }
    /// <summary>
    /// Returns the boxed value for a property name. Dates come back in local time, and an unknown
    /// name is passed on to the base implementation.
    /// </summary>
    public override Object GetProperty(System.String propName)
    {
      switch (propName)
      {
        // The five GUID properties are returned without a DBNull check, so the result is whatever
        // GetRowValue yields for that column.
        case "AttachmentUid": return AttachmentUid;
        case "VisitUid": return VisitUid;
        case "PatientUid": return PatientUid;
        case "ProviderUid": return ProviderUid;
        case "TranscriptionistUid": return TranscriptionistUid;
        // From here on, a DBNull column yields null rather than a value.
        case "Urgent": if (Row["Urgent"] == System.DBNull.Value) return null; return Urgent;
        case "DateRecorded": if (Row["DateRecorded"] == System.DBNull.Value) return null; return DateRecorded;
        case "DateSent": if (Row["DateSent"] == System.DBNull.Value) return null; return DateSent;
        case "DateReceived": if (Row["DateReceived"] == System.DBNull.Value) return null; return DateReceived;
        case "DateMerged": if (Row["DateMerged"] == System.DBNull.Value) return null; return DateMerged;
        case "PatientName": if (Row["PatientName"] == System.DBNull.Value) return null; return PatientName;
        case "ProviderName": if (Row["ProviderName"] == System.DBNull.Value) return null; return ProviderName;
        case "TranscriptionistName": if (Row["TranscriptionistName"] == System.DBNull.Value) return null; return TranscriptionistName;
        case "AttachmentTypeName": if (Row["AttachmentTypeName"] == System.DBNull.Value) return null; return AttachmentTypeName;
        case "VoiceFilename": if (Row["VoiceFilename"] == System.DBNull.Value) return null; return VoiceFilename;
        case "AttachmentContentType": if (Row["AttachmentContentType"] == System.DBNull.Value) return null; return AttachmentContentType;
        case "AttachmentStatus": if (Row["AttachmentStatus"] == System.DBNull.Value) return null; return AttachmentStatus;
        case "ReadyToTranscribe": if (Row["ReadyToTranscribe"] == System.DBNull.Value) return null; return ReadyToTranscribe;
        case "InNoteDictation": if (Row["InNoteDictation"] == System.DBNull.Value) return null; return InNoteDictation;
      }
      return base.GetProperty(propName);
    }
  }
}
