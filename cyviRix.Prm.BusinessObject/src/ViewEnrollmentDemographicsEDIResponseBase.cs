/*
 * Wraps one DataRow of the ViewEnrollmentDemographicsEDIResponse entity as a read-only business
 * object: every column is exposed through a getter and none has a setter. Plain getters read
 * through GetRowValue. The Null-suffixed getters take the context's read lock for this table,
 * return null when the column holds DBNull, and otherwise delegate to the plain getter. The date
 * getters convert stored values to local time, except for DateTime.MinValue. IsDBNullValue,
 * IsComplete and GetProperty give name-based access to the same columns for generic callers.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Data;
  using Neo.Core;
  using Neo;
  using Neo.Framework;
  using Neo.Core.Util;

  /// <summary>
  /// BUSINESS OBJECT BASE CLASS - Custom Implementation
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewEnrollmentDemographicsEDIResponseBase : EntityObject<ViewEnrollmentDemographicsEDIResponse>
  {

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aRow">The DataRow to wrap</param>
    /// <param name="aContext">The object context</param>
    public ViewEnrollmentDemographicsEDIResponseBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // The local is discarded, so the only thing that matters here is evaluating the base
      // IsCreated getter while the object is constructed.
      bool _ = IsCreated;
    }

    /// <summary>
    /// OutboundUidProperty
    /// </summary>
    public virtual Guid OutboundUid
    {
      get
      {
        // The key columns are all read as Guid with the same false flag; whether DBNull can reach
        // them is decided by GetRowValue, not by this class.
        return GetRowValue<Guid>("OutboundUid", false);
      }
    } // OutboundUid

    /// <summary>
    /// PersonUid
    /// </summary>
    public virtual Guid PersonUid
    {
      get
      {
        return GetRowValue<Guid>("PersonUid", false);
      }
    } // PersonUid

    /// <summary>
    /// PatientName
    /// </summary>
    public virtual String PatientName
    {
      get
      {
        return GetRowValue<String>("PatientName", false);
      }
    } // PatientName

    /// <summary>
    /// RequestType
    /// </summary>
    public virtual String RequestType
    {
      get
      {
        // This getter, TransmissionType and ClearingHouseName pass true as the second argument
        // where the others pass false, so they may behave differently from the other string
        // getters when GetRowValue meets an empty or DBNull column.
        return GetRowValue<String>("RequestType", true);
      }
    } // RequestType

    /// <summary>
    /// TransmissionConfigurationUid
    /// </summary>
    public virtual Guid TransmissionConfigurationUid
    {
      get
      {
        return GetRowValue<Guid>("TransmissionConfigurationUid", false);
      }
    } // TransmissionConfigurationUid

    /// <summary>
    /// TransmissionType
    /// </summary>
    public virtual String TransmissionType
    {
      get
      {
        return GetRowValue<String>("TransmissionType", true);
      }
    } // TransmissionType

    /// <summary>
    /// ClaimClearingHouseUid
    /// </summary>
    public virtual Guid ClaimClearingHouseUid
    {
      get
      {
        return GetRowValue<Guid>("ClaimClearingHouseUid", false);
      }
    } // ClaimClearingHouseUid

    /// <summary>
    /// ClearingHouseName
    /// </summary>
    public virtual String ClearingHouseName
    {
      get
      {
        return GetRowValue<String>("ClearingHouseName", true);
      }
    } // ClearingHouseName

    /// <summary>
    /// TransmissionDataUid
    /// </summary>
    public virtual Guid TransmissionDataUid
    {
      get
      {
        return GetRowValue<Guid>("TransmissionDataUid", false);
      }
    } // TransmissionDataUid

    /// <summary>
    /// Patient import ID
    /// </summary>
    public virtual String PatientExternalID
    {
      get
      {
        return GetRowValue<String>("PatientExternalID", false);
      }
    } // PatientExternalID

    /// <summary>
    /// ProviderUid on PatientDemographics
    /// </summary>
    public virtual Guid PrimaryProviderUid
    {
      get
      {
        return GetRowValue<Guid>("PrimaryProviderUid", false);
      }
    } // PrimaryProviderUid

    /// <summary>
    /// Provider Name
    /// </summary>
    public virtual String PrimaryProviderName
    {
      get
      {
        return GetRowValue<String>("PrimaryProviderName", false);
      }
    } // PrimaryProviderName

    /// <summary>
    /// SubmissionID
    /// </summary>
    public virtual Int32 SubmissionID
    {
      get
      {
        // Int32 cannot hold null, so use SubmissionIDNull when a caller must tell a missing value
        // from a real one.
        return GetRowValue<Int32>("SubmissionID", false);
      }
    } // SubmissionID

    /// <summary>
    /// SubmissionID method that replaces DBNull values and returns a nullable type.
    /// </summary>
    public virtual Int32? SubmissionIDNull
    {
      get
      {
        // The read lock is keyed by this map's table name, so the DBNull test and the following
        // read see the same row state.
        return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
        {
          object v = base.Row["SubmissionID"];
          // The raw row value is compared to DBNull.Value rather than to null, because DataRow
          // stores missing database values as DBNull.
          if (v == DBNull.Value)
          {
            return (Int32?)null;
          }
          else
          {
            // Delegating keeps one conversion path, so SubmissionIDNull and SubmissionID never
            // disagree on a non-null value.
            return this.SubmissionID;
          }
        });
      }
    } // SubmissionIDNull

    /// <summary>
    /// SubmitDateProperty
    /// </summary>
    public virtual DateTime SubmitDate
    {
      get
      {
        DateTime val = GetRowValue<DateTime>("SubmitDate", false);
        // MinValue is passed through unchanged so the sentinel stays recognisable instead of being
        // shifted by the zone offset. Any other value is converted, and ToLocalTime treats a value
        // whose Kind is not Local as UTC: for example, a stored 14:00 read in a UTC−5 zone returns
        // 09:00.
        return val != DateTime.MinValue ? val.ToLocalTime() : val;
      }
    } // SubmitDate

    /// <summary>
    /// SubmitDate method that replaces DBNull values and returns a nullable type.
    /// </summary>
    public virtual DateTime? SubmitDateNull
    {
      get
      {
        return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
        {
          // The row is read directly, bypassing SubmitDate, because SubmitDate cannot report
          // DBNull.
          object v = base.Row["SubmitDate"];
          if (v == DBNull.Value)
          {
            return (DateTime?)null;
          }
          else
          {
            // Because this goes through SubmitDate, a non-null result carries the same local-time
            // conversion and MinValue pass-through.
            return this.SubmitDate;
          }
        });
      }
    } // SubmitDateNull

    /// <summary>
    /// TransmitDateProperty
    /// </summary>
    public virtual DateTime TransmitDate
    {
      get
      {
        DateTime val = GetRowValue<DateTime>("TransmitDate", false);
        // This follows the same rule as SubmitDate: MinValue comes back untouched, and every other
        // value is converted from UTC to local time.
        return val != DateTime.MinValue ? val.ToLocalTime() : val;
      }
    } // TransmitDate

    /// <summary>
    /// TransmitDate method that replaces DBNull values and returns a nullable type.
    /// </summary>
    public virtual DateTime? TransmitDateNull
    {
      get
      {
        return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
        {
          object v = base.Row["TransmitDate"];
          if (v == DBNull.Value)
          {
            return (DateTime?)null;
          }
          else
          {
            // A present value reuses TransmitDate, so callers of the nullable form also get local
            // time.
            return this.TransmitDate;
          }
        });
      }
    } // TransmitDateNull

    /// <summary>
    /// Transmit Status
    /// </summary>
    public virtual String TransmitStatus
    {
      get
      {
        return GetRowValue<String>("TransmitStatus", false);
      }
    } // TransmitStatus

    /// <summary>
    /// CurrentStatus
    /// </summary>
    public virtual String CurrentStatus
    {
      get
      {
        return GetRowValue<String>("CurrentStatus", false);
      }
    } // CurrentStatus

    /// <summary>
    /// TransmitStatusID
    /// </summary>
    public virtual Int32 TransmitStatusID
    {
      get
      {
        // TransmitStatusID is a numeric column, separate from the TransmitStatus and CurrentStatus
        // strings; each is read from its own column.
        return GetRowValue<Int32>("TransmitStatusID", false);
      }
    } // TransmitStatusID

    /// <summary>
    /// TransmitStatusID method that replaces DBNull values and returns a nullable type.
    /// </summary>
    public virtual Int32? TransmitStatusIDNull
    {
      get
      {
        // Like SubmissionIDNull, this returns null only for DBNull and otherwise returns the plain
        // getter's Int32.
        return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
        {
          object v = base.Row["TransmitStatusID"];
          if (v == DBNull.Value)
          {
            return (Int32?)null;
          }
          else
          {
            return this.TransmitStatusID;
          }
        });
      }
    } // TransmitStatusIDNull

    /// <summary>
    /// EnrollmentMaintenanceReasonCode
    /// </summary>
    public virtual String EnrollmentMaintenanceReasonCode
    {
      get
      {
        return GetRowValue<String>("EnrollmentMaintenanceReasonCode", false);
      }
    } // EnrollmentMaintenanceReasonCode

    /// <summary>
    /// Account Uid 
    /// </summary>
    public virtual Guid AccountUid
    {
      get
      {
        return GetRowValue<Guid>("AccountUid", false);
      }
    } // AccountUid

    /// <summary>
    /// AccountName
    /// </summary>
    public virtual String AccountName
    {
      get
      {
        return GetRowValue<String>("AccountName", false);
      }
    } // AccountName

    /// <summary>
    /// This method provides a quick and dirty way to check if "values" are null without the
    /// expense of creating an object and getting exceptions. Used when value semantics have
    /// no real meaning, so we say null.
    /// </summary>
    /// <param name="propName">Property name</param>
    /// <returns>True if null, false otherwise</returns>
    public override bool IsDBNullValue(string propName)
    {
      // The whole name dispatch runs under the table read lock, unlike IsComplete and GetProperty,
      // which read Row without taking it.
      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
      {
        // Names are matched exactly and are case-sensitive. Any name not listed, including a
        // misspelled one, falls through to false instead of throwing, so a typo reads as "not
        // null".
        if (propName == "OutboundUid")
        {
          return Row["OutboundUid"] == DBNull.Value;
        }
        else if (propName == "PersonUid")
        {
          return Row["PersonUid"] == DBNull.Value;
        }
        else if (propName == "PatientName")
        {
          return Row["PatientName"] == DBNull.Value;
        }
        else if (propName == "RequestType")
        {
          return Row["RequestType"] == DBNull.Value;
        }
        else if (propName == "TransmissionConfigurationUid")
        {
          return Row["TransmissionConfigurationUid"] == DBNull.Value;
        }
        else if (propName == "TransmissionType")
        {
          return Row["TransmissionType"] == DBNull.Value;
        }
        else if (propName == "ClaimClearingHouseUid")
        {
          return Row["ClaimClearingHouseUid"] == DBNull.Value;
        }
        else if (propName == "ClearingHouseName")
        {
          return Row["ClearingHouseName"] == DBNull.Value;
        }
        else if (propName == "TransmissionDataUid")
        {
          return Row["TransmissionDataUid"] == DBNull.Value;
        }
        else if (propName == "PatientExternalID")
        {
          return Row["PatientExternalID"] == DBNull.Value;
        }
        else if (propName == "PrimaryProviderUid")
        {
          return Row["PrimaryProviderUid"] == DBNull.Value;
        }
        else if (propName == "PrimaryProviderName")
        {
          return Row["PrimaryProviderName"] == DBNull.Value;
        }
        else if (propName == "SubmissionID")
        {
          return Row["SubmissionID"] == DBNull.Value;
        }
        else if (propName == "SubmitDate")
        {
          return Row["SubmitDate"] == DBNull.Value;
        }
        else if (propName == "TransmitDate")
        {
          return Row["TransmitDate"] == DBNull.Value;
        }
        else if (propName == "TransmitStatus")
        {
          return Row["TransmitStatus"] == DBNull.Value;
        }
        else if (propName == "CurrentStatus")
        {
          return Row["CurrentStatus"] == DBNull.Value;
        }
        else if (propName == "TransmitStatusID")
        {
          return Row["TransmitStatusID"] == DBNull.Value;
        }
        else if (propName == "EnrollmentMaintenanceReasonCode")
        {
          return Row["EnrollmentMaintenanceReasonCode"] == DBNull.Value;
        }
        else if (propName == "AccountUid")
        {
          return Row["AccountUid"] == DBNull.Value;
        }
        else if (propName == "AccountName")
        {
          return Row["AccountName"] == DBNull.Value;
        }
        else return false;
      });
    }

    /// <summary>
    /// Indicates if the object is "complete" - that is, has all system required values.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // ret is never reassigned, so the getter returns true only when none of the eight checks
        // below returns early.
        bool ret = true;

        // The checks stop at the first required column that holds DBNull. For example, a row with
        // every key set except AccountUid passes seven checks and returns false at the last one.
        if (Row["OutboundUid"] == DBNull.Value) return false;
        if (Row["PersonUid"] == DBNull.Value) return false;
        if (Row["RequestType"] == DBNull.Value) return false;
        if (Row["TransmissionConfigurationUid"] == DBNull.Value) return false;
        if (Row["TransmissionType"] == DBNull.Value) return false;
        if (Row["ClaimClearingHouseUid"] == DBNull.Value) return false;
        if (Row["ClearingHouseName"] == DBNull.Value) return false;
        // TransmissionDataUid, PrimaryProviderUid and the dates are not checked here, so a row can
        // be complete while they hold DBNull.
        if (Row["AccountUid"] == DBNull.Value) return false;

        return ret;
      }
    }

    /// <summary>
    /// Get a property by name.
    /// </summary>
    /// <param name="propName">Property Name</param>
    /// <returns>The property value</returns>
    public override object GetProperty(string propName)
    {
      // The result is boxed as object, so value types come back as boxed Guid, Int32, Boolean or
      // DateTime, and DBNull columns come back as null rather than DBNull.Value.
      switch (propName)
      {
        // The Guid columns (OutboundUid, PersonUid, TransmissionConfigurationUid,
        // ClaimClearingHouseUid, TransmissionDataUid, PrimaryProviderUid, AccountUid) skip the
        // DBNull test and return whatever the typed getter yields.
        case "OutboundUid": return OutboundUid;
        case "PersonUid": return PersonUid;
        // The string columns test DBNull first, so a missing value returns null without calling
        // the getter.
        case "PatientName":
          if (Row["PatientName"] == DBNull.Value)
            return null;
          else
            return PatientName;
        case "RequestType":
          if (Row["RequestType"] == DBNull.Value)
            return null;
          else
            return RequestType;
        case "TransmissionConfigurationUid": return TransmissionConfigurationUid;
        case "TransmissionType":
          if (Row["TransmissionType"] == DBNull.Value)
            return null;
          else
            return TransmissionType;
        case "ClaimClearingHouseUid": return ClaimClearingHouseUid;
        case "ClearingHouseName":
          if (Row["ClearingHouseName"] == DBNull.Value)
            return null;
          else
            return ClearingHouseName;
        case "TransmissionDataUid": return TransmissionDataUid;
        case "PatientExternalID":
          if (Row["PatientExternalID"] == DBNull.Value)
            return null;
          else
            return PatientExternalID;
        case "PrimaryProviderUid": return PrimaryProviderUid;
        case "PrimaryProviderName":
          if (Row["PrimaryProviderName"] == DBNull.Value)
            return null;
          else
            return PrimaryProviderName;
        case "SubmissionID":
          if (Row["SubmissionID"] == DBNull.Value)
            return null;
          else
            return SubmissionID;
        // A non-null date is returned through SubmitDate, so the name-based path also yields local
        // time.
        case "SubmitDate":
          if (Row["SubmitDate"] == DBNull.Value)
            return null;
          else
            return SubmitDate;
        case "TransmitDate":
          if (Row["TransmitDate"] == DBNull.Value)
            return null;
          else
            return TransmitDate;
        case "TransmitStatus":
          if (Row["TransmitStatus"] == DBNull.Value)
            return null;
          else
            return TransmitStatus;
        case "CurrentStatus":
          if (Row["CurrentStatus"] == DBNull.Value)
            return null;
          else
            return CurrentStatus;
        // This returns null for DBNull and otherwise a boxed Int32, matching what
        // TransmitStatusIDNull would give.
        case "TransmitStatusID":
          if (Row["TransmitStatusID"] == DBNull.Value)
            return null;
          else
            return TransmitStatusID;
        case "EnrollmentMaintenanceReasonCode":
          if (Row["EnrollmentMaintenanceReasonCode"] == DBNull.Value)
            return null;
          else
            return EnrollmentMaintenanceReasonCode;
        case "AccountUid": return AccountUid;
        case "AccountName":
          if (Row["AccountName"] == DBNull.Value)
            return null;
          else
            return AccountName;
        // Names not handled here go to the base implementation, so any lookup it supports still
        // works for this entity.
        default: return base.GetProperty(propName);
      }
    }

  }
}
