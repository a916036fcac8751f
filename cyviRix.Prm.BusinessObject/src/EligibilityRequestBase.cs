/*
 * Wraps one DataRow of an eligibility request as a typed entity, with one property per column
 * reading through GetRowValue and writing through SetRowValue, and companion "Null" properties
 * that expose nullable columns as C# nullables. On a newly created entity the constructor fills
 * any unset key, timestamp and flag columns, and then registers the relations that the navigation
 * properties later resolve from their foreign-key columns. Date-time columns are stored in UTC and
 * returned in local time, and DateTime.MinValue is passed through unchanged in both directions.
 * Direct Row access in the constructor, the Null wrappers, the relation getters and IsDBNullValue
 * happens inside the context's EntityObjectLock for this table: a read lock for reads and a write
 * lock for writes. GetProperty, SetProperty and IsDBNullValue give access by name to the same
 * columns; the first two pass names they do not recognise to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Holds the column-by-column mapping for the eligibility request entity on top of
  /// EntityObject&lt;EligibilityRequest&gt;. The attribute keeps the class out of code-coverage
  /// figures.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class EligibilityRequestBase : Neo.Framework.EntityObject<EligibilityRequest>
  {
    /// <summary>
    /// The base constructor runs first and binds the row and context, so Row, Context, IsCreated
    /// and EntityMap are usable here. Column defaults are applied before the relations are
    /// registered.
    /// </summary>
    public EligibilityRequestBase(System.Data.DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // Defaults are written only when IsCreated is true. Otherwise the row keeps whatever it
      // already holds, including DBNull in columns that IsComplete requires.
      if (IsCreated)
      {
        // All four checks and writes happen under a single write lock on the table name, so a
        // reader that takes the same lock never sees a partly defaulted row. Each column is filled
        // only when it holds DBNull, so a value placed in the row before construction is kept.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // A fresh Guid becomes the key when none was supplied. IsComplete requires this column,
          // so without the default a new entity would stay incomplete until a key was set.
          if (Row["EligibilityRequestUid"] == DBNull.Value)
            Row["EligibilityRequestUid"] = Guid.NewGuid();
          // Both timestamps use UtcNow because the DateTime properties treat stored values as UTC
          // and convert them to local time on read. Storing local time here would shift the value
          // by the machine's offset a second time when it is read back.
          if (Row["RequestDateTime"] == DBNull.Value)
            Row["RequestDateTime"] = DateTime.UtcNow;
          // The default of true means a new request that never sets this flag still passes the
          // MainAccountOnly check in IsComplete.
          if (Row["MainAccountOnly"] == DBNull.Value)
            Row["MainAccountOnly"] = true;
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }
      
      // The TransmissionData relation is kept in a readonly field so that
      // TransmissionDataEligibilityRequest returns the same instance that is registered below.
      // Rule.None and Rule.Cascade are passed as the relation's two rule arguments.
      _TransmissionDataEligibilityRequest = new TransmissionDataRelation(this, "TransmissionDataEligibilityRequest", Rule.None, Rule.Cascade);
      // The relation object is registered under the same name that is used to fetch its metadata
      // from EntityMap. The getter returns this object from the field rather than looking it up.
      AddRelation<TransmissionData>("TransmissionDataEligibilityRequest", EntityMap.GetRelationInfo("TransmissionDataEligibilityRequest"), _TransmissionDataEligibilityRequest );
      // The remaining relations have no collection object of their own. Each is registered only by
      // name, together with its EntityMap metadata, and the navigation properties below resolve
      // them on demand.
      AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"));
      AddRelation("EligibilityStatus", EntityMap.GetRelationInfo("EligibilityStatus"));
      AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
      AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
      AddRelation("PersonInsurancePlan", EntityMap.GetRelationInfo("PersonInsurancePlan"));
      AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
    }

    /// <summary>
    /// Key column. Its setter passes true as the last SetRowValue argument, as do the other columns
    /// that IsComplete checks and LastModifiedDate. Optional columns such as ProviderUid pass
    /// false.
    /// </summary>
    public virtual System.Guid EligibilityRequestUid 
    { 
      get
      {
        return GetRowValue<System.Guid>("EligibilityRequestUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("EligibilityRequestUid", value, true);
      }
    }
    
    /// <summary>
    /// Foreign key read by Patient and PatientPreferred. Setting it writes only the raw Guid; it
    /// does not load or check the related Patient.
    /// </summary>
    public virtual System.Guid PatientUid 
    { 
      get
      {
        return GetRowValue<System.Guid>("PatientUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("PatientUid", value, true);
      }
    }
    
    /// <summary>
    /// Foreign key behind PersonInsurancePlan and PersonInsurancePlanPreferred. It is one of the
    /// six columns IsComplete requires to be non-DBNull.
    /// </summary>
    public virtual System.Guid PersonInsurancePlanUid 
    { 
      get
      {
        return GetRowValue<System.Guid>("PersonInsurancePlanUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("PersonInsurancePlanUid", value, true);
      }
    }
    
    /// <summary>
    /// Optional foreign key behind Provider. Its setter passes false where the required keys pass
    /// true, and IsComplete does not check it.
    /// </summary>
    public virtual System.Guid ProviderUid 
    { 
      get
      {
        return GetRowValue<System.Guid>("ProviderUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("ProviderUid", value, false);
      }
    }
    
    /// <summary>
    /// Stored in UTC, returned in local time. For example, a stored 14:00 read on a machine at
    /// UTC+2 comes back as 16:00. This getter passes true as the second GetRowValue argument,
    /// whereas TransmitDateTime passes false.
    /// </summary>
    public virtual System.DateTime RequestDateTime 
    { 
      get
      {
        DateTime dt = GetRowValue<DateTime>("RequestDateTime", true);
        // DateTime.MinValue skips the conversion, so it stays exactly DateTime.MinValue and
        // callers can still compare against it after the round trip.
        return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
      }
      set
      {
        // Convert.ToDateTime returns a DateTime argument unchanged. ToUniversalTime treats a Local
        // or Unspecified kind as local time and leaves a Utc kind alone, so an unspecified 16:00
        // set at UTC+2 is stored as 14:00.
        DateTime dt = Convert.ToDateTime(value);
        SetRowValue<DateTime>("RequestDateTime", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }
    
    /// <summary>
    /// Date-only column. The setter writes the NeoDate's underlying DateTime without any UTC
    /// conversion, unlike the DateTime columns, so what is stored is the calendar value the caller
    /// gave.
    /// </summary>
    public virtual Neo.Core.NeoDate DateOfService 
    { 
      get
      {
        return GetRowValue<Neo.Core.NeoDate>("DateOfService", false);
      }
      set
      {
        SetRowValue<Neo.Core.NeoDate>("DateOfService", value.DateTime, true);
      }
    }
    
    /// <summary>
    /// Required flag. The constructor defaults it to true on created rows. SetProperty with null
    /// writes DBNull, which makes IsComplete false again.
    /// </summary>
    public virtual bool MainAccountOnly 
    { 
      get
      {
        return GetRowValue<bool>("MainAccountOnly", true);
      }
      set
      {
        SetRowValue<bool>("MainAccountOnly", value, true);
      }
    }
    
    /// <summary>
    /// Uses the same UTC-stored, local-returned handling as RequestDateTime, but with false flags.
    /// When the column may be DBNull, read TransmitDateTimeNull to tell null apart from a stored
    /// time.
    /// </summary>
    public virtual System.DateTime TransmitDateTime 
    { 
      get
      {
        DateTime dt = GetRowValue<DateTime>("TransmitDateTime", false);
        return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
      }
      set
      {
        DateTime dt = Convert.ToDateTime(value);
        SetRowValue<DateTime>("TransmitDateTime", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
      }
    }
    
    /// <summary>
    /// Nullable view of TransmitDateTime. The DBNull test and the call to the typed getter run
    /// under one read lock, so the null check and the value come from the same state of the row.
    /// </summary>
    public virtual System.Nullable<System.DateTime> TransmitDateTimeNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["TransmitDateTime"];
          // The cast gives both branches of the conditional the type DateTime?, so null can be
          // returned. A non-null result has already been converted to local time by
          // TransmitDateTime.
          return v == DBNull.Value ? null : (DateTime?) TransmitDateTime;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // Null clears the column straight to DBNull. A value goes through TransmitDateTime, so
          // it is converted to UTC before being stored.
          if (value == null) Row["TransmitDateTime"] = DBNull.Value; else TransmitDateTime = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Free-text column. GetProperty maps DBNull to null, and SetProperty writes DBNull when it is
    /// given null.
    /// </summary>
    public virtual string TransmitStatus 
    { 
      get
      {
        return GetRowValue<string>("TransmitStatus", false);
      }
      set
      {
        SetRowValue<string>("TransmitStatus", value, false);
      }
    }
    
    /// <summary>
    /// Integer column. If it is DBNull, use SubmissionIDNull or IsDBNullValue("SubmissionID") to
    /// tell that apart from a stored number.
    /// </summary>
    public virtual int SubmissionID 
    { 
      get
      {
        return GetRowValue<int>("SubmissionID", false);
      }
      set
      {
        SetRowValue<int>("SubmissionID", value, false);
      }
    }
    
    /// <summary>
    /// Null wrapper for SubmissionID: DBNull reads as null, and assigning null writes DBNull. A
    /// value is written through SubmissionID, under the same write lock.
    /// </summary>
    public virtual int? SubmissionIDNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["SubmissionID"];
          return v == DBNull.Value ? null : (int?) SubmissionID;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["SubmissionID"] = DBNull.Value; else SubmissionID = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Request and response payloads each have their own text column per format. The setters store
    /// whatever string they receive, with no parsing or validation.
    /// </summary>
    public virtual string RequestXML 
    { 
      get
      {
        return GetRowValue<string>("RequestXML", false);
      }
      set
      {
        SetRowValue<string>("RequestXML", value, false);
      }
    }
    
    public virtual string RequestX12 
    { 
      get
      {
        return GetRowValue<string>("RequestX12", false);
      }
      set
      {
        SetRowValue<string>("RequestX12", value, false);
      }
    }
    
    public virtual string ResponseXML 
    { 
      get
      {
        return GetRowValue<string>("ResponseXML", false);
      }
      set
      {
        SetRowValue<string>("ResponseXML", value, false);
      }
    }
    
    public virtual string ResponseX12 
    { 
      get
      {
        return GetRowValue<string>("ResponseX12", false);
      }
      set
      {
        SetRowValue<string>("ResponseX12", value, false);
      }
    }
    
    /// <summary>
    /// Error text column. It has no link to TransmitStatus or EligibilityStatusUid in this class,
    /// so setting one does not change the others.
    /// </summary>
    public virtual string Error 
    { 
      get
      {
        return GetRowValue<string>("Error", false);
      }
      set
      {
        SetRowValue<string>("Error", value, false);
      }
    }
    
    /// <summary>
    /// Foreign key for EligibilityStatus. In SetProperty a null value becomes Guid.Empty rather
    /// than DBNull, like the other Guid columns.
    /// </summary>
    public virtual System.Guid EligibilityStatusUid
    { 
      get
      {
        return GetRowValue<System.Guid>("EligibilityStatusUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("EligibilityStatusUid", value, false);
      }
    }
    
    /// <summary>
    /// From here the decimal columns come in pairs: a plain property for a value that is present,
    /// and a Null property that maps DBNull to null and back.
    /// </summary>
    public virtual decimal CopayPrimary 
    { 
      get
      {
        return GetRowValue<decimal>("CopayPrimary", false);
      }
      set
      {
        SetRowValue<decimal>("CopayPrimary", value, false);
      }
    }
    
    /// <summary>
    /// DBNull reads as null. Any other value is returned through CopayPrimary inside the same read
    /// lock, so a null and a zero copay stay distinct.
    /// </summary>
    public virtual decimal? CopayPrimaryNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["CopayPrimary"];
          return v == DBNull.Value ? null : (decimal?) CopayPrimary;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // Assigning null stores DBNull rather than 0. Assigning a value delegates to
          // CopayPrimary, which writes it through SetRowValue.
          if (value == null) Row["CopayPrimary"] = DBNull.Value; else CopayPrimary = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Specialist copay, with the same pair pattern as CopayPrimary. A zero is stored as 0 and does
    /// not read back as null.
    /// </summary>
    public virtual decimal CopaySpecialist 
    { 
      get
      {
        return GetRowValue<decimal>("CopaySpecialist", false);
      }
      set
      {
        SetRowValue<decimal>("CopaySpecialist", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of CopaySpecialist, using the same read-lock DBNull check and write-lock
    /// clearing as the other Null wrappers.
    /// </summary>
    public virtual decimal? CopaySpecialistNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["CopaySpecialist"];
          return v == DBNull.Value ? null : (decimal?) CopaySpecialist;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["CopaySpecialist"] = DBNull.Value; else CopaySpecialist = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Copay for other services, stored and read like the other copay columns.
    /// </summary>
    public virtual decimal CopayOther 
    { 
      get
      {
        return GetRowValue<decimal>("CopayOther", false);
      }
      set
      {
        SetRowValue<decimal>("CopayOther", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of CopayOther. Null clears the column and a value goes through the typed
    /// setter.
    /// </summary>
    public virtual decimal? CopayOtherNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["CopayOther"];
          return v == DBNull.Value ? null : (decimal?) CopayOther;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["CopayOther"] = DBNull.Value; else CopayOther = value.Value;
        });
      }
    }
    
    /// <summary>
    /// In-network coinsurance, deductible, remaining and met amounts are separate columns. No
    /// relationship between them is computed or enforced here; for example, remaining is not
    /// derived as deductible minus met.
    /// </summary>
    public virtual decimal InNetworkCoinsurance 
    { 
      get
      {
        return GetRowValue<decimal>("InNetworkCoinsurance", false);
      }
      set
      {
        SetRowValue<decimal>("InNetworkCoinsurance", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of InNetworkCoinsurance, following the shared DBNull-to-null pattern.
    /// </summary>
    public virtual decimal? InNetworkCoinsuranceNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["InNetworkCoinsurance"];
          return v == DBNull.Value ? null : (decimal?) InNetworkCoinsurance;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["InNetworkCoinsurance"] = DBNull.Value; else InNetworkCoinsurance = value.Value;
        });
      }
    }
    
    /// <summary>
    /// In-network deductible amount, stored as given.
    /// </summary>
    public virtual decimal InNetworkDeductible 
    { 
      get
      {
        return GetRowValue<decimal>("InNetworkDeductible", false);
      }
      set
      {
        SetRowValue<decimal>("InNetworkDeductible", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of InNetworkDeductible.
    /// </summary>
    public virtual decimal? InNetworkDeductibleNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["InNetworkDeductible"];
          return v == DBNull.Value ? null : (decimal?) InNetworkDeductible;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["InNetworkDeductible"] = DBNull.Value; else InNetworkDeductible = value.Value;
        });
      }
    }
    
    /// <summary>
    /// In-network remaining amount, stored independently of the deductible and met columns.
    /// </summary>
    public virtual decimal InNetworkRemaining 
    { 
      get
      {
        return GetRowValue<decimal>("InNetworkRemaining", false);
      }
      set
      {
        SetRowValue<decimal>("InNetworkRemaining", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of InNetworkRemaining.
    /// </summary>
    public virtual decimal? InNetworkRemainingNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["InNetworkRemaining"];
          return v == DBNull.Value ? null : (decimal?) InNetworkRemaining;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["InNetworkRemaining"] = DBNull.Value; else InNetworkRemaining = value.Value;
        });
      }
    }
    
    /// <summary>
    /// In-network amount met so far, stored as given.
    /// </summary>
    public virtual decimal InNetworkMet 
    { 
      get
      {
        return GetRowValue<decimal>("InNetworkMet", false);
      }
      set
      {
        SetRowValue<decimal>("InNetworkMet", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of InNetworkMet.
    /// </summary>
    public virtual decimal? InNetworkMetNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["InNetworkMet"];
          return v == DBNull.Value ? null : (decimal?) InNetworkMet;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["InNetworkMet"] = DBNull.Value; else InNetworkMet = value.Value;
        });
      }
    }
    
    /// <summary>
    /// The out-of-network amounts mirror the four in-network columns. Nothing here ties the two
    /// groups together or checks one against the other.
    /// </summary>
    public virtual decimal OutNetworkCoinsurance 
    { 
      get
      {
        return GetRowValue<decimal>("OutNetworkCoinsurance", false);
      }
      set
      {
        SetRowValue<decimal>("OutNetworkCoinsurance", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of OutNetworkCoinsurance.
    /// </summary>
    public virtual decimal? OutNetworkCoinsuranceNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["OutNetworkCoinsurance"];
          return v == DBNull.Value ? null : (decimal?) OutNetworkCoinsurance;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["OutNetworkCoinsurance"] = DBNull.Value; else OutNetworkCoinsurance = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Out-of-network deductible amount.
    /// </summary>
    public virtual decimal OutNetworkDeductible 
    { 
      get
      {
        return GetRowValue<decimal>("OutNetworkDeductible", false);
      }
      set
      {
        SetRowValue<decimal>("OutNetworkDeductible", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of OutNetworkDeductible.
    /// </summary>
    public virtual decimal? OutNetworkDeductibleNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["OutNetworkDeductible"];
          return v == DBNull.Value ? null : (decimal?) OutNetworkDeductible;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["OutNetworkDeductible"] = DBNull.Value; else OutNetworkDeductible = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Out-of-network remaining amount, again not derived from the other out-of-network columns.
    /// </summary>
    public virtual decimal OutNetworkRemaining 
    { 
      get
      {
        return GetRowValue<decimal>("OutNetworkRemaining", false);
      }
      set
      {
        SetRowValue<decimal>("OutNetworkRemaining", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of OutNetworkRemaining.
    /// </summary>
    public virtual decimal? OutNetworkRemainingNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["OutNetworkRemaining"];
          return v == DBNull.Value ? null : (decimal?) OutNetworkRemaining;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["OutNetworkRemaining"] = DBNull.Value; else OutNetworkRemaining = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Out-of-network amount met so far.
    /// </summary>
    public virtual decimal OutNetworkMet 
    { 
      get
      {
        return GetRowValue<decimal>("OutNetworkMet", false);
      }
      set
      {
        SetRowValue<decimal>("OutNetworkMet", value, false);
      }
    }
    
    /// <summary>
    /// Nullable companion of OutNetworkMet, the last of the decimal pairs.
    /// </summary>
    public virtual decimal? OutNetworkMetNull 
    { 
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object v = Row["OutNetworkMet"];
          return v == DBNull.Value ? null : (decimal?) OutNetworkMet;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null) Row["OutNetworkMet"] = DBNull.Value; else OutNetworkMet = value.Value;
        });
      }
    }
    
    /// <summary>
    /// Start of the coverage window. Like DateOfService, the date is written without UTC
    /// conversion, and no ordering against EligibilityExpirationDate is checked.
    /// </summary>
    public virtual Neo.Core.NeoDate EligibilityEffectiveDate 
    { 
      get
      {
        return GetRowValue<Neo.Core.NeoDate>("EligibilityEffectiveDate", false);
      }
      set
      {
        SetRowValue<Neo.Core.NeoDate>("EligibilityEffectiveDate", value.DateTime, false);
      }
    }
    
    /// <summary>
    /// End of the coverage window. The code does not require it to fall after
    /// EligibilityEffectiveDate.
    /// </summary>
    public virtual Neo.Core.NeoDate EligibilityExpirationDate 
    { 
      get
      {
        return GetRowValue<Neo.Core.NeoDate>("EligibilityExpirationDate", false);
      }
      set
      {
        SetRowValue<Neo.Core.NeoDate>("EligibilityExpirationDate", value.DateTime, false);
      }
    }
    
    /// <summary>
    /// Free-text notes column with the usual string handling: DBNull in GetProperty becomes null.
    /// </summary>
    public virtual string EligibilityNotes 
    { 
      get
      {
        return GetRowValue<string>("EligibilityNotes", false);
      }
      set
      {
        SetRowValue<string>("EligibilityNotes", value, false);
      }
    }
    
    /// <summary>
    /// Request type as free text. No set of allowed values is checked here.
    /// </summary>
    public virtual string RequestType 
    { 
      get
      {
        return GetRowValue<string>("RequestType", false);
      }
      set
      {
        SetRowValue<string>("RequestType", value, false);
      }
    }
    
    /// <summary>
    /// Set to UtcNow by the constructor on created rows. No code in this class assigns it
    /// afterwards, so updates to other columns leave it unchanged unless the caller sets it.
    /// </summary>
    public virtual System.DateTime LastModifiedDate 
    { 
      get
      {
        DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
        return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
      }
      set
      {
        DateTime dt = Convert.ToDateTime(value);
        SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }
    
    /// <summary>
    /// Guid column with no navigation property in this class. SetProperty turns null into
    /// Guid.Empty.
    /// </summary>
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
    /// HTML rendering of the response, kept in its own text column alongside the XML and X12 forms.
    /// </summary>
    public virtual string ResponseHTML 
    { 
      get
      {
        return GetRowValue<string>("ResponseHTML", false);
      }
      set
      {
        SetRowValue<string>("ResponseHTML", value, false);
      }
    }
    
    /// <summary>
    /// Optional foreign key behind Appointment and AppointmentPreferred. Its setter passes false,
    /// like the other optional keys.
    /// </summary>
    public virtual System.Guid AppointmentUid 
    { 
      get
      {
        return GetRowValue<System.Guid>("AppointmentUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("AppointmentUid", value, false);
      }
    }
    
    /// <summary>
    /// Optional foreign key behind ServiceSite and ServiceSitePreferred.
    /// </summary>
    public virtual System.Guid ServiceSiteUid 
    { 
      get
      {
        return GetRowValue<System.Guid>("ServiceSiteUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("ServiceSiteUid", value, false);
      }
    }
    
    /// <summary>
    /// Only the foreign-key read is inside the read lock. GetRelatedObject then resolves the
    /// relation named Appointment outside it. A DBNull key returns null without any lookup.
    /// </summary>
    public virtual Appointment Appointment 
    {
      get
      {
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["AppointmentUid"];
        });
        return (fkValue != DBNull.Value) ? (Appointment) GetRelatedObject("Appointment", fkValue) : null;
      }
      set
      {
        // SetRelatedObject is given the local key column and the related object's key column; here
        // both are named AppointmentUid. The Preferred property uses the same setter.
        SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
      }
    }
    
    
    /// <summary>
    /// Unlike Appointment, this resolves through the context with LoadRules.Preferred. The
    /// whole lookup stays inside the read lock.
    /// </summary>
    public virtual Appointment AppointmentPreferred 
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object fkValue = Row["AppointmentUid"];
          return (fkValue != DBNull.Value) ? (Appointment) Context.GetObjectFromTable<Appointment>(fkValue, ObjectContext.LoadRules.Preferred) : null;
        });
      }
      set
      {
        SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
      }
    }
    
    
    /// <summary>
    /// Same two-step lookup as Appointment: the key is read under the lock and resolved afterwards,
    /// with the result cast to ListEligibilityStatus.
    /// </summary>
    public virtual ListEligibilityStatus EligibilityStatus 
    {
      get
      {
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["EligibilityStatusUid"];
        });
        return (fkValue != DBNull.Value) ? (ListEligibilityStatus) GetRelatedObject("ListEligibilityStatus", fkValue) : null;
      }
      set
      {
        SetRelatedObject(value, "EligibilityStatusUid", "EligibilityStatusUid");
      }
    }
    
    
    /// <summary>
    /// Resolves EligibilityStatusUid through Context.GetObjectFromTable with LoadRules.Preferred,
    /// keeping the whole lookup inside the read lock.
    /// </summary>
    public virtual ListEligibilityStatus EligibilityStatusPreferred 
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object fkValue = Row["EligibilityStatusUid"];
          return (fkValue != DBNull.Value) ? (ListEligibilityStatus) Context.GetObjectFromTable<ListEligibilityStatus>(fkValue, ObjectContext.LoadRules.Preferred) : null;
        });
      }
      set
      {
        SetRelatedObject(value, "EligibilityStatusUid", "EligibilityStatusUid");
      }
    }
    
    
    /// <summary>
    /// Reads ServiceSiteUid under the lock and resolves it outside the lock to a ListServiceSite. A
    /// DBNull key yields null.
    /// </summary>
    public virtual ListServiceSite ServiceSite 
    {
      get
      {
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["ServiceSiteUid"];
        });
        return (fkValue != DBNull.Value) ? (ListServiceSite) GetRelatedObject("ListServiceSite", fkValue) : null;
      }
      set
      {
        SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
      }
    }
    
    
    /// <summary>
    /// Preferred-load variant of ServiceSite. The key read and the table lookup share one read
    /// lock.
    /// </summary>
    public virtual ListServiceSite ServiceSitePreferred 
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object fkValue = Row["ServiceSiteUid"];
          return (fkValue != DBNull.Value) ? (ListServiceSite) Context.GetObjectFromTable<ListServiceSite>(fkValue, ObjectContext.LoadRules.Preferred) : null;
        });
      }
      set
      {
        SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
      }
    }
    
    
    /// <summary>
    /// Resolves the Patient relation from PatientUid. The setter shows that the local PatientUid is
    /// matched to PersonUid on the related object, so the key names differ between the two tables.
    /// </summary>
    public virtual Patient Patient 
    {
      get
      {
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["PatientUid"];
        });
        return (fkValue != DBNull.Value) ? (Patient) GetRelatedObject("Patient", fkValue) : null;
      }
      set
      {
        SetRelatedObject(value, "PatientUid", "PersonUid");
      }
    }
    
    
    /// <summary>
    /// Preferred-load variant of Patient. GetObjectFromTable is given the PatientUid value directly
    /// as the key.
    /// </summary>
    public virtual Patient PatientPreferred 
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object fkValue = Row["PatientUid"];
          return (fkValue != DBNull.Value) ? (Patient) Context.GetObjectFromTable<Patient>(fkValue, ObjectContext.LoadRules.Preferred) : null;
        });
      }
      set
      {
        SetRelatedObject(value, "PatientUid", "PersonUid");
      }
    }
    
    
    /// <summary>
    /// Resolves the PersonInsurancePlan relation from PersonInsurancePlanUid, which has the same
    /// column name on both sides.
    /// </summary>
    public virtual PersonInsurancePlan PersonInsurancePlan 
    {
      get
      {
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["PersonInsurancePlanUid"];
        });
        return (fkValue != DBNull.Value) ? (PersonInsurancePlan) GetRelatedObject("PersonInsurancePlan", fkValue) : null;
      }
      set
      {
        SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
      }
    }
    
    
    /// <summary>
    /// Preferred-load variant of PersonInsurancePlan, run entirely inside the read lock.
    /// </summary>
    public virtual PersonInsurancePlan PersonInsurancePlanPreferred 
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object fkValue = Row["PersonInsurancePlanUid"];
          return (fkValue != DBNull.Value) ? (PersonInsurancePlan) Context.GetObjectFromTable<PersonInsurancePlan>(fkValue, ObjectContext.LoadRules.Preferred) : null;
        });
      }
      set
      {
        SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
      }
    }
    
    
    /// <summary>
    /// Also matched through PersonUid on the related object, so the Provider key and the Patient
    /// key refer to related tables by the same column name.
    /// </summary>
    public virtual Provider Provider 
    {
      get
      {
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["ProviderUid"];
        });
        return (fkValue != DBNull.Value) ? (Provider) GetRelatedObject("Provider", fkValue) : null;
      }
      set
      {
        SetRelatedObject(value, "ProviderUid", "PersonUid");
      }
    }
    
    
    /// <summary>
    /// Preferred-load variant of Provider. A DBNull ProviderUid returns null before any lookup is
    /// made.
    /// </summary>
    public virtual Provider ProviderPreferred 
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object fkValue = Row["ProviderUid"];
          return (fkValue != DBNull.Value) ? (Provider) Context.GetObjectFromTable<Provider>(fkValue, ObjectContext.LoadRules.Preferred) : null;
        });
      }
      set
      {
        SetRelatedObject(value, "ProviderUid", "PersonUid");
      }
    }
    
    /// <summary>
    /// Assigned once in the constructor. Being readonly, it keeps the instance registered with
    /// AddRelation as the one the property returns for the entity's lifetime.
    /// </summary>
    private readonly TransmissionDataRelation _TransmissionDataEligibilityRequest = null;
    
    public TransmissionDataRelation TransmissionDataEligibilityRequest
    {
      get
      {
        return _TransmissionDataEligibilityRequest;
      }
    }

    /// <summary>
    /// Names are tested in order inside one read lock. The last clause joins the name test and the
    /// DBNull test with &amp;&amp;, so any name not listed, including relation names such as
    /// Patient, returns false without reaching the base class. For example, "SubmissionID" returns
    /// true while that column is DBNull, and "Unknown" returns false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return 
        Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return 
            propName == "EligibilityRequestUid" ? Row["EligibilityRequestUid"] == DBNull.Value ? true : false
            : propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value ? true : false
            : propName == "PersonInsurancePlanUid" ? Row["PersonInsurancePlanUid"] == DBNull.Value ? true : false
            : propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value ? true : false
            : propName == "RequestDateTime" ? Row["RequestDateTime"] == DBNull.Value ? true : false
            : propName == "DateOfService" ? Row["DateOfService"] == DBNull.Value ? true : false
            : propName == "MainAccountOnly" ? Row["MainAccountOnly"] == DBNull.Value ? true : false
            : propName == "TransmitDateTime" ? Row["TransmitDateTime"] == DBNull.Value ? true : false
            : propName == "TransmitStatus" ? Row["TransmitStatus"] == DBNull.Value ? true : false
            : propName == "SubmissionID" ? Row["SubmissionID"] == DBNull.Value ? true : false
            : propName == "RequestXML" ? Row["RequestXML"] == DBNull.Value ? true : false
            : propName == "RequestX12" ? Row["RequestX12"] == DBNull.Value ? true : false
            : propName == "ResponseXML" ? Row["ResponseXML"] == DBNull.Value ? true : false
            : propName == "ResponseX12" ? Row["ResponseX12"] == DBNull.Value ? true : false
            : propName == "Error" ? Row["Error"] == DBNull.Value ? true : false
            : propName == "EligibilityStatusUid" ? Row["EligibilityStatusUid"] == DBNull.Value ? true : false
            : propName == "CopayPrimary" ? Row["CopayPrimary"] == DBNull.Value ? true : false
            : propName == "CopaySpecialist" ? Row["CopaySpecialist"] == DBNull.Value ? true : false
            : propName == "CopayOther" ? Row["CopayOther"] == DBNull.Value ? true : false
            : propName == "InNetworkCoinsurance" ? Row["InNetworkCoinsurance"] == DBNull.Value ? true : false
            : propName == "InNetworkDeductible" ? Row["InNetworkDeductible"] == DBNull.Value ? true : false
            : propName == "InNetworkRemaining" ? Row["InNetworkRemaining"] == DBNull.Value ? true : false
            : propName == "InNetworkMet" ? Row["InNetworkMet"] == DBNull.Value ? true : false
            : propName == "OutNetworkCoinsurance" ? Row["OutNetworkCoinsurance"] == DBNull.Value ? true : false
            : propName == "OutNetworkDeductible" ? Row["OutNetworkDeductible"] == DBNull.Value ? true : false
            : propName == "OutNetworkRemaining" ? Row["OutNetworkRemaining"] == DBNull.Value ? true : false
            : propName == "OutNetworkMet" ? Row["OutNetworkMet"] == DBNull.Value ? true : false
            : propName == "EligibilityEffectiveDate" ? Row["EligibilityEffectiveDate"] == DBNull.Value ? true : false
            : propName == "EligibilityExpirationDate" ? Row["EligibilityExpirationDate"] == DBNull.Value ? true : false
            : propName == "EligibilityNotes" ? Row["EligibilityNotes"] == DBNull.Value ? true : false
            : propName == "RequestType" ? Row["RequestType"] == DBNull.Value ? true : false
            : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value ? true : false
            : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value ? true : false
            : propName == "ResponseHTML" ? Row["ResponseHTML"] == DBNull.Value ? true : false
            : propName == "AppointmentUid" ? Row["AppointmentUid"] == DBNull.Value ? true : false
            : propName == "ServiceSiteUid" && Row["ServiceSiteUid"] == DBNull.Value ? true : false;
        });
    }
    
    /// <summary>
    /// Checks only the six columns listed, and every other column may be DBNull. The constructor
    /// defaults three of them on created rows, so a new entity still needs PatientUid,
    /// PersonInsurancePlanUid and DateOfService set before it is complete. The trailing true lets
    /// each check line end with &amp;&amp;.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return (
          Row["EligibilityRequestUid"] != DBNull.Value &&
          Row["PatientUid"] != DBNull.Value &&
          Row["PersonInsurancePlanUid"] != DBNull.Value &&
          Row["RequestDateTime"] != DBNull.Value &&
          Row["DateOfService"] != DBNull.Value &&
          Row["MainAccountOnly"] != DBNull.Value &&
          true);
      }
    }
    
    /// <summary>
    /// Guid columns are returned through their typed getters with no DBNull check. Every other
    /// column returns null for DBNull instead of a default value, and date-times come back in local
    /// time. Relation names resolve through the non-Preferred getters. Any other name goes to the
    /// base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "EligibilityRequestUid":
            return EligibilityRequestUid;
        case "PatientUid":
            return PatientUid;
        case "PersonInsurancePlanUid":
            return PersonInsurancePlanUid;
        case "ProviderUid":
            return ProviderUid;
        case "RequestDateTime":
            // The nullable cast gives both branches one type, so the boxed result is either null
            // or a DateTime already converted to local time.
            return Row["RequestDateTime"] == DBNull.Value ? (System.DateTime?)null : RequestDateTime;
        case "DateOfService":
            return Row["DateOfService"] == DBNull.Value ? (Neo.Core.NeoDate?)null : DateOfService;
        case "MainAccountOnly":
            return Row["MainAccountOnly"] == DBNull.Value ? (System.Boolean?)null : MainAccountOnly;
        case "TransmitDateTime":
            return Row["TransmitDateTime"] == DBNull.Value ? (System.DateTime?)null : TransmitDateTime;
        case "TransmitStatus":
            return Row["TransmitStatus"] == DBNull.Value ? (string)null : TransmitStatus;
        case "SubmissionID":
            return Row["SubmissionID"] == DBNull.Value ? (int?)null : SubmissionID;
        case "RequestXML":
            return Row["RequestXML"] == DBNull.Value ? (string)null : RequestXML;
        case "RequestX12":
            return Row["RequestX12"] == DBNull.Value ? (string)null : RequestX12;
        case "ResponseXML":
            return Row["ResponseXML"] == DBNull.Value ? (string)null : ResponseXML;
        case "ResponseX12":
            return Row["ResponseX12"] == DBNull.Value ? (string)null : ResponseX12;
        case "Error":
            return Row["Error"] == DBNull.Value ? (string)null : Error;
        case "EligibilityStatusUid":
            return EligibilityStatusUid;
        case "CopayPrimary":
            return Row["CopayPrimary"] == DBNull.Value ? (System.Decimal?)null : CopayPrimary;
        case "CopaySpecialist":
            return Row["CopaySpecialist"] == DBNull.Value ? (System.Decimal?)null : CopaySpecialist;
        case "CopayOther":
            return Row["CopayOther"] == DBNull.Value ? (System.Decimal?)null : CopayOther;
        case "InNetworkCoinsurance":
            return Row["InNetworkCoinsurance"] == DBNull.Value ? (System.Decimal?)null : InNetworkCoinsurance;
        case "InNetworkDeductible":
            return Row["InNetworkDeductible"] == DBNull.Value ? (System.Decimal?)null : InNetworkDeductible;
        case "InNetworkRemaining":
            return Row["InNetworkRemaining"] == DBNull.Value ? (System.Decimal?)null : InNetworkRemaining;
        case "InNetworkMet":
            return Row["InNetworkMet"] == DBNull.Value ? (System.Decimal?)null : InNetworkMet;
        case "OutNetworkCoinsurance":
            return Row["OutNetworkCoinsurance"] == DBNull.Value ? (System.Decimal?)null : OutNetworkCoinsurance;
        case "OutNetworkDeductible":
            return Row["OutNetworkDeductible"] == DBNull.Value ? (System.Decimal?)null : OutNetworkDeductible;
        case "OutNetworkRemaining":
            return Row["OutNetworkRemaining"] == DBNull.Value ? (System.Decimal?)null : OutNetworkRemaining;
        case "OutNetworkMet":
            return Row["OutNetworkMet"] == DBNull.Value ? (System.Decimal?)null : OutNetworkMet;
        case "EligibilityEffectiveDate":
            return Row["EligibilityEffectiveDate"] == DBNull.Value ? (Neo.Core.NeoDate?)null : EligibilityEffectiveDate;
        case "EligibilityExpirationDate":
            return Row["EligibilityExpirationDate"] == DBNull.Value ? (Neo.Core.NeoDate?)null : EligibilityExpirationDate;
        case "EligibilityNotes":
            return Row["EligibilityNotes"] == DBNull.Value ? (string)null : EligibilityNotes;
        case "RequestType":
            return Row["RequestType"] == DBNull.Value ? (string)null : RequestType;
        case "LastModifiedDate":
            return Row["LastModifiedDate"] == DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
        case "LastModifiedByUid":
            return LastModifiedByUid;
        case "ResponseHTML":
            return Row["ResponseHTML"] == DBNull.Value ? (string)null : ResponseHTML;
        case "AppointmentUid":
            return AppointmentUid;
        case "ServiceSiteUid":
            return ServiceSiteUid;
        // Relation names return the related entity, or null when its foreign key is DBNull, using
        // the lookup that resolves outside the lock.
        case "Appointment":
            return Appointment;
        case "EligibilityStatus":
            return EligibilityStatus;
        case "ServiceSite":
            return ServiceSite;
        case "Patient":
            return Patient;
        case "PersonInsurancePlan":
            return PersonInsurancePlan;
        case "Provider":
            return Provider;

        default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Guid columns turn null into Guid.Empty, so they never write DBNull. All other columns write
    /// DBNull under the write lock for null, and otherwise convert the value and assign it through
    /// the typed property. Relation names are not handled here and fall to the base class.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "EligibilityRequestUid":
          // Convert.ChangeType passes an existing Guid straight through, but a string or any other
          // type throws InvalidCastException, because Guid has no IConvertible conversion. Callers
          // must pass a Guid or null.
          EligibilityRequestUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;
        case "PatientUid":
          PatientUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;
        case "PersonInsurancePlanUid":
          PersonInsurancePlanUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;
        case "ProviderUid":
          ProviderUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;
        case "RequestDateTime":
          // A non-null value is converted to DateTime and routed through RequestDateTime, so it is
          // stored in UTC. A null bypasses the property and clears the column directly.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestDateTime"] = DBNull.Value); else RequestDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "DateOfService":
          // The NeoDate is built from the raw value with its own constructor rather than through
          // Convert.ChangeType. The property setter then stores its DateTime.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateOfService"] = DBNull.Value); else DateOfService = new Neo.Core.NeoDate(value);
          break;
        case "MainAccountOnly":
          // Convert.ChangeType to Boolean accepts strings such as "True" or "false" and numbers,
          // where 0 becomes false and any other number becomes true.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MainAccountOnly"] = DBNull.Value); else MainAccountOnly = ((System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)));
          break;
        case "TransmitDateTime":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TransmitDateTime"] = DBNull.Value); else TransmitDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "TransmitStatus":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TransmitStatus"] = DBNull.Value); else TransmitStatus = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "SubmissionID":
          // Convert.ChangeType to Int32 rounds fractional numbers to even, so 2.5 becomes 2 and
          // 3.5 becomes 4. A value of 3e9 throws OverflowException, and a non-numeric string
          // throws FormatException.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SubmissionID"] = DBNull.Value); else SubmissionID = ((System.Int32)Convert.ChangeType(value, typeof(System.Int32)));
          break;
        case "RequestXML":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestXML"] = DBNull.Value); else RequestXML = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "RequestX12":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestX12"] = DBNull.Value); else RequestX12 = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "ResponseXML":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseXML"] = DBNull.Value); else ResponseXML = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "ResponseX12":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseX12"] = DBNull.Value); else ResponseX12 = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "Error":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Error"] = DBNull.Value); else Error = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "EligibilityStatusUid":
          EligibilityStatusUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;
        case "CopayPrimary":
          // Convert.ChangeType to Decimal parses strings using the current culture and converts a
          // double through decimal, so 0.1 arrives as 0.1m.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CopayPrimary"] = DBNull.Value); else CopayPrimary = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "CopaySpecialist":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CopaySpecialist"] = DBNull.Value); else CopaySpecialist = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "CopayOther":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CopayOther"] = DBNull.Value); else CopayOther = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "InNetworkCoinsurance":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InNetworkCoinsurance"] = DBNull.Value); else InNetworkCoinsurance = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "InNetworkDeductible":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InNetworkDeductible"] = DBNull.Value); else InNetworkDeductible = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "InNetworkRemaining":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InNetworkRemaining"] = DBNull.Value); else InNetworkRemaining = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "InNetworkMet":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InNetworkMet"] = DBNull.Value); else InNetworkMet = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "OutNetworkCoinsurance":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OutNetworkCoinsurance"] = DBNull.Value); else OutNetworkCoinsurance = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "OutNetworkDeductible":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OutNetworkDeductible"] = DBNull.Value); else OutNetworkDeductible = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "OutNetworkRemaining":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OutNetworkRemaining"] = DBNull.Value); else OutNetworkRemaining = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "OutNetworkMet":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OutNetworkMet"] = DBNull.Value); else OutNetworkMet = ((System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)));
          break;
        case "EligibilityEffectiveDate":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EligibilityEffectiveDate"] = DBNull.Value); else EligibilityEffectiveDate = new Neo.Core.NeoDate(value);
          break;
        case "EligibilityExpirationDate":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EligibilityExpirationDate"] = DBNull.Value); else EligibilityExpirationDate = new Neo.Core.NeoDate(value);
          break;
        case "EligibilityNotes":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EligibilityNotes"] = DBNull.Value); else EligibilityNotes = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "RequestType":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestType"] = DBNull.Value); else RequestType = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "LastModifiedDate":
          // A value passes through LastModifiedDate and is stored in UTC. Null writes DBNull,
          // which removes the value that the constructor defaulted.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;
        case "ResponseHTML":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseHTML"] = DBNull.Value); else ResponseHTML = ((System.String)Convert.ChangeType(value, typeof(System.String)));
          break;
        case "AppointmentUid":
          AppointmentUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;
        case "ServiceSiteUid":
          ServiceSiteUid = ((System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)));
          break;

        // Names not handled above, including the relation names that GetProperty does answer, are
        // passed to the base class.
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
