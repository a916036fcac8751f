/*
 * Exposes one row of a DataRow-backed entity as read-only typed properties, and each getter pulls
 * its column through the base class's GetRowValue. The three date columns are converted to local
 * time on read. Each date column, and SpecialtyID, also has a nullable companion property that
 * takes the context's read lock, tests the raw column for DBNull and otherwise uses the plain
 * getter. IsDBNullValue and GetProperty give string-keyed access to the same columns, where the
 * property name is also the column name; GetProperty hands names it does not match to the base
 * class. IsComplete reports whether four key columns are filled.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// A base generated supertype for the VieweRxWSPrescriber domain logic class.
  /// This class is provided so that user edits to VieweRxWSPrescriber will not be overwritten each time the code
  /// generator is run.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class VieweRxWSPrescriberBase : EntityObject<VieweRxWSPrescriber>
  {
    /// <summary>
    /// This constructor should not be called directly.
    /// </summary>
    public VieweRxWSPrescriberBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      bool created = this.IsCreated;
    }

    #region Properties

    /// <summary>
    /// Each plain getter in this region reads the column of the same name through GetRowValue. No
    /// setters are declared here, so this class only reads the row.
    /// </summary>
    public virtual System.Guid eRxWSPrescriberUid { get { return GetRowValue<System.Guid>("eRxWSPrescriberUid"); } }
    
    /// <summary>
    /// This is the only getter in this class that passes true as the second argument to
    /// GetRowValue. What that flag changes is decided in the base class, so keep it when editing
    /// this property.
    /// </summary>
    public virtual string PrescriberID { get { return GetRowValue<string>("PrescriberID", true); } }
    
    /// <summary>
    /// Name is not one of the four columns IsComplete checks, so an entity can count as complete
    /// while Name is DBNull.
    /// </summary>
    public virtual string Name { get { return GetRowValue<string>("Name"); } }
    
    /// <summary>
    /// This column, together with eRxWSPrescriberUid, PrescriberID and
    /// eRxWSPharmacyClearinghouseUid, forms the four columns that IsComplete requires to be
    /// non-DBNull.
    /// </summary>
    public virtual System.Guid eRxWSClinicCenterUid { get { return GetRowValue<System.Guid>("eRxWSClinicCenterUid"); } }
    
    public virtual System.Guid eRxWSPharmacyClearinghouseUid { get { return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid"); } }
    
    public virtual string Notes { get { return GetRowValue<string>("Notes"); } }
    
    public virtual string DEA { get { return GetRowValue<string>("DEA"); } }
    
    public virtual string StateLicenseNumber { get { return GetRowValue<string>("StateLicenseNumber"); } }
    
    public virtual string SpecialtyCodePrimary { get { return GetRowValue<string>("SpecialtyCodePrimary"); } }
    
    public virtual string PrefixName { get { return GetRowValue<string>("PrefixName"); } }
    
    public virtual string LastName { get { return GetRowValue<string>("LastName"); } }
    
    public virtual string FirstName { get { return GetRowValue<string>("FirstName"); } }
    
    public virtual string MiddleName { get { return GetRowValue<string>("MiddleName"); } }
    
    public virtual string SuffixName { get { return GetRowValue<string>("SuffixName"); } }
    
    public virtual string ClinicName { get { return GetRowValue<string>("ClinicName"); } }
    
    public virtual string AddressLine1 { get { return GetRowValue<string>("AddressLine1"); } }
    
    public virtual string AddressLine2 { get { return GetRowValue<string>("AddressLine2"); } }
    
    public virtual string City { get { return GetRowValue<string>("City"); } }
    
    public virtual string State { get { return GetRowValue<string>("State"); } }
    
    public virtual string Zip { get { return GetRowValue<string>("Zip"); } }
    
    public virtual string PhonePrimary { get { return GetRowValue<string>("PhonePrimary"); } }
    
    public virtual string Fax { get { return GetRowValue<string>("Fax"); } }
    
    public virtual string Email { get { return GetRowValue<string>("Email"); } }
    
    public virtual string PhoneAlt1 { get { return GetRowValue<string>("PhoneAlt1"); } }
    
    public virtual string PhoneAlt1Qualifier { get { return GetRowValue<string>("PhoneAlt1Qualifier"); } }
    
    public virtual string PhoneAlt2 { get { return GetRowValue<string>("PhoneAlt2"); } }
    
    public virtual string PhoneAlt2Qualifier { get { return GetRowValue<string>("PhoneAlt2Qualifier"); } }
    
    public virtual string PhoneAlt3 { get { return GetRowValue<string>("PhoneAlt3"); } }
    
    public virtual string PhoneAlt3Qualifier { get { return GetRowValue<string>("PhoneAlt3Qualifier"); } }
    
    public virtual string PhoneAlt4 { get { return GetRowValue<string>("PhoneAlt4"); } }
    
    public virtual string PhoneAlt4Qualifier { get { return GetRowValue<string>("PhoneAlt4Qualifier"); } }
    
    public virtual string PhoneAlt5 { get { return GetRowValue<string>("PhoneAlt5"); } }
    
    public virtual string PhoneAlt5Qualifier { get { return GetRowValue<string>("PhoneAlt5Qualifier"); } }
    
    /// <summary>
    /// DateTime.MinValue is returned unchanged, and any other value is converted with ToLocalTime,
    /// so MinValue stays recognizable in every time zone. ToLocalTime treats a Utc or Unspecified
    /// value as UTC and leaves a Local one as is; for example, 12:00 UTC read on a machine at UTC-5
    /// comes back as 07:00.
    /// </summary>
    public virtual DateTime ActiveStartTime { get { var res = GetRowValue<DateTime>("ActiveStartTime"); return res == DateTime.MinValue ? res : res.ToLocalTime(); } }
    /// <summary>
    /// Runs under the context's read lock keyed by emap.TableName. A DBNull column yields null, and
    /// any other value is taken from ActiveStartTime, so it keeps the same MinValue rule and
    /// local-time conversion. Use this property when a missing value must be told apart from a
    /// stored one, which the non-nullable getter cannot signal as null.
    /// </summary>
    public virtual DateTime? ActiveStartTimeNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { var rowVal = Row["ActiveStartTime"]; if(DBNull.Value == rowVal) return null; else return this.ActiveStartTime; }); } }
    
    /// <summary>
    /// Uses the same MinValue pass-through and local-time conversion as ActiveStartTime.
    /// </summary>
    public virtual DateTime ActiveEndTime { get { var res = GetRowValue<DateTime>("ActiveEndTime"); return res == DateTime.MinValue ? res : res.ToLocalTime(); } }
    /// <summary>
    /// Returns null when ActiveEndTime is DBNull, otherwise the converted ActiveEndTime, read under
    /// the same table lock as ActiveStartTimeNull.
    /// </summary>
    public virtual DateTime? ActiveEndTimeNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { var rowVal = Row["ActiveEndTime"]; if(DBNull.Value == rowVal) return null; else return this.ActiveEndTime; }); } }
    
    public virtual string ServiceLevel { get { return GetRowValue<string>("ServiceLevel"); } }
    
    public virtual string PartnerAccount { get { return GetRowValue<string>("PartnerAccount"); } }
    
    /// <summary>
    /// Converted like the other date columns: MinValue is returned as is, and every other value
    /// goes through ToLocalTime.
    /// </summary>
    public virtual DateTime LastModifiedDate { get { var res = GetRowValue<DateTime>("LastModifiedDate"); return res == DateTime.MinValue ? res : res.ToLocalTime(); } }
    /// <summary>
    /// Nullable view of LastModifiedDate, with the same lock and DBNull test as the other nullable
    /// companions.
    /// </summary>
    public virtual DateTime? LastModifiedDateNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { var rowVal = Row["LastModifiedDate"]; if(DBNull.Value == rowVal) return null; else return this.LastModifiedDate; }); } }
    
    public virtual string RecordChange { get { return GetRowValue<string>("RecordChange"); } }
    
    public virtual string OldServiceLevel { get { return GetRowValue<string>("OldServiceLevel"); } }
    
    public virtual string TextServiceLevel { get { return GetRowValue<string>("TextServiceLevel"); } }
    
    public virtual string TextServiceLevelChange { get { return GetRowValue<string>("TextServiceLevelChange"); } }
    
    public virtual string Version { get { return GetRowValue<string>("Version"); } }
    
    public virtual string NPI { get { return GetRowValue<string>("NPI"); } }
    
    public virtual string NPILocation { get { return GetRowValue<string>("NPILocation"); } }
    
    public virtual string SpecialtyType1 { get { return GetRowValue<string>("SpecialtyType1"); } }
    
    public virtual string SpecialtyType2 { get { return GetRowValue<string>("SpecialtyType2"); } }
    
    public virtual string SpecialtyType3 { get { return GetRowValue<string>("SpecialtyType3"); } }
    
    public virtual string SpecialtyType4 { get { return GetRowValue<string>("SpecialtyType4"); } }
    
    public virtual string FileID { get { return GetRowValue<string>("FileID"); } }
    
    public virtual string MedicareNumber { get { return GetRowValue<string>("MedicareNumber"); } }
    
    public virtual string MedicaidNumber { get { return GetRowValue<string>("MedicaidNumber"); } }
    
    public virtual string DentistLicenseNumber { get { return GetRowValue<string>("DentistLicenseNumber"); } }
    
    public virtual string UPIN { get { return GetRowValue<string>("UPIN"); } }
    
    public virtual string PPONumber { get { return GetRowValue<string>("PPONumber"); } }
    
    public virtual string SocialSecurity { get { return GetRowValue<string>("SocialSecurity"); } }
    
    public virtual string PriorAuthorization { get { return GetRowValue<string>("PriorAuthorization"); } }
    
    public virtual string MutuallyDefined { get { return GetRowValue<string>("MutuallyDefined"); } }
    
    public virtual string InStoreNCPDPID { get { return GetRowValue<string>("InStoreNCPDPID"); } }
    
    public virtual string ReferenceNumberAlt1 { get { return GetRowValue<string>("ReferenceNumberAlt1"); } }
    
    public virtual string ReferenceNumberAlt1Qualifier { get { return GetRowValue<string>("ReferenceNumberAlt1Qualifier"); } }
    
    /// <summary>
    /// This is the only integer column; no time conversion applies, and the value is read as Int32.
    /// </summary>
    public virtual System.Int32 SpecialtyID { get { return GetRowValue<System.Int32>("SpecialtyID"); } }
    /// <summary>
    /// Separates a DBNull SpecialtyID (null) from a stored number by checking the raw column under
    /// the read lock before deferring to SpecialtyID. A stored 0 comes back as 0, not null.
    /// </summary>
    public virtual System.Int32? SpecialtyIDNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, () => { var rowVal = Row["SpecialtyID"]; if(DBNull.Value == rowVal) return null; else return this.SpecialtyID; }); } }
    #endregion

    /// <summary>
    /// Answers whether the column behind a property name holds DBNull, taking the property name as
    /// the column name. Each property declared above has a case. The nullable companions such as
    /// ActiveStartTimeNull have none, and neither does any other name, so they fall to the default
    /// and report false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      // All column checks run inside the context's read lock for this entity's table, the same
      // lock the nullable companion properties take.
      return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
      {
        // The switch compares strings ordinally and case-sensitively: "Fax" tests the Fax column,
        // while "fax" reaches the default.
        switch (propName)
        {
          case "eRxWSPrescriberUid": return Row["eRxWSPrescriberUid"] == DBNull.Value;
          case "PrescriberID": return Row["PrescriberID"] == DBNull.Value;
          case "Name": return Row["Name"] == DBNull.Value;
          case "eRxWSClinicCenterUid": return Row["eRxWSClinicCenterUid"] == DBNull.Value;
          case "eRxWSPharmacyClearinghouseUid": return Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value;
          case "Notes": return Row["Notes"] == DBNull.Value;
          case "DEA": return Row["DEA"] == DBNull.Value;
          case "StateLicenseNumber": return Row["StateLicenseNumber"] == DBNull.Value;
          case "SpecialtyCodePrimary": return Row["SpecialtyCodePrimary"] == DBNull.Value;
          case "PrefixName": return Row["PrefixName"] == DBNull.Value;
          case "LastName": return Row["LastName"] == DBNull.Value;
          case "FirstName": return Row["FirstName"] == DBNull.Value;
          case "MiddleName": return Row["MiddleName"] == DBNull.Value;
          case "SuffixName": return Row["SuffixName"] == DBNull.Value;
          case "ClinicName": return Row["ClinicName"] == DBNull.Value;
          case "AddressLine1": return Row["AddressLine1"] == DBNull.Value;
          case "AddressLine2": return Row["AddressLine2"] == DBNull.Value;
          case "City": return Row["City"] == DBNull.Value;
          case "State": return Row["State"] == DBNull.Value;
          case "Zip": return Row["Zip"] == DBNull.Value;
          case "PhonePrimary": return Row["PhonePrimary"] == DBNull.Value;
          case "Fax": return Row["Fax"] == DBNull.Value;
          case "Email": return Row["Email"] == DBNull.Value;
          case "PhoneAlt1": return Row["PhoneAlt1"] == DBNull.Value;
          case "PhoneAlt1Qualifier": return Row["PhoneAlt1Qualifier"] == DBNull.Value;
          case "PhoneAlt2": return Row["PhoneAlt2"] == DBNull.Value;
          case "PhoneAlt2Qualifier": return Row["PhoneAlt2Qualifier"] == DBNull.Value;
          case "PhoneAlt3": return Row["PhoneAlt3"] == DBNull.Value;
          case "PhoneAlt3Qualifier": return Row["PhoneAlt3Qualifier"] == DBNull.Value;
          case "PhoneAlt4": return Row["PhoneAlt4"] == DBNull.Value;
          case "PhoneAlt4Qualifier": return Row["PhoneAlt4Qualifier"] == DBNull.Value;
          case "PhoneAlt5": return Row["PhoneAlt5"] == DBNull.Value;
          case "PhoneAlt5Qualifier": return Row["PhoneAlt5Qualifier"] == DBNull.Value;
          // Date columns are tested on the raw row before any local-time conversion, so a stored
          // MinValue counts as not null here.
          case "ActiveStartTime": return Row["ActiveStartTime"] == DBNull.Value;
          case "ActiveEndTime": return Row["ActiveEndTime"] == DBNull.Value;
          case "ServiceLevel": return Row["ServiceLevel"] == DBNull.Value;
          case "PartnerAccount": return Row["PartnerAccount"] == DBNull.Value;
          case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
          case "RecordChange": return Row["RecordChange"] == DBNull.Value;
          case "OldServiceLevel": return Row["OldServiceLevel"] == DBNull.Value;
          case "TextServiceLevel": return Row["TextServiceLevel"] == DBNull.Value;
          case "TextServiceLevelChange": return Row["TextServiceLevelChange"] == DBNull.Value;
          case "Version": return Row["Version"] == DBNull.Value;
          case "NPI": return Row["NPI"] == DBNull.Value;
          case "NPILocation": return Row["NPILocation"] == DBNull.Value;
          case "SpecialtyType1": return Row["SpecialtyType1"] == DBNull.Value;
          case "SpecialtyType2": return Row["SpecialtyType2"] == DBNull.Value;
          case "SpecialtyType3": return Row["SpecialtyType3"] == DBNull.Value;
          case "SpecialtyType4": return Row["SpecialtyType4"] == DBNull.Value;
          case "FileID": return Row["FileID"] == DBNull.Value;
          case "MedicareNumber": return Row["MedicareNumber"] == DBNull.Value;
          case "MedicaidNumber": return Row["MedicaidNumber"] == DBNull.Value;
          case "DentistLicenseNumber": return Row["DentistLicenseNumber"] == DBNull.Value;
          case "UPIN": return Row["UPIN"] == DBNull.Value;
          case "PPONumber": return Row["PPONumber"] == DBNull.Value;
          case "SocialSecurity": return Row["SocialSecurity"] == DBNull.Value;
          case "PriorAuthorization": return Row["PriorAuthorization"] == DBNull.Value;
          case "MutuallyDefined": return Row["MutuallyDefined"] == DBNull.Value;
          case "InStoreNCPDPID": return Row["InStoreNCPDPID"] == DBNull.Value;
          case "ReferenceNumberAlt1": return Row["ReferenceNumberAlt1"] == DBNull.Value;
          case "ReferenceNumberAlt1Qualifier": return Row["ReferenceNumberAlt1Qualifier"] == DBNull.Value;
          // SpecialtyID is typed Int32 in its getter, but the test here is the same DBNull
          // comparison used for the string columns.
          case "SpecialtyID": return Row["SpecialtyID"] == DBNull.Value;
          // Unknown names count as not null, so a misspelled property name returns false.
          // IsComplete and GetProperty do their own DBNull checks and do not call this method.
          default: return false;
        }
      });
    }

    /// <summary>
    /// True only when all four key columns hold something other than DBNull; every other column,
    /// including Name and the dates, may be DBNull.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // The && chain checks the columns in the order written and stops at the first DBNull. For
        // example, a row whose PrescriberID is DBNull returns false without the two remaining
        // columns being read. Unlike IsDBNullValue, these reads are not wrapped in the read lock.
        return
          Row["eRxWSPrescriberUid"] != DBNull.Value &&
          Row["PrescriberID"] != DBNull.Value &&
          Row["eRxWSClinicCenterUid"] != DBNull.Value &&
          Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Gets the defined properties by string name. Names not defined here are passed on to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      // Returns a boxed property value by name. For every string, date and integer property the
      // raw column is tested first, and DBNull becomes null. The three Guid properties are
      // returned from their getters without that test.
      switch(propName)
      {
        case "eRxWSPrescriberUid":
          // Returned as a boxed Guid with no DBNull check, the same as eRxWSClinicCenterUid and
          // eRxWSPharmacyClearinghouseUid below. Whatever GetRowValue yields for a DBNull Guid is
          // what the caller receives.
          return eRxWSPrescriberUid;
        
        case "PrescriberID":
          // Checking Row directly means a DBNull column gives the caller null instead of the value
          // GetRowValue would produce for it; the typed getter is called only when a value is
          // stored. The same pattern repeats for each nullable case below.
          if(Row["PrescriberID"] == DBNull.Value)
            return null;
          return PrescriberID;
        
        case "Name":
          if(Row["Name"] == DBNull.Value)
            return null;
          return Name;
        
        case "eRxWSClinicCenterUid":
          // Like eRxWSPrescriberUid, returned without a DBNull check.
          return eRxWSClinicCenterUid;
        
        case "eRxWSPharmacyClearinghouseUid":
          return eRxWSPharmacyClearinghouseUid;
        
        case "Notes":
          if(Row["Notes"] == DBNull.Value)
            return null;
          return Notes;
        
        case "DEA":
          if(Row["DEA"] == DBNull.Value)
            return null;
          return DEA;
        
        case "StateLicenseNumber":
          if(Row["StateLicenseNumber"] == DBNull.Value)
            return null;
          return StateLicenseNumber;
        
        case "SpecialtyCodePrimary":
          if(Row["SpecialtyCodePrimary"] == DBNull.Value)
            return null;
          return SpecialtyCodePrimary;
        
        case "PrefixName":
          if(Row["PrefixName"] == DBNull.Value)
            return null;
          return PrefixName;
        
        case "LastName":
          if(Row["LastName"] == DBNull.Value)
            return null;
          return LastName;
        
        case "FirstName":
          if(Row["FirstName"] == DBNull.Value)
            return null;
          return FirstName;
        
        case "MiddleName":
          if(Row["MiddleName"] == DBNull.Value)
            return null;
          return MiddleName;
        
        case "SuffixName":
          if(Row["SuffixName"] == DBNull.Value)
            return null;
          return SuffixName;
        
        case "ClinicName":
          if(Row["ClinicName"] == DBNull.Value)
            return null;
          return ClinicName;
        
        case "AddressLine1":
          if(Row["AddressLine1"] == DBNull.Value)
            return null;
          return AddressLine1;
        
        case "AddressLine2":
          if(Row["AddressLine2"] == DBNull.Value)
            return null;
          return AddressLine2;
        
        case "City":
          if(Row["City"] == DBNull.Value)
            return null;
          return City;
        
        case "State":
          if(Row["State"] == DBNull.Value)
            return null;
          return State;
        
        case "Zip":
          if(Row["Zip"] == DBNull.Value)
            return null;
          return Zip;
        
        case "PhonePrimary":
          if(Row["PhonePrimary"] == DBNull.Value)
            return null;
          return PhonePrimary;
        
        case "Fax":
          if(Row["Fax"] == DBNull.Value)
            return null;
          return Fax;
        
        case "Email":
          if(Row["Email"] == DBNull.Value)
            return null;
          return Email;
        
        case "PhoneAlt1":
          if(Row["PhoneAlt1"] == DBNull.Value)
            return null;
          return PhoneAlt1;
        
        case "PhoneAlt1Qualifier":
          if(Row["PhoneAlt1Qualifier"] == DBNull.Value)
            return null;
          return PhoneAlt1Qualifier;
        
        case "PhoneAlt2":
          if(Row["PhoneAlt2"] == DBNull.Value)
            return null;
          return PhoneAlt2;
        
        case "PhoneAlt2Qualifier":
          if(Row["PhoneAlt2Qualifier"] == DBNull.Value)
            return null;
          return PhoneAlt2Qualifier;
        
        case "PhoneAlt3":
          if(Row["PhoneAlt3"] == DBNull.Value)
            return null;
          return PhoneAlt3;
        
        case "PhoneAlt3Qualifier":
          if(Row["PhoneAlt3Qualifier"] == DBNull.Value)
            return null;
          return PhoneAlt3Qualifier;
        
        case "PhoneAlt4":
          if(Row["PhoneAlt4"] == DBNull.Value)
            return null;
          return PhoneAlt4;
        
        case "PhoneAlt4Qualifier":
          if(Row["PhoneAlt4Qualifier"] == DBNull.Value)
            return null;
          return PhoneAlt4Qualifier;
        
        case "PhoneAlt5":
          if(Row["PhoneAlt5"] == DBNull.Value)
            return null;
          return PhoneAlt5;
        
        case "PhoneAlt5Qualifier":
          if(Row["PhoneAlt5Qualifier"] == DBNull.Value)
            return null;
          return PhoneAlt5Qualifier;
        
        // A DBNull date gives null. Any stored date goes through ActiveStartTime, so the result is
        // the local-time value, or MinValue unchanged if MinValue was stored.
        case "ActiveStartTime":
          if(Row["ActiveStartTime"] == DBNull.Value)
            return null;
          return ActiveStartTime;
        
        // Gives the same null-or-converted result as ActiveStartTime.
        case "ActiveEndTime":
          if(Row["ActiveEndTime"] == DBNull.Value)
            return null;
          return ActiveEndTime;
        
        case "ServiceLevel":
          if(Row["ServiceLevel"] == DBNull.Value)
            return null;
          return ServiceLevel;
        
        case "PartnerAccount":
          if(Row["PartnerAccount"] == DBNull.Value)
            return null;
          return PartnerAccount;
        
        // Stored dates come back converted by LastModifiedDate, and DBNull comes back as null.
        case "LastModifiedDate":
          if(Row["LastModifiedDate"] == DBNull.Value)
            return null;
          return LastModifiedDate;
        
        case "RecordChange":
          if(Row["RecordChange"] == DBNull.Value)
            return null;
          return RecordChange;
        
        case "OldServiceLevel":
          if(Row["OldServiceLevel"] == DBNull.Value)
            return null;
          return OldServiceLevel;
        
        case "TextServiceLevel":
          if(Row["TextServiceLevel"] == DBNull.Value)
            return null;
          return TextServiceLevel;
        
        case "TextServiceLevelChange":
          if(Row["TextServiceLevelChange"] == DBNull.Value)
            return null;
          return TextServiceLevelChange;
        
        case "Version":
          if(Row["Version"] == DBNull.Value)
            return null;
          return Version;
        
        case "NPI":
          if(Row["NPI"] == DBNull.Value)
            return null;
          return NPI;
        
        case "NPILocation":
          if(Row["NPILocation"] == DBNull.Value)
            return null;
          return NPILocation;
        
        case "SpecialtyType1":
          if(Row["SpecialtyType1"] == DBNull.Value)
            return null;
          return SpecialtyType1;
        
        case "SpecialtyType2":
          if(Row["SpecialtyType2"] == DBNull.Value)
            return null;
          return SpecialtyType2;
        
        case "SpecialtyType3":
          if(Row["SpecialtyType3"] == DBNull.Value)
            return null;
          return SpecialtyType3;
        
        case "SpecialtyType4":
          if(Row["SpecialtyType4"] == DBNull.Value)
            return null;
          return SpecialtyType4;
        
        case "FileID":
          if(Row["FileID"] == DBNull.Value)
            return null;
          return FileID;
        
        case "MedicareNumber":
          if(Row["MedicareNumber"] == DBNull.Value)
            return null;
          return MedicareNumber;
        
        case "MedicaidNumber":
          if(Row["MedicaidNumber"] == DBNull.Value)
            return null;
          return MedicaidNumber;
        
        case "DentistLicenseNumber":
          if(Row["DentistLicenseNumber"] == DBNull.Value)
            return null;
          return DentistLicenseNumber;
        
        case "UPIN":
          if(Row["UPIN"] == DBNull.Value)
            return null;
          return UPIN;
        
        case "PPONumber":
          if(Row["PPONumber"] == DBNull.Value)
            return null;
          return PPONumber;
        
        case "SocialSecurity":
          if(Row["SocialSecurity"] == DBNull.Value)
            return null;
          return SocialSecurity;
        
        case "PriorAuthorization":
          if(Row["PriorAuthorization"] == DBNull.Value)
            return null;
          return PriorAuthorization;
        
        case "MutuallyDefined":
          if(Row["MutuallyDefined"] == DBNull.Value)
            return null;
          return MutuallyDefined;
        
        case "InStoreNCPDPID":
          if(Row["InStoreNCPDPID"] == DBNull.Value)
            return null;
          return InStoreNCPDPID;
        
        case "ReferenceNumberAlt1":
          if(Row["ReferenceNumberAlt1"] == DBNull.Value)
            return null;
          return ReferenceNumberAlt1;
        
        case "ReferenceNumberAlt1Qualifier":
          if(Row["ReferenceNumberAlt1Qualifier"] == DBNull.Value)
            return null;
          return ReferenceNumberAlt1Qualifier;
        
        // A DBNull SpecialtyID returns null, and a stored number comes back as a boxed Int32.
        // Callers must unbox it to int, because unboxing a boxed int to long throws
        // InvalidCastException.
        case "SpecialtyID":
          if(Row["SpecialtyID"] == DBNull.Value)
            return null;
          return SpecialtyID;
        
        // Names not matched above, including the nullable companion properties such as
        // ActiveStartTimeNull, are resolved by base.GetProperty.
        default:
          return base.GetProperty(propName);
      }
    }

  }
}
