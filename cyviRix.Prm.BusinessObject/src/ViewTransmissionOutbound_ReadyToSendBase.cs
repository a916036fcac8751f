/*
 * Exposes one row of the outbound ready-to-send view as a read-only entity. Each property pulls
 * its column from the wrapped DataRow through GetRowValue, and there are no setters. DateTime
 * columns come back in local time, except that DateTime.MinValue is returned unchanged. The
 * ...Null variants, IsDBNullValue and GetProperty test the raw row for DBNull, so callers can tell
 * a missing value from a default. GetProperty gives access by name for code that only knows column
 * names, and IsComplete reports whether the required columns all hold values.
 */
namespace cyviRix.Prm.BusinessObject {
  using System.Diagnostics.CodeAnalysis;
  using System;
  using System.Data;
  using Neo.Core;
  using Neo.Framework;
#pragma warning disable 0219

[ExcludeFromCodeCoverage]
public class ViewTransmissionOutbound_ReadyToSendBase : EntityObject<ViewTransmissionOutbound_ReadyToSend>
 {
  public ViewTransmissionOutbound_ReadyToSendBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
    var dummy = IsCreated;
  }

  /// <summary>
  /// The second GetRowValue argument is true only for TransmissionType, Status, EnqueuedTimestamp,
  /// NumberOfTransmissionAttempts, MaxSendAttempts and NextSendAttempt. Those are exactly the
  /// columns IsComplete requires, apart from this key column.
  /// </summary>
  public virtual Guid TransmissionOutboundUid {
    get {
      return GetRowValue<Guid>("TransmissionOutboundUid", false);
    }
    
  }

  public virtual string TransmissionType {
    get {
      return GetRowValue<string>("TransmissionType", true);
    }
    
  }

  public virtual short Status {
    get {
      return GetRowValue<short>("Status", true);
    }
    
  }

  public virtual string Description {
    get {
      return GetRowValue<string>("Description", false);
    }
    
  }

  public virtual string RawMessage {
    get {
      return GetRowValue<string>("RawMessage", false);
    }
    
  }

  public virtual string TransmissionControlXML {
    get {
      return GetRowValue<string>("TransmissionControlXML", false);
    }
    
  }

  public virtual DateTime EnqueuedTimestamp {
    get {
				// DateTime.MinValue is returned as is, so a caller comparing against MinValue
				// still matches. Any other value goes through ToLocalTime, which treats
				// Unspecified or Utc kinds as UTC: 10:00 read on a UTC+2 machine comes back as
				// 12:00, while a Local kind is left unchanged.
				var result = GetRowValue<DateTime>("EnqueuedTimestamp", true);
				return (result != DateTime.MinValue) ? result.ToLocalTime() : result;
    }
    
  }

  public virtual DateTime LastTransmissionAttempt {
    get {
				// Same MinValue rule as EnqueuedTimestamp. Only LastTransmissionAttemptNull or
				// IsDBNullValue can tell a DBNull column from a real value.
				var result = GetRowValue<DateTime>("LastTransmissionAttempt", false);
				return (result != DateTime.MinValue) ? result.ToLocalTime() : result;
    }
    
  }

  public virtual DateTime? LastTransmissionAttemptNull {
		get {
			// Runs under the context's read lock for this table, so the DBNull test and the typed
			// read happen inside one locked call. DBNull gives null; anything else gives the
			// local-time value from LastTransmissionAttempt.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LastTransmissionAttempt"] == DBNull.Value ? (DateTime?)null : LastTransmissionAttempt);
    }
    
  }

  public virtual int NumberOfTransmissionAttempts {
    get {
      return GetRowValue<int>("NumberOfTransmissionAttempts", true);
    }
    
  }

  public virtual DateTime SuccessfulTransmissionTimestamp {
    get {
				// Converted the same way as the other timestamps, with MinValue passed through
				// unchanged.
				var result = GetRowValue<DateTime>("SuccessfulTransmissionTimestamp", false);
				return (result != DateTime.MinValue) ? result.ToLocalTime() : result;
    }
    
  }

  public virtual DateTime? SuccessfulTransmissionTimestampNull {
		get {
			// Returns null for DBNull; otherwise returns the converted
			// SuccessfulTransmissionTimestamp, read under the same read lock as the other nullable
			// variants.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SuccessfulTransmissionTimestamp"] == DBNull.Value ? (DateTime?)null : SuccessfulTransmissionTimestamp);
    }
    
  }

  public virtual string LastError {
    get {
      return GetRowValue<string>("LastError", false);
    }
    
  }

  public virtual string CorepointClientID {
    get {
      return GetRowValue<string>("CorepointClientID", false);
    }
    
  }

  public virtual string CorepointMachineID {
    get {
      return GetRowValue<string>("CorepointMachineID", false);
    }
    
  }

  public virtual string CorepointInboundConnectionID {
    get {
      return GetRowValue<string>("CorepointInboundConnectionID", false);
    }
    
  }

  public virtual string CorepointOutboundConnectionID {
    get {
      return GetRowValue<string>("CorepointOutboundConnectionID", false);
    }
    
  }

  public virtual string CorepointUsername {
    get {
      return GetRowValue<string>("CorepointUsername", false);
    }
    
  }

  public virtual string CorepointPassword {
    get {
      return GetRowValue<string>("CorepointPassword", false);
    }
    
  }

  public virtual string AdditionalOutboundXML {
    get {
      return GetRowValue<string>("AdditionalOutboundXML", false);
    }
    
  }

  public virtual bool AutoSend {
    get {
      // Whatever GetRowValue yields for a DBNull column reaches callers unchanged here;
      // AutoSendNull and IsDBNullValue are the ways to detect a missing value.
      return GetRowValue<bool>("AutoSend", false);
    }
    
  }

  public virtual bool? AutoSendNull {
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AutoSend"] == DBNull.Value ? (bool?)null : AutoSend);
    }
    
  }

  public virtual bool AutoDownload {
    get {
      return GetRowValue<bool>("AutoDownload", false);
    }
    
  }

  public virtual bool? AutoDownloadNull {
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AutoDownload"] == DBNull.Value ? (bool?)null : AutoDownload);
    }
    
  }

  public virtual string CorepointDataExportGeneratorAQN {
    get {
      return GetRowValue<string>("CorepointDataExportGeneratorAQN", false);
    }
    
  }

  public virtual string CorepointSenderAQN {
    get {
      return GetRowValue<string>("CorepointSenderAQN", false);
    }
    
  }

  public virtual DateTime LastModifiedDate {
    get {
				// Same MinValue and local-time rule as the other timestamps; LastModifiedDateNull
				// separates DBNull from a real date.
				var result = GetRowValue<DateTime>("LastModifiedDate", false);
				return (result != DateTime.MinValue) ? result.ToLocalTime() : result;
    }
    
  }

  public virtual DateTime? LastModifiedDateNull {
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate);
    }
    
  }

  public virtual Guid LastModifiedByUid {
    get {
      // There is no nullable variant of this column, and GetProperty returns it without a DBNull
      // check.
      return GetRowValue<Guid>("LastModifiedByUid", false);
    }
    
  }

  public virtual string ExportXMLLayout {
    get {
      return GetRowValue<string>("ExportXMLLayout", false);
    }
    
  }

  public virtual string ExportBusinessObjectName {
    get {
      return GetRowValue<string>("ExportBusinessObjectName", false);
    }
    
  }

  public virtual string ExportKeyLookupFieldName {
    get {
      return GetRowValue<string>("ExportKeyLookupFieldName", false);
    }
    
  }

  public virtual int MaxSendAttempts {
    get {
      return GetRowValue<int>("MaxSendAttempts", true);
    }
    
  }

  public virtual Guid TransmissionConfigurationUid {
    get {
      return GetRowValue<Guid>("TransmissionConfigurationUid", false);
    }
    
  }

  public virtual DateTime NextSendAttempt {
    get {
				var result = GetRowValue<DateTime>("NextSendAttempt", true);
				// One of the columns IsComplete requires, read with the true flag and converted to
				// local time like EnqueuedTimestamp.
				return (result != DateTime.MinValue) ? result.ToLocalTime() : result;
    }
    
  }

  public virtual bool TestMode {
    get {
      return GetRowValue<bool>("TestMode", false);
    }
    
  }

  public virtual bool? TestModeNull {
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["TestMode"] == DBNull.Value ? (bool?)null : TestMode);
    }
    
  }

  public virtual string DralanoVaultURL {
    get {
      return GetRowValue<string>("DralanoVaultURL", false);
    }
    
  }

  public virtual string DralanoVaultSubmissionURL {
    get {
      return GetRowValue<string>("DralanoVaultSubmissionURL", false);
    }
    
  }

  public override bool IsDBNullValue(string propName) {
		// Compares propName against each column name in turn, using case-sensitive ordinal string
		// equality, all inside one read lock. An unknown or differently cased name such as
		// "status" falls through to false rather than throwing.
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (
		    propName == "TransmissionOutboundUid" ? Row["TransmissionOutboundUid"] == DBNull.Value : 
		    propName == "TransmissionType" ? Row["TransmissionType"] == DBNull.Value : 
		    propName == "Status" ? Row["Status"] == DBNull.Value : 
		    propName == "Description" ? Row["Description"] == DBNull.Value : 
		    propName == "RawMessage" ? Row["RawMessage"] == DBNull.Value : 
		    propName == "TransmissionControlXML" ? Row["TransmissionControlXML"] == DBNull.Value : 
		    propName == "EnqueuedTimestamp" ? Row["EnqueuedTimestamp"] == DBNull.Value : 
		    propName == "LastTransmissionAttempt" ? Row["LastTransmissionAttempt"] == DBNull.Value : 
		    propName == "NumberOfTransmissionAttempts" ? Row["NumberOfTransmissionAttempts"] == DBNull.Value : 
		    propName == "SuccessfulTransmissionTimestamp" ? Row["SuccessfulTransmissionTimestamp"] == DBNull.Value : 
		    propName == "LastError" ? Row["LastError"] == DBNull.Value : 
		    propName == "CorepointClientID" ? Row["CorepointClientID"] == DBNull.Value : 
		    propName == "CorepointMachineID" ? Row["CorepointMachineID"] == DBNull.Value : 
		    propName == "CorepointInboundConnectionID" ? Row["CorepointInboundConnectionID"] == DBNull.Value : 
		    propName == "CorepointOutboundConnectionID" ? Row["CorepointOutboundConnectionID"] == DBNull.Value : 
		    propName == "CorepointUsername" ? Row["CorepointUsername"] == DBNull.Value : 
		    propName == "CorepointPassword" ? Row["CorepointPassword"] == DBNull.Value : 
		    propName == "AdditionalOutboundXML" ? Row["AdditionalOutboundXML"] == DBNull.Value : 
		    propName == "AutoSend" ? Row["AutoSend"] == DBNull.Value : 
		    propName == "AutoDownload" ? Row["AutoDownload"] == DBNull.Value : 
		    propName == "CorepointDataExportGeneratorAQN" ? Row["CorepointDataExportGeneratorAQN"] == DBNull.Value : 
		    propName == "CorepointSenderAQN" ? Row["CorepointSenderAQN"] == DBNull.Value : 
		    propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
		    propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
		    propName == "ExportXMLLayout" ? Row["ExportXMLLayout"] == DBNull.Value : 
		    propName == "ExportBusinessObjectName" ? Row["ExportBusinessObjectName"] == DBNull.Value : 
		    propName == "ExportKeyLookupFieldName" ? Row["ExportKeyLookupFieldName"] == DBNull.Value : 
		    propName == "MaxSendAttempts" ? Row["MaxSendAttempts"] == DBNull.Value : 
		    propName == "TransmissionConfigurationUid" ? Row["TransmissionConfigurationUid"] == DBNull.Value : 
		    propName == "NextSendAttempt" ? Row["NextSendAttempt"] == DBNull.Value : 
		    propName == "TestMode" ? Row["TestMode"] == DBNull.Value : 
		    propName == "DralanoVaultURL" ? Row["DralanoVaultURL"] == DBNull.Value : 
		    propName == "DralanoVaultSubmissionURL" ? Row["DralanoVaultSubmissionURL"] == DBNull.Value : 
		    false));
  }

  public override bool IsComplete {
    get {
		    // Requires seven columns to be non-DBNull, namely the key, type, status, enqueue time,
		    // attempt count, max attempts and next attempt; every other column may be empty. The
		    // trailing true only closes the && chain.
		    return 
		      Row["TransmissionOutboundUid"] != DBNull.Value &&
		      Row["TransmissionType"] != DBNull.Value &&
		      Row["Status"] != DBNull.Value &&
		      Row["EnqueuedTimestamp"] != DBNull.Value &&
		      Row["NumberOfTransmissionAttempts"] != DBNull.Value &&
		      Row["MaxSendAttempts"] != DBNull.Value &&
		      Row["NextSendAttempt"] != DBNull.Value &&
          true;
    }
  }

  public override object GetProperty(string propName) {
    // Each nullable column is tested for DBNull first and returned as null. A non-null value comes
    // back boxed from the typed property, so DateTimes are already converted to local time.
    switch (propName) {
    // TransmissionOutboundUid, LastModifiedByUid and TransmissionConfigurationUid skip the DBNull
    // test and return the typed property directly.
    case "TransmissionOutboundUid":
      return TransmissionOutboundUid;
    case "TransmissionType":
      if (Row["TransmissionType"] == DBNull.Value) return null;
      return TransmissionType;
    case "Status":
      if (Row["Status"] == DBNull.Value) return null;
      return Status;
    case "Description":
      if (Row["Description"] == DBNull.Value) return null;
      return Description;
    case "RawMessage":
      if (Row["RawMessage"] == DBNull.Value) return null;
      return RawMessage;
    case "TransmissionControlXML":
      if (Row["TransmissionControlXML"] == DBNull.Value) return null;
      return TransmissionControlXML;
    case "EnqueuedTimestamp":
      if (Row["EnqueuedTimestamp"] == DBNull.Value) return null;
      return EnqueuedTimestamp;
    case "LastTransmissionAttempt":
      if (Row["LastTransmissionAttempt"] == DBNull.Value) return null;
      return LastTransmissionAttempt;
    case "NumberOfTransmissionAttempts":
      if (Row["NumberOfTransmissionAttempts"] == DBNull.Value) return null;
      return NumberOfTransmissionAttempts;
    case "SuccessfulTransmissionTimestamp":
      if (Row["SuccessfulTransmissionTimestamp"] == DBNull.Value) return null;
      return SuccessfulTransmissionTimestamp;
    case "LastError":
      if (Row["LastError"] == DBNull.Value) return null;
      return LastError;
    case "CorepointClientID":
      if (Row["CorepointClientID"] == DBNull.Value) return null;
      return CorepointClientID;
    case "CorepointMachineID":
      if (Row["CorepointMachineID"] == DBNull.Value) return null;
      return CorepointMachineID;
    case "CorepointInboundConnectionID":
      if (Row["CorepointInboundConnectionID"] == DBNull.Value) return null;
      return CorepointInboundConnectionID;
    case "CorepointOutboundConnectionID":
      if (Row["CorepointOutboundConnectionID"] == DBNull.Value) return null;
      return CorepointOutboundConnectionID;
    case "CorepointUsername":
      if (Row["CorepointUsername"] == DBNull.Value) return null;
      return CorepointUsername;
    case "CorepointPassword":
      if (Row["CorepointPassword"] == DBNull.Value) return null;
      return CorepointPassword;
    case "AdditionalOutboundXML":
      if (Row["AdditionalOutboundXML"] == DBNull.Value) return null;
      return AdditionalOutboundXML;
    case "AutoSend":
      if (Row["AutoSend"] == DBNull.Value) return null;
      return AutoSend;
    case "AutoDownload":
      if (Row["AutoDownload"] == DBNull.Value) return null;
      return AutoDownload;
    case "CorepointDataExportGeneratorAQN":
      if (Row["CorepointDataExportGeneratorAQN"] == DBNull.Value) return null;
      return CorepointDataExportGeneratorAQN;
    case "CorepointSenderAQN":
      if (Row["CorepointSenderAQN"] == DBNull.Value) return null;
      return CorepointSenderAQN;
    case "LastModifiedDate":
      if (Row["LastModifiedDate"] == DBNull.Value) return null;
      return LastModifiedDate;
    // Unlike LastModifiedDate just above, there is no DBNull test here; the result is whatever
    // LastModifiedByUid returns.
    case "LastModifiedByUid":
      return LastModifiedByUid;
    case "ExportXMLLayout":
      if (Row["ExportXMLLayout"] == DBNull.Value) return null;
      return ExportXMLLayout;
    case "ExportBusinessObjectName":
      if (Row["ExportBusinessObjectName"] == DBNull.Value) return null;
      return ExportBusinessObjectName;
    case "ExportKeyLookupFieldName":
      if (Row["ExportKeyLookupFieldName"] == DBNull.Value) return null;
      return ExportKeyLookupFieldName;
    case "MaxSendAttempts":
      if (Row["MaxSendAttempts"] == DBNull.Value) return null;
      return MaxSendAttempts;
    case "TransmissionConfigurationUid":
      return TransmissionConfigurationUid;
    case "NextSendAttempt":
      if (Row["NextSendAttempt"] == DBNull.Value) return null;
      return NextSendAttempt;
    case "TestMode":
      if (Row["TestMode"] == DBNull.Value) return null;
      return TestMode;
    case "DralanoVaultURL":
      if (Row["DralanoVaultURL"] == DBNull.Value) return null;
      return DralanoVaultURL;
    case "DralanoVaultSubmissionURL":
      if (Row["DralanoVaultSubmissionURL"] == DBNull.Value) return null;
      return DralanoVaultSubmissionURL;
      // Names not listed, including wrongly cased ones, are passed on to the base class.
      default:
        return base.GetProperty(propName);
    }
  }
}
}
