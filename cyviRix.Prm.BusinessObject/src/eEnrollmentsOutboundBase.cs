/*
 * Wraps one DataRow of an outbound enrollment record as an entity object, giving each column a
 * typed property and five foreign-key columns a related-object property. Date columns are stored
 * in UTC and returned in local time, with DateTime.MinValue passed through unchanged as the unset
 * marker. Columns that can hold DBNull get a companion ...Null property that maps DBNull to null
 * and back. GetProperty, SetProperty and IsDBNullValue give name-based access to the same columns,
 * reusing the typed properties so the same conversions apply. Names they do not handle fall
 * through to the base class, or to false in IsDBNullValue.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// Marks the class so code-coverage tools leave it out of their measurements.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class eEnrollmentsOutboundBase : EntityObject<eEnrollmentsOutbound>
  {
    #region constructor
    /// <summary>
    /// The base constructor receives the row and context first, so Row, Context, IsCreated and the
    /// entity map are already set up when the body below runs.
    /// </summary>
    public eEnrollmentsOutboundBase(System.Data.DataRow dr, ObjectContext context)
      : base(dr, context) {
		// The timestamps are seeded only when IsCreated is true; a row built with IsCreated false
		// is left exactly as passed in. Each column is filled only while it is still DBNull, so a
		// value already present in the DataRow is kept.
		if (IsCreated) {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if (base.Row["TransmitDate"] == DBNull.Value) {
					// Writes UtcNow straight into the cell, bypassing the TransmitDate setter.
					// This matches what the setter would store, because it converts to UTC before
					// writing, and the getter turns the value back into local time when it is
					// read.
					base.Row["TransmitDate"] = DateTime.UtcNow;
				}
				if (base.Row["LastModifiedDate"] == DBNull.Value) {
					base.Row["LastModifiedDate"] = DateTime.UtcNow;
				}
			});
        }
        // Registers the relations by name with the entity map's relation info. These names must
        // match the strings the relation getters below pass to GetRelatedObject; for example,
        // "Account" is used both here and in the Account getter.
        AddRelation("Account", base.EntityMap.GetRelationInfo("Account"));
        AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
        AddRelation("PersonInsurancePlan", base.EntityMap.GetRelationInfo("PersonInsurancePlan"));
        AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
        AddRelation("TransmissionConfiguration", base.EntityMap.GetRelationInfo("TransmissionConfiguration"));
    }
    #endregion

    #region properties
    /// <summary>
    /// Guid key column read and written through the base helpers. GetProperty returns this getter's
    /// value directly, with no DBNull check of its own, and SetProperty routes to this setter under
    /// the same column name.
    /// </summary>
    public virtual Guid EnrollmentOutboundUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("EnrollmentOutboundUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("EnrollmentOutboundUid", value);
     }
    } 

    public virtual Guid PatientUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("PatientUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("PatientUid", value);
     }
    } 

    /// <summary>
    /// Of all the getters here, only this one and LastModifiedDate pass true as the second argument
    /// to GetRowValue. PatientExternalID is also one of the four columns IsComplete requires to be
    /// non-DBNull.
    /// </summary>
    public virtual string PatientExternalID {
	  get { 
	     return (string)GetRowValue<string>("PatientExternalID", true);
        } 
  	  set { 
	     SetRowValue<string>("PatientExternalID", value);
     }
    } 

    /// <summary>
    /// Passes a third argument, false, to SetRowValue. The setters that use the two-argument form
    /// instead are EnrollmentOutboundUid, PatientUid, PatientExternalID, AccountUid and
    /// LastModifiedDate.
    /// </summary>
    public virtual Guid PersonInsurancePlanUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("PersonInsurancePlanUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("PersonInsurancePlanUid", value, false);
     }
    } 

    public virtual Guid ProviderUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("ProviderUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("ProviderUid", value, false);
     }
    } 

    public virtual Guid AccountUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("AccountUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("AccountUid", value);
     }
    } 

    /// <summary>
    /// The getter has no DBNull check of its own. To tell an unset column apart from a stored
    /// number, use SubmissionNumberNull or IsDBNullValue("SubmissionNumber").
    /// </summary>
    public virtual int SubmissionNumber {
	  get { 
	     return (int)GetRowValue<int>("SubmissionNumber", false);
        } 
  	  set { 
	     SetRowValue<int>("SubmissionNumber", value, false);
     }
    } 

    /// <summary>
    /// The getter reads the raw cell under the read lock and returns null for DBNull; otherwise it
    /// reads through SubmissionNumber. The setter, under the write lock, writes DBNull directly for
    /// null and otherwise assigns through the int property. For example, setting null leaves the
    /// cell as DBNull, while setting 3 goes through SubmissionNumber = 3.
    /// </summary>
    public virtual int? SubmissionNumberNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object obj = base.Row["SubmissionNumber"];
          if (obj == System.DBNull.Value) {
            return ((int?)null);
          }
          return (int?)SubmissionNumber;
        });
      }
      set {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (value.HasValue == false) {
            base.Row["SubmissionNumber"] = System.DBNull.Value;
          }
          else {
            // Non-null values go through the typed setter, so they reach SetRowValue with the same
            // arguments as a direct assignment would use.
            SubmissionNumber = value.Value;
          }
        });
      }
    }

    public virtual string AdditionalParamsXML {
	  get { 
	     return (string)GetRowValue<string>("AdditionalParamsXML", false);
        } 
  	  set { 
	     SetRowValue<string>("AdditionalParamsXML", value, false);
     }
    } 

    /// <summary>
    /// The getter returns DateTime.MinValue unchanged instead of converting it. This keeps the
    /// unset marker comparable. In a UTC+2 zone, ToLocalTime would turn MinValue into 02:00 on 1
    /// January 0001, which would no longer equal MinValue. Any other value goes through
    /// ToLocalTime, which treats Kind Utc and Unspecified as UTC.
    /// </summary>
    public virtual DateTime SubmitDate {
	  get { 
	     DateTime dt = (DateTime)GetRowValue<DateTime>("SubmitDate", false);
         if (dt != DateTime.MinValue) {
			return dt.ToLocalTime();
         }
         return dt;
        } 
  	  set {
		// For a DateTime input, Convert.ChangeType returns the same value. ToUniversalTime treats
		// Kind Local and Unspecified as local time and leaves Kind Utc as is. For example, in
		// UTC+2, assigning 10:00 local stores 08:00, and reading SubmitDate back gives 10:00
		// again. MinValue is stored unconverted, just as the getter returns it unconverted.
		DateTime dt = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
	    SetRowValue<DateTime>("SubmitDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
     }
    } 

    /// <summary>
    /// Same pattern as SubmissionNumberNull. Non-null values pass through SubmitDate, so this
    /// getter returns local time and this setter stores UTC.
    /// </summary>
    public virtual DateTime? SubmitDateNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object obj = base.Row["SubmitDate"];
          if (obj == System.DBNull.Value) {
            return ((System.DateTime?)null);
          }
          return (System.DateTime?)SubmitDate;
        });
      }
      set {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (value.HasValue == false) {
            base.Row["SubmitDate"] = System.DBNull.Value;
          }
          else {
            SubmitDate = value.Value;
          }
        });
      }
    }

    /// <summary>
    /// Uses the same UTC storage and local-time reading as SubmitDate. The constructor seeds this
    /// column with UtcNow when a created row has it as DBNull.
    /// </summary>
    public virtual DateTime TransmitDate {
	  get { 
	     DateTime dt = (DateTime)GetRowValue<DateTime>("TransmitDate", false);
         if (dt != DateTime.MinValue) {
			return dt.ToLocalTime();
         }
         return dt;
        } 
  	  set {
		DateTime dt = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
	    SetRowValue<DateTime>("TransmitDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
     }
    } 

    /// <summary>
    /// Setting null clears the column even on a created row. The constructor's seeding runs only
    /// once, at construction, so a cleared TransmitDate stays DBNull until it is set again.
    /// </summary>
    public virtual DateTime? TransmitDateNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object obj = base.Row["TransmitDate"];
          if (obj == System.DBNull.Value) {
            return ((System.DateTime?)null);
          }
          return (System.DateTime?)TransmitDate;
        });
      }
      set {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (value.HasValue == false) {
            base.Row["TransmitDate"] = System.DBNull.Value;
          }
          else {
            TransmitDate = value.Value;
          }
        });
      }
    }

    /// <summary>
    /// TransmitStatus (string) and TransmitStatusID (int) are separate columns, each with its own
    /// DBNull handling. Only the int column has a ...Null wrapper; for the string column,
    /// GetProperty returns null when the cell is DBNull.
    /// </summary>
    public virtual string TransmitStatus {
	  get { 
	     return (string)GetRowValue<string>("TransmitStatus", false);
        } 
  	  set { 
	     SetRowValue<string>("TransmitStatus", value, false);
     }
    } 

    public virtual int TransmitStatusID {
	  get { 
	     return (int)GetRowValue<int>("TransmitStatusID", false);
        } 
  	  set { 
	     SetRowValue<int>("TransmitStatusID", value, false);
     }
    } 

    /// <summary>
    /// Same read-lock and write-lock pattern as SubmissionNumberNull, applied to TransmitStatusID.
    /// </summary>
    public virtual int? TransmitStatusIDNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object obj = base.Row["TransmitStatusID"];
          if (obj == System.DBNull.Value) {
            return ((int?)null);
          }
          return (int?)TransmitStatusID;
        });
      }
      set {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (value.HasValue == false) {
            base.Row["TransmitStatusID"] = System.DBNull.Value;
          }
          else {
            TransmitStatusID = value.Value;
          }
        });
      }
    }

    /// <summary>
    /// The XML and text columns are stored and returned as plain strings. This class does no
    /// parsing or validation of their content.
    /// </summary>
    public virtual string RequestXML {
	  get { 
	     return (string)GetRowValue<string>("RequestXML", false);
        } 
  	  set { 
	     SetRowValue<string>("RequestXML", value, false);
     }
    } 

    public virtual string RequestTransaction {
	  get { 
	     return (string)GetRowValue<string>("RequestTransaction", false);
        } 
  	  set { 
	     SetRowValue<string>("RequestTransaction", value, false);
     }
    } 

    public virtual string ResponseXML {
	  get { 
	     return (string)GetRowValue<string>("ResponseXML", false);
        } 
  	  set { 
	     SetRowValue<string>("ResponseXML", value, false);
     }
    } 

    public virtual string RequestType {
	  get { 
	     return (string)GetRowValue<string>("RequestType", false);
        } 
  	  set { 
	     SetRowValue<string>("RequestType", value, false);
     }
    } 

    public virtual string ErrorStatus {
	  get { 
	     return (string)GetRowValue<string>("ErrorStatus", false);
        } 
  	  set { 
	     SetRowValue<string>("ErrorStatus", value, false);
     }
    } 

    public virtual string ErrorValidationXML {
	  get { 
	     return (string)GetRowValue<string>("ErrorValidationXML", false);
        } 
  	  set { 
	     SetRowValue<string>("ErrorValidationXML", value, false);
     }
    } 

    /// <summary>
    /// Also backs the TransmissionConfiguration relation: it is the local column name that the
    /// relation setters hand to SetRelatedObject, and the relation getters read it to find the
    /// related object.
    /// </summary>
    public virtual Guid TransmissionConfigurationUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("TransmissionConfigurationUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("TransmissionConfigurationUid", value, false);
     }
    } 

    /// <summary>
    /// No relation property or AddRelation entry uses this column. Only the five names registered
    /// in the constructor have related-object access.
    /// </summary>
    public virtual Guid TransmissionDataUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("TransmissionDataUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("TransmissionDataUid", value, false);
     }
    } 
	    /// <summary>
	    /// Uses the same local/UTC conversion and MinValue pass-through as SubmitDate, but has no
	    /// ...Null wrapper. Check for DBNull with IsDBNullValue("LastModifiedDate"), or through
	    /// GetProperty, which returns null. The constructor seeds this column on creation.
	    /// </summary>
	    public virtual DateTime LastModifiedDate {
	  get { 
	     DateTime dt = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
         if (dt != DateTime.MinValue) {
			return dt.ToLocalTime();
         }
         return dt;
        } 
  	  set {
		DateTime dt = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
	    SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime());
     }
    } 

    public virtual Guid LastModifiedByUid {
	  get { 
	     return (Guid)GetRowValue<Guid>("LastModifiedByUid", false);
        } 
  	  set { 
	     SetRowValue<Guid>("LastModifiedByUid", value, false);
     }
    } 
	
	/// <summary>
	/// Reads the foreign key under the read lock, then calls GetRelatedObject after the lock is
	/// released, using the relation name registered in the constructor. Returns null when
	/// AccountUid is DBNull, so callers must handle a missing account.
	/// </summary>
	public virtual Account Account {
	  get { 
		  object obj =
          Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          return base.Row["AccountUid"];
          });
		  if (obj != DBNull.Value) {
			return (Account)GetRelatedObject("Account", obj);
		  }
		  return null;
        } 
  	  set { 
	     // Passes "AccountUid" for both column names. The Patient and Provider setters instead
	     // pair their own column with "PersonUid".
	     SetRelatedObject(value, "AccountUid", "AccountUid");
     }
    }

    /// <summary>
    /// Unlike Account, this getter performs the lookup inside the read lock. It calls
    /// Context.GetObjectFromTable with LoadRules.Preferred instead of going through the registered
    /// relation. Both getters return null for a DBNull key, and both setters pass the same column
    /// names.
    /// </summary>
    public virtual Account AccountPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object fkeyVal = base.Row["AccountUid"];
          if (fkeyVal != DBNull.Value) {
            return Context.GetObjectFromTable<Account>(fkeyVal, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set {
        SetRelatedObject(value, "AccountUid", "AccountUid");
      }
    }

	
	/// <summary>
	/// Same lock-then-load shape as Account, keyed by PatientUid. IsComplete requires PatientUid,
	/// so this returns null only for rows that are not complete.
	/// </summary>
	public virtual Patient Patient {
	  get { 
		  object obj =
          Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          return base.Row["PatientUid"];
          });
		  if (obj != DBNull.Value) {
			return (Patient)GetRelatedObject("Patient", obj);
		  }
		  return null;
        } 
  	  set { 
	     // Pairs this row's PatientUid with "PersonUid". PatientPreferred's setter passes the same
	     // pair, so any change to these names must be made in both places.
	     SetRelatedObject(value, "PatientUid", "PersonUid");
     }
    }

    /// <summary>
    /// Preferred-load counterpart of Patient. The lookup by PatientUid happens inside the read
    /// lock.
    /// </summary>
    public virtual Patient PatientPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object fkeyVal = base.Row["PatientUid"];
          if (fkeyVal != DBNull.Value) {
            return Context.GetObjectFromTable<Patient>(fkeyVal, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set {
        SetRelatedObject(value, "PatientUid", "PersonUid");
      }
    }

	
	/// <summary>
	/// IsComplete does not require PersonInsurancePlanUid, so this can return null even for a
	/// record that IsComplete accepts.
	/// </summary>
	public virtual PersonInsurancePlan PersonInsurancePlan {
	  get { 
		  object obj =
          Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          return base.Row["PersonInsurancePlanUid"];
          });
		  if (obj != DBNull.Value) {
			return (PersonInsurancePlan)GetRelatedObject("PersonInsurancePlan", obj);
		  }
		  return null;
        } 
  	  set { 
	     SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
     }
    }

    /// <summary>
    /// Preferred-load counterpart of PersonInsurancePlan. The lookup runs inside the read lock.
    /// </summary>
    public virtual PersonInsurancePlan PersonInsurancePlanPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object fkeyVal = base.Row["PersonInsurancePlanUid"];
          if (fkeyVal != DBNull.Value) {
            return Context.GetObjectFromTable<PersonInsurancePlan>(fkeyVal, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set {
        SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
      }
    }

	
	/// <summary>
	/// Like Patient, keyed by a Uid column that the setter pairs with "PersonUid". IsComplete does
	/// not require ProviderUid, so a null result is possible on a complete record.
	/// </summary>
	public virtual Provider Provider {
	  get { 
		  object obj =
          Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          return base.Row["ProviderUid"];
          });
		  if (obj != DBNull.Value) {
			return (Provider)GetRelatedObject("Provider", obj);
		  }
		  return null;
        } 
  	  set { 
	     SetRelatedObject(value, "ProviderUid", "PersonUid");
     }
    }

    /// <summary>
    /// Preferred-load counterpart of Provider, keeping the same "ProviderUid"/"PersonUid" pair in
    /// its setter.
    /// </summary>
    public virtual Provider ProviderPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object fkeyVal = base.Row["ProviderUid"];
          if (fkeyVal != DBNull.Value) {
            return Context.GetObjectFromTable<Provider>(fkeyVal, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set {
        SetRelatedObject(value, "ProviderUid", "PersonUid");
      }
    }

	
	/// <summary>
	/// Same shape as the other relation getters, reading TransmissionConfigurationUid under the
	/// read lock and returning null when it is DBNull.
	/// </summary>
	public virtual TransmissionConfiguration TransmissionConfiguration {
	  get { 
		  object obj =
          Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          return base.Row["TransmissionConfigurationUid"];
          });
		  if (obj != DBNull.Value) {
			return (TransmissionConfiguration)GetRelatedObject("TransmissionConfiguration", obj);
		  }
		  return null;
        } 
  	  set { 
	     SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
     }
    }

    /// <summary>
    /// Preferred-load counterpart of TransmissionConfiguration, with the lookup inside the read
    /// lock.
    /// </summary>
    public virtual TransmissionConfiguration TransmissionConfigurationPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object fkeyVal = base.Row["TransmissionConfigurationUid"];
          if (fkeyVal != DBNull.Value) {
            return Context.GetObjectFromTable<TransmissionConfiguration>(fkeyVal, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set {
        SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
      }
    }

    #endregion

    #region methods

    #region IsDBNullValue
    /// <summary>
    /// Checks the raw cell under the read lock. Only column names are recognised: relation names
    /// such as "Account", and unknown strings, hit the default branch and return false rather than
    /// throwing. For example, IsDBNullValue("SubmitDate") is true for a row with no submit date,
    /// while IsDBNullValue("Account") is false even when AccountUid is DBNull.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        switch (propName) {
                    case "EnrollmentOutboundUid":
        return Row["EnrollmentOutboundUid"] == System.DBNull.Value;
                    case "PatientUid":
        return Row["PatientUid"] == System.DBNull.Value;
                    case "PatientExternalID":
        return Row["PatientExternalID"] == System.DBNull.Value;
                    case "PersonInsurancePlanUid":
        return Row["PersonInsurancePlanUid"] == System.DBNull.Value;
        
                    case "ProviderUid":
        return Row["ProviderUid"] == System.DBNull.Value;
        
                    case "AccountUid":
        return Row["AccountUid"] == System.DBNull.Value;
                    case "SubmissionNumber":
        return Row["SubmissionNumber"] == System.DBNull.Value;
                    case "AdditionalParamsXML":
        return Row["AdditionalParamsXML"] == System.DBNull.Value;
                    case "SubmitDate":
        return Row["SubmitDate"] == System.DBNull.Value;
                    case "TransmitDate":
        return Row["TransmitDate"] == System.DBNull.Value;
                    case "TransmitStatus":
        return Row["TransmitStatus"] == System.DBNull.Value;
                    case "TransmitStatusID":
        return Row["TransmitStatusID"] == System.DBNull.Value;
                    case "RequestXML":
        return Row["RequestXML"] == System.DBNull.Value;
                    case "RequestTransaction":
        return Row["RequestTransaction"] == System.DBNull.Value;
                    case "ResponseXML":
        return Row["ResponseXML"] == System.DBNull.Value;
                    case "RequestType":
        return Row["RequestType"] == System.DBNull.Value;
                    case "ErrorStatus":
        return Row["ErrorStatus"] == System.DBNull.Value;
                    case "ErrorValidationXML":
        return Row["ErrorValidationXML"] == System.DBNull.Value;
                    case "TransmissionConfigurationUid":
        return Row["TransmissionConfigurationUid"] == System.DBNull.Value;
                    case "TransmissionDataUid":
        return Row["TransmissionDataUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
        return Row["LastModifiedDate"] == System.DBNull.Value;
        
                    case "LastModifiedByUid":
        return Row["LastModifiedByUid"] == System.DBNull.Value;
        
        default:
          return false;
      };
      });
    }
    #endregion

	#region IsComplete
    /// <summary>
    /// True only when all four columns EnrollmentOutboundUid, PatientUid, PatientExternalID and
    /// AccountUid are non-DBNull. Every other column, including PersonInsurancePlanUid, ProviderUid
    /// and the dates, may still be DBNull. For example, a newly created row with just those four
    /// set, plus the seeded timestamps, counts as complete.
    /// </summary>
    public override bool IsComplete {
      get {
        return
              Row["EnrollmentOutboundUid"] != System.DBNull.Value && 
              Row["PatientUid"] != System.DBNull.Value && 
              Row["PatientExternalID"] != System.DBNull.Value && 
              Row["AccountUid"] != System.DBNull.Value
;
      }
    }
    #endregion

    
    #region GetProperty
    /// <summary>
    /// Maps a column or relation name to its value. Columns that can be DBNull return null when the
    /// cell is DBNull; otherwise they return the boxed typed value, so dates come back in local
    /// time through their getters. Guid columns go straight through their typed getters with no
    /// DBNull check here. Names not listed fall through to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName) {
      switch (propName) {
                                                  case "EnrollmentOutboundUid":
                                return this.EnrollmentOutboundUid;
                                                                              case "PatientUid":
                                return this.PatientUid;
                                                                              case "PatientExternalID":
                                return Row["PatientExternalID"] == System.DBNull.Value ? null : (object)PatientExternalID;
                                                                              case "PersonInsurancePlanUid":
                                return this.PersonInsurancePlanUid;
                                                                              case "ProviderUid":
                                return this.ProviderUid;
                                                                              case "AccountUid":
                                return this.AccountUid;
                                                                              case "SubmissionNumber":
                                return Row["SubmissionNumber"] == System.DBNull.Value ? null : (object)SubmissionNumber;
                                                                              case "AdditionalParamsXML":
                                return Row["AdditionalParamsXML"] == System.DBNull.Value ? null : (object)AdditionalParamsXML;
                                                                              case "SubmitDate":
                                return Row["SubmitDate"] == System.DBNull.Value ? null : (object)SubmitDate;
                                                                              case "TransmitDate":
                                return Row["TransmitDate"] == System.DBNull.Value ? null : (object)TransmitDate;
                                                                              case "TransmitStatus":
                                return Row["TransmitStatus"] == System.DBNull.Value ? null : (object)TransmitStatus;
                                                                              case "TransmitStatusID":
                                return Row["TransmitStatusID"] == System.DBNull.Value ? null : (object)TransmitStatusID;
                                                                              case "RequestXML":
                                return Row["RequestXML"] == System.DBNull.Value ? null : (object)RequestXML;
                                                                              case "RequestTransaction":
                                return Row["RequestTransaction"] == System.DBNull.Value ? null : (object)RequestTransaction;
                                                                              case "ResponseXML":
                                return Row["ResponseXML"] == System.DBNull.Value ? null : (object)ResponseXML;
                                                                              case "RequestType":
                                return Row["RequestType"] == System.DBNull.Value ? null : (object)RequestType;
                                                                              case "ErrorStatus":
                                return Row["ErrorStatus"] == System.DBNull.Value ? null : (object)ErrorStatus;
                                                                              case "ErrorValidationXML":
                                return Row["ErrorValidationXML"] == System.DBNull.Value ? null : (object)ErrorValidationXML;
                                                                              case "TransmissionConfigurationUid":
                                return this.TransmissionConfigurationUid;
                                                                              case "TransmissionDataUid":
                                return this.TransmissionDataUid;
                                                                              case "LastModifiedDate":
                                return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
                                                                              case "LastModifiedByUid":
                                return this.LastModifiedByUid;
                                                                              // Relation names return the registered-relation form
                                                                              // (GetRelatedObject), not the Preferred lookup. The
                                                                              // result is null when the matching foreign-key cell
                                                                              // is DBNull.
                                                                              case "Account":
                                    return this.Account;
                                                                                                          case "Patient":
                                    return this.Patient;
                                                                                                          case "PersonInsurancePlan":
                                    return this.PersonInsurancePlan;
                                  case "Provider":
                                    return this.Provider;
                                                                                                          case "TransmissionConfiguration":
                                    return this.TransmissionConfiguration;
                                        }
      return base.GetProperty(propName);
    }
   #endregion
   
    #region SetProperty
    /// <summary>
    /// Name-based counterpart of the typed setters. Non-null values are converted with
    /// Convert.ChangeType and then assigned through the property, so the same storage rules apply.
    /// An unconvertible value throws: "42" becomes 42 for SubmissionNumber, but "abc" throws
    /// FormatException. Relation names and unknown names fall through to base.SetProperty.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      switch (propName) {
	              case "EnrollmentOutboundUid":
// For Guid columns, null is replaced by Guid.Empty, so null never clears a Guid column; it stores
// Guid.Empty instead. Convert.ChangeType returns a Guid value unchanged but does not parse text: a
// string throws InvalidCastException, so callers must pass an actual Guid.
EnrollmentOutboundUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
                case "PatientUid":
PatientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
                case "PatientExternalID":
// For columns that can be DBNull, null writes DBNull directly under the write lock, bypassing the
// typed setter and SetRowValue. Non-null values are converted and assigned through the property.
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PatientExternalID"] = DBNull.Value; });
 }
 else {
   PatientExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "PersonInsurancePlanUid":
PersonInsurancePlanUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
                case "ProviderUid":
ProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
                case "AccountUid":
AccountUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
                case "SubmissionNumber":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SubmissionNumber"] = DBNull.Value; });
 }
 else {
   SubmissionNumber = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
 }
	                break;
                case "AdditionalParamsXML":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AdditionalParamsXML"] = DBNull.Value; });
 }
 else {
   AdditionalParamsXML = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "SubmitDate":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SubmitDate"] = DBNull.Value; });
 }
 else {
   // The assignment goes through SubmitDate, so the stored value is UTC unless it is MinValue. A
   // string value is parsed by Convert.ChangeType using the current culture.
   SubmitDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
 }
	                break;
                case "TransmitDate":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TransmitDate"] = DBNull.Value; });
 }
 else {
   // A null value clears the column instead. The property setter converts the value to UTC and
   // handles DateTime.MinValue (the unset marker) itself, so it is not converted here.
   TransmitDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
 }
	                break;
                case "TransmitStatus":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TransmitStatus"] = DBNull.Value; });
 }
 else {
   TransmitStatus = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "TransmitStatusID":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TransmitStatusID"] = DBNull.Value; });
 }
 else {
   // A value such as the string "7" or a long 7 is converted to Int32 first. A number outside the
   // Int32 range throws OverflowException.
   TransmitStatusID = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
 }
	                break;
                case "RequestXML":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestXML"] = DBNull.Value; });
 }
 else {
   RequestXML = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "RequestTransaction":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestTransaction"] = DBNull.Value; });
 }
 else {
   RequestTransaction = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "ResponseXML":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ResponseXML"] = DBNull.Value; });
 }
 else {
   ResponseXML = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "RequestType":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestType"] = DBNull.Value; });
 }
 else {
   RequestType = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "ErrorStatus":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ErrorStatus"] = DBNull.Value; });
 }
 else {
   ErrorStatus = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "ErrorValidationXML":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ErrorValidationXML"] = DBNull.Value; });
 }
 else {
   ErrorValidationXML = (System.String)Convert.ChangeType(value, typeof(System.String));
 }
	                break;
                case "TransmissionConfigurationUid":
TransmissionConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
                case "TransmissionDataUid":
TransmissionDataUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
                case "LastModifiedDate":
if (value == null) {
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
 }
 else {
   // Within this class, LastModifiedDate changes only here, in its own setter and in the
   // constructor's seeding. Setting other properties leaves it unchanged.
   LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
 }
	                break;
                case "LastModifiedByUid":
LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
	                break;
		        default:
          // Relation names such as "Account" and any unmatched name end up here. Assigning a
          // related object by name therefore depends on the base implementation.
          base.SetProperty(propName, value);
          break;
      }
    }
   #endregion
   #endregion
    }
}
