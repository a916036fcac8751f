/*
 * Exposes one row of patient identity, insurance, visit date and vital-sign columns as typed
 * getters on an EntityObject, and stores nothing outside the DataRow and ObjectContext handed to
 * the base. Plain getters read through the base class's GetRowValue, and DateTime columns other
 * than an exact DateTime.MinValue are shifted to local time. Eleven columns have a Null twin that
 * tests the raw Row value for DBNull inside PerformUsingReadLock on emap.TableName and only then
 * calls the plain getter. IsDBNullValue and GetProperty give access by column name: GetProperty
 * turns most DBNull columns into null and boxes value types. IsComplete judges the row from five
 * columns.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Read-only view over one DataRow: every property reads a column and no setters exist. Columns
    /// that can hold DBNull have a paired "Null" accessor that returns null instead of the default
    /// value from the plain property.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFormTitleVisitBase : EntityObject<ViewFormTitleVisit>
    {
        /// <summary>
        /// The row and context are handed to the base class, which owns them; this type keeps no
        /// state of its own.
        /// </summary>
        public ViewFormTitleVisitBase (DataRow aRow, ObjectContext aContext): base (aRow, aContext)
        {
            // The value is only read and discarded, so the IsCreated getter is evaluated once
            // during construction.
            bool isCreated = this.IsCreated;
        }

        #region Generated Method
        /// <summary>
        /// Uid has no Null twin, so a DBNull Uid reaches callers only as whatever GetRowValue
        /// yields for a Guid. IsDBNullValue("Uid") is the way to detect it here, and IsComplete
        /// treats that row as incomplete.
        /// </summary>
        public virtual Guid Uid
        {
            get
            {
                return GetRowValue<Guid>("Uid", false);
            }
        }
        /// <summary>
        /// String columns have no Null accessor. This getter returns whatever GetRowValue gives for
        /// DBNull, and GetProperty is the name-based path that turns a DBNull string into a plain
        /// null.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
        }
        public virtual string MedicalRecordNumber
        {
            get
            {
                return GetRowValue<string>("MedicalRecordNumber", false);
            }
        }
        public virtual string FirstName
        {
            get
            {
                return GetRowValue<string>("FirstName", false);
            }
        }
        public virtual string MiddleName
        {
            get
            {
                return GetRowValue<string>("MiddleName", false);
            }
        }
        public virtual string LastName
        {
            get
            {
                return GetRowValue<string>("LastName", false);
            }
        }
        public virtual string Suffix
        {
            get
            {
                return GetRowValue<string>("Suffix", false);
            }
        }
        /// <summary>
        /// FullName is read as stored and is not built from FirstName, MiddleName, LastName and
        /// Suffix. If the row holds different values, it can disagree with them.
        /// </summary>
        public virtual string FullName
        {
            get
            {
                return GetRowValue<string>("FullName", false);
            }
        }
        public virtual string AkaFirstName
        {
            get
            {
                return GetRowValue<string>("AkaFirstName", false);
            }
        }
        public virtual string AkaLastName
        {
            get
            {
                return GetRowValue<string>("AkaLastName", false);
            }
        }
        /// <summary>
        /// AkaFullName is its own column, like FullName, and is not assembled from AkaFirstName and
        /// AkaLastName.
        /// </summary>
        public virtual string AkaFullName
        {
            get
            {
                return GetRowValue<string>("AkaFullName", false);
            }
        }
        public virtual string Language
        {
            get
            {
                return GetRowValue<string>("Language", false);
            }
        }
        public virtual string Gender
        {
            get
            {
                return GetRowValue<string>("Gender", false);
            }
        }
        public virtual string GenderIdentity
        {
            get
            {
                return GetRowValue<string>("GenderIdentity", false);
            }
        }
        public virtual string SexualOrientation
        {
            get
            {
                return GetRowValue<string>("SexualOrientation", false);
            }
        }
        public virtual string Race
        {
            get
            {
                return GetRowValue<string>("Race", false);
            }
        }
        public virtual string Ethnicity
        {
            get
            {
                return GetRowValue<string>("Ethnicity", false);
            }
        }
        public virtual string MaritalStatus
        {
            get
            {
                return GetRowValue<string>("MaritalStatus", false);
            }
        }
        public virtual string DominantHand
        {
            get
            {
                return GetRowValue<string>("DominantHand", false);
            }
        }
        /// <summary>
        /// Birthdate is read as a string, so this class does no date parsing and no time-zone
        /// conversion on it, unlike the DateTime columns further down.
        /// </summary>
        public virtual string Birthdate
        {
            get
            {
                return GetRowValue<string>("Birthdate", false);
            }
        }
        /// <summary>
        /// A DBNull Age comes back as whatever GetRowValue yields for a missing int, so it cannot
        /// be told apart from a real age of 0; use AgeNull when that matters.
        /// </summary>
        public virtual int Age
        {
            get
            {
                return GetRowValue<int>("Age", false);
            }
        }

        /// <summary>
        /// The DBNull test and the read of Age both run inside the table read lock, so they see the
        /// same row state.
        /// </summary>
        public virtual int? AgeNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<int?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						// Worked case: Row["Age"] holding DBNull returns null without calling Age.
						// Holding 0, it returns new int?(0), so HasValue is true even though the
						// plain Age value looks the same as a missing one.
						object value = this.Row["Age"];
						// Age is read again through the plain getter, so any override of Age also
						// shapes this result.
						return (value is DBNull)? default(int?) : new int?(Age);
					});
            }
        }
        /// <summary>
        /// The insurance columns PlanMemberID, InsuranceCarrier, InsurancePlan and PayerPlanName
        /// are each read on their own. Nothing here checks that they agree with one another.
        /// </summary>
        public virtual string PlanMemberID
        {
            get
            {
                return GetRowValue<string>("PlanMemberID", false);
            }
        }
        public virtual string InsuranceCarrier
        {
            get
            {
                return GetRowValue<string>("InsuranceCarrier", false);
            }
        }
        public virtual string InsurancePlan
        {
            get
            {
                return GetRowValue<string>("InsurancePlan", false);
            }
        }
        public virtual string PayerPlanName
        {
            get
            {
                return GetRowValue<string>("PayerPlanName", false);
            }
        }
        /// <summary>
        /// Like Uid, PersonUid has no Null twin, and GetProperty returns it without a DBNull test.
        /// IsDBNullValue("PersonUid") is therefore the only check in this class that can reveal a
        /// missing value.
        /// </summary>
        public virtual Guid PersonUid
        {
            get
            {
                return GetRowValue<Guid>("PersonUid", false);
            }
        }
        /// <summary>
        /// A DateTime.MinValue value is returned unchanged and never converted, because a
        /// local-time shift of MinValue could underflow.
        /// </summary>
        public virtual DateTime CompletedDate
        {
            get
            {
                // Example: a stored value of 14:00 with Kind Utc, read on a machine at UTC+2,
                // comes back as 16:00 with Kind Local. A value already of Kind Local is returned
                // by ToLocalTime unchanged.
                DateTime value = GetRowValue<DateTime>("CompletedDate", false);

                // Any other stored value goes through ToLocalTime, so callers see local time. An
                // Unspecified kind is treated as UTC by that call.
                return (value == DateTime.MinValue)? value : value.ToLocalTime();
            }
        }

        /// <summary>
        /// Returns null only for DBNull. A stored value goes through CompletedDate and so is
        /// already local time.
        /// </summary>
        public virtual DateTime? CompletedDateNull
        {
            get
            {
                // The closure first indexes this.Row, then calls CompletedDate, which reads the
                // column a second time through GetRowValue. Both reads happen within the single
                // PerformUsingReadLock call.
                return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["CompletedDate"];
						return (value is DBNull)? default(DateTime?) : new DateTime?(CompletedDate);
					});
            }
        }
        /// <summary>
        /// VisitDate is a NeoDate and, unlike the DateTime columns, gets no local-time conversion.
        /// </summary>
        public virtual NeoDate VisitDate
        {
            get
            {
                return GetRowValue<NeoDate>("VisitDate", false);
            }
        }
        /// <summary>
        /// Same MinValue rule as CompletedDate: MinValue passes through, anything else becomes
        /// local time.
        /// </summary>
        public virtual DateTime CheckinDateTime
        {
            get
            {
                // Only an exact DateTime.MinValue is excluded. MinValue plus one tick is still
                // passed to ToLocalTime like any other stored value.
                DateTime value = GetRowValue<DateTime>("CheckinDateTime", false);

                return (value == DateTime.MinValue)? value : value.ToLocalTime();
            }
        }

        public virtual DateTime? CheckinDateTimeNull
        {
            get
            {
                // Null comes back only when the column holds DBNull. Otherwise CheckinDateTime
                // supplies the value, so a stored MinValue returns MinValue and anything else
                // returns local time.
                return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["CheckinDateTime"];
						return (value is DBNull)? default(DateTime?) : new DateTime?(CheckinDateTime);
					});
            }
        }
        /// <summary>
        /// Same MinValue rule as CompletedDate: MinValue passes through, anything else becomes
        /// local time.
        /// </summary>
        public virtual DateTime DischargeDateTime
        {
            get
            {
                // No order between CheckinDateTime and DischargeDateTime is checked. Each column
                // is converted on its own, so a discharge earlier than check-in is returned as
                // stored.
                DateTime value = GetRowValue<DateTime>("DischargeDateTime", false);

                return (value == DateTime.MinValue)? value : value.ToLocalTime();
            }
        }

        public virtual DateTime? DischargeDateTimeNull
        {
            get
            {
                // Follows the CompletedDateNull pattern: a DBNull column yields null, and a stored
                // value passes through DischargeDateTime with its MinValue and local-time rules.
                return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["DischargeDateTime"];
						return (value is DBNull)? default(DateTime?) : new DateTime?(DischargeDateTime);
					});
            }
        }
        /// <summary>
        /// AppointmentStatus is returned as the stored string, and this class enforces no set of
        /// allowed values.
        /// </summary>
        public virtual string AppointmentStatus
        {
            get
            {
                return GetRowValue<string>("AppointmentStatus", false);
            }
        }
        public virtual string Account
        {
            get
            {
                return GetRowValue<string>("Account", false);
            }
        }
        public virtual string RenderingProviderFirstName
        {
            get
            {
                return GetRowValue<string>("RenderingProviderFirstName", false);
            }
        }
        public virtual string RenderingProviderMiddleName
        {
            get
            {
                return GetRowValue<string>("RenderingProviderMiddleName", false);
            }
        }
        public virtual string RenderingProviderLastName
        {
            get
            {
                return GetRowValue<string>("RenderingProviderLastName", false);
            }
        }
        /// <summary>
        /// RenderingProviderFullName is a separate column and is not composed from the three
        /// provider name parts above it.
        /// </summary>
        public virtual string RenderingProviderFullName
        {
            get
            {
                return GetRowValue<string>("RenderingProviderFullName", false);
            }
        }
        public virtual string ServiceSite
        {
            get
            {
                return GetRowValue<string>("ServiceSite", false);
            }
        }
        public virtual string ClinicalNoteType
        {
            get
            {
                return GetRowValue<string>("ClinicalNoteType", false);
            }
        }
        public virtual string VisitType
        {
            get
            {
                return GetRowValue<string>("VisitType", false);
            }
        }
        /// <summary>
        /// A DBNull vital sign reads as the default from GetRowValue. Use the paired Null accessor
        /// to tell a missing measurement from a 0 reading.
        /// </summary>
        public virtual double Temperature
        {
            get
            {
                // Temperature and TemperatureAmerican are separate columns read independently.
                // Nothing here converts one into the other or checks that they agree.
                return GetRowValue<double>("Temperature", false);
            }
        }

        public virtual double? TemperatureNull
        {
            get
            {
                // Example: Row["Temperature"] holding 0.0 gives a double? with value 0.0, while
                // DBNull gives null. The value itself comes from the virtual Temperature getter,
                // so an override there changes this result too.
                return EntityObjectLockExtension.PerformUsingReadLock<double?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["Temperature"];
						return (value is DBNull)? default(double?) : new double?(Temperature);
					});
            }
        }
        /// <summary>
        /// The second argument to GetRowValue is true only for the three American columns. These
        /// columns are also among the four that IsComplete requires to be non-null.
        /// </summary>
        public virtual int TemperatureAmerican
        {
            get
            {
                return GetRowValue<int>("TemperatureAmerican", true);
            }
        }
        public virtual double Height
        {
            get
            {
                return GetRowValue<double>("Height", false);
            }
        }

        public virtual double? HeightNull
        {
            get
            {
                // HeightNull tests only the Height column, not HeightAmerican. It can therefore
                // return null even on a row that IsComplete accepts.
                return EntityObjectLockExtension.PerformUsingReadLock<double?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["Height"];
						return (value is DBNull)? default(double?) : new double?(Height);
					});
            }
        }
        /// <summary>
        /// HeightAmerican, like the other American columns, has no Null twin. A DBNull here makes
        /// IsComplete false, and GetProperty maps it to null.
        /// </summary>
        public virtual int HeightAmerican
        {
            get
            {
                return GetRowValue<int>("HeightAmerican", true);
            }
        }
        public virtual double Weight
        {
            get
            {
                return GetRowValue<double>("Weight", false);
            }
        }

        public virtual double? WeightNull
        {
            get
            {
                // A DBNull Weight does not make IsComplete false, because only WeightAmerican is
                // part of that check. This accessor is how a caller sees the missing Weight.
                return EntityObjectLockExtension.PerformUsingReadLock<double?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["Weight"];
						return (value is DBNull)? default(double?) : new double?(Weight);
					});
            }
        }
        public virtual int WeightAmerican
        {
            get
            {
                return GetRowValue<int>("WeightAmerican", true);
            }
        }
        /// <summary>
        /// Bmi is read from its own column and is not computed from Height and Weight here. It is
        /// returned exactly as the row stores it.
        /// </summary>
        public virtual double Bmi
        {
            get
            {
                return GetRowValue<double>("Bmi", false);
            }
        }

        public virtual double? BmiNull
        {
            get
            {
                // Same pattern as the other vital-sign accessors: DBNull gives null, and a stored
                // value is taken from the virtual Bmi getter.
                return EntityObjectLockExtension.PerformUsingReadLock<double?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["Bmi"];
						return (value is DBNull)? default(double?) : new double?(Bmi);
					});
            }
        }
        /// <summary>
        /// HeartRate follows the vital-sign rule: a DBNull reads as GetRowValue's double default,
        /// and HeartRateNull separates that from a real 0.
        /// </summary>
        public virtual double HeartRate
        {
            get
            {
                return GetRowValue<double>("HeartRate", false);
            }
        }

        public virtual double? HeartRateNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<double?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["HeartRate"];
						return (value is DBNull)? default(double?) : new double?(HeartRate);
					});
            }
        }
        /// <summary>
        /// RespiratoryRate is read as a double with no range or unit check. Any stored number,
        /// including a negative one, is returned as is.
        /// </summary>
        public virtual double RespiratoryRate
        {
            get
            {
                return GetRowValue<double>("RespiratoryRate", false);
            }
        }

        public virtual double? RespiratoryRateNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<double?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["RespiratoryRate"];
						return (value is DBNull)? default(double?) : new double?(RespiratoryRate);
					});
            }
        }
        /// <summary>
        /// BloodPressure is read as one double column. This class holds no separate parts of a
        /// pressure reading.
        /// </summary>
        public virtual double BloodPressure
        {
            get
            {
                return GetRowValue<double>("BloodPressure", false);
            }
        }

        public virtual double? BloodPressureNull
        {
            get
            {
                // The raw column is tested before the BloodPressure getter runs. A DBNull yields
                // null and never reaches GetRowValue through this path.
                return EntityObjectLockExtension.PerformUsingReadLock<double?>(this.Context.EntityObjectLock, emap.TableName, delegate() 
					{
						object value = this.Row["BloodPressure"];
						return (value is DBNull)? default(double?) : new double?(BloodPressure);
					});
            }
        }
        /// <summary>
        /// Only the column names listed here are checked. Any other name returns false and never
        /// reaches Row, so a misspelt name reads as "not null".
        /// </summary>
        public override  bool IsDBNullValue(string propName)
        {
             // The whole switch runs inside one PerformUsingReadLock call keyed by emap.TableName,
             // with the lambda capturing propName. Each case reads exactly one column by the same
             // name it matches.
             return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, delegate() 
				{ switch(propName)
                        {
                        // A C# string switch matches case-sensitively, so "uid" misses every case
                        // and falls through to return false rather than testing the Uid column.
                        case "Uid": return (Row["Uid"] is DBNull);
                        case "ExternalID": return (Row["ExternalID"] is DBNull);
                        case "MedicalRecordNumber": return (Row["MedicalRecordNumber"] is DBNull);
                        case "FirstName": return (Row["FirstName"] is DBNull);
                        case "MiddleName": return (Row["MiddleName"] is DBNull);
                        case "LastName": return (Row["LastName"] is DBNull);
                        case "Suffix": return (Row["Suffix"] is DBNull);
                        case "FullName": return (Row["FullName"] is DBNull);
                        case "AkaFirstName": return (Row["AkaFirstName"] is DBNull);
                        case "AkaLastName": return (Row["AkaLastName"] is DBNull);
                        case "AkaFullName": return (Row["AkaFullName"] is DBNull);
                        case "Language": return (Row["Language"] is DBNull);
                        case "Gender": return (Row["Gender"] is DBNull);
                        case "GenderIdentity": return (Row["GenderIdentity"] is DBNull);
                        case "SexualOrientation": return (Row["SexualOrientation"] is DBNull);
                        case "Race": return (Row["Race"] is DBNull);
                        case "Ethnicity": return (Row["Ethnicity"] is DBNull);
                        case "MaritalStatus": return (Row["MaritalStatus"] is DBNull);
                        case "DominantHand": return (Row["DominantHand"] is DBNull);
                        case "Birthdate": return (Row["Birthdate"] is DBNull);
                        case "Age": return (Row["Age"] is DBNull);
                        case "PlanMemberID": return (Row["PlanMemberID"] is DBNull);
                        case "InsuranceCarrier": return (Row["InsuranceCarrier"] is DBNull);
                        case "InsurancePlan": return (Row["InsurancePlan"] is DBNull);
                        case "PayerPlanName": return (Row["PayerPlanName"] is DBNull);
                        case "PersonUid": return (Row["PersonUid"] is DBNull);
                        case "CompletedDate": return (Row["CompletedDate"] is DBNull);
                        case "VisitDate": return (Row["VisitDate"] is DBNull);
                        case "CheckinDateTime": return (Row["CheckinDateTime"] is DBNull);
                        case "DischargeDateTime": return (Row["DischargeDateTime"] is DBNull);
                        case "AppointmentStatus": return (Row["AppointmentStatus"] is DBNull);
                        case "Account": return (Row["Account"] is DBNull);
                        case "RenderingProviderFirstName": return (Row["RenderingProviderFirstName"] is DBNull);
                        case "RenderingProviderMiddleName": return (Row["RenderingProviderMiddleName"] is DBNull);
                        case "RenderingProviderLastName": return (Row["RenderingProviderLastName"] is DBNull);
                        case "RenderingProviderFullName": return (Row["RenderingProviderFullName"] is DBNull);
                        case "ServiceSite": return (Row["ServiceSite"] is DBNull);
                        case "ClinicalNoteType": return (Row["ClinicalNoteType"] is DBNull);
                        case "VisitType": return (Row["VisitType"] is DBNull);
                        case "Temperature": return (Row["Temperature"] is DBNull);
                        // The American columns, like the string, Guid and NeoDate columns, have no
                        // Null twin. This method and GetProperty are the only places here that
                        // expose their DBNull state.
                        case "TemperatureAmerican": return (Row["TemperatureAmerican"] is DBNull);
                        case "Height": return (Row["Height"] is DBNull);
                        case "HeightAmerican": return (Row["HeightAmerican"] is DBNull);
                        case "Weight": return (Row["Weight"] is DBNull);
                        case "WeightAmerican": return (Row["WeightAmerican"] is DBNull);
                        case "Bmi": return (Row["Bmi"] is DBNull);
                        case "HeartRate": return (Row["HeartRate"] is DBNull);
                        case "RespiratoryRate": return (Row["RespiratoryRate"] is DBNull);
                        case "BloodPressure": return (Row["BloodPressure"] is DBNull);
                        }
                        // Also reached for a null propName, since a switch on a null string
                        // matches none of these case labels. A null name therefore returns false
                        // without touching Row.
                        return false;
                });
        }
        /// <summary>
        /// The row counts as complete only when Uid, VisitDate and the three American vital columns
        /// are all non-null. Every other column may be DBNull.
        /// </summary>
        public override bool IsComplete
        {
           get 
           {
                // Each != compares references against DBNull.Value, which catches every DBNull
                // because that type has only the one instance. A table missing any of these five
                // columns makes the DataRow indexer throw ArgumentException instead of returning
                // false.
                return 
					(Row["Uid"] != DBNull.Value && //Uid
					 Row["VisitDate"] != DBNull.Value && //VisitDate
					 Row["TemperatureAmerican"] != DBNull.Value && //TemperatureAmerican
					 Row["HeightAmerican"] != DBNull.Value && //HeightAmerican
					 Row["WeightAmerican"] != DBNull.Value); //WeightAmerican
          }
        }
        /// <summary>
        /// Each nullable column maps DBNull to a null object before the typed getter runs. Value
        /// types come back boxed, for example Age 42 as a boxed int.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Matching is case-sensitive, as in IsDBNullValue. Here, though, an unmatched name
            // goes to base.GetProperty rather than returning false.
            switch(propName)
            {
            // Uid and PersonUid skip the DBNull check and always go through the typed getter.
            case "Uid":
                return this.Uid;
            case "ExternalID":
                // The == DBNull.Value test is a reference comparison on object. It gives the same
                // answer as the "is DBNull" checks used by the Null accessors.
                if(this.Row["ExternalID"] == DBNull.Value) return null;
                return this.ExternalID;
            case "MedicalRecordNumber":
                if(this.Row["MedicalRecordNumber"] == DBNull.Value) return null;
                return this.MedicalRecordNumber;
            case "FirstName":
                if(this.Row["FirstName"] == DBNull.Value) return null;
                return this.FirstName;
            case "MiddleName":
                if(this.Row["MiddleName"] == DBNull.Value) return null;
                return this.MiddleName;
            case "LastName":
                if(this.Row["LastName"] == DBNull.Value) return null;
                return this.LastName;
            case "Suffix":
                if(this.Row["Suffix"] == DBNull.Value) return null;
                return this.Suffix;
            case "FullName":
                if(this.Row["FullName"] == DBNull.Value) return null;
                return this.FullName;
            case "AkaFirstName":
                if(this.Row["AkaFirstName"] == DBNull.Value) return null;
                return this.AkaFirstName;
            case "AkaLastName":
                if(this.Row["AkaLastName"] == DBNull.Value) return null;
                return this.AkaLastName;
            case "AkaFullName":
                if(this.Row["AkaFullName"] == DBNull.Value) return null;
                return this.AkaFullName;
            case "Language":
                if(this.Row["Language"] == DBNull.Value) return null;
                return this.Language;
            case "Gender":
                if(this.Row["Gender"] == DBNull.Value) return null;
                return this.Gender;
            case "GenderIdentity":
                if(this.Row["GenderIdentity"] == DBNull.Value) return null;
                return this.GenderIdentity;
            case "SexualOrientation":
                if(this.Row["SexualOrientation"] == DBNull.Value) return null;
                return this.SexualOrientation;
            case "Race":
                if(this.Row["Race"] == DBNull.Value) return null;
                return this.Race;
            case "Ethnicity":
                if(this.Row["Ethnicity"] == DBNull.Value) return null;
                return this.Ethnicity;
            case "MaritalStatus":
                if(this.Row["MaritalStatus"] == DBNull.Value) return null;
                return this.MaritalStatus;
            case "DominantHand":
                if(this.Row["DominantHand"] == DBNull.Value) return null;
                return this.DominantHand;
            case "Birthdate":
                if(this.Row["Birthdate"] == DBNull.Value) return null;
                return this.Birthdate;
            case "Age":
                if(this.Row["Age"] == DBNull.Value) return null;
                // Age comes back boxed as int. A caller wanting long or double must unbox to int
                // first, because unboxing needs the exact stored type.
                return this.Age;
            case "PlanMemberID":
                if(this.Row["PlanMemberID"] == DBNull.Value) return null;
                return this.PlanMemberID;
            case "InsuranceCarrier":
                if(this.Row["InsuranceCarrier"] == DBNull.Value) return null;
                return this.InsuranceCarrier;
            case "InsurancePlan":
                if(this.Row["InsurancePlan"] == DBNull.Value) return null;
                return this.InsurancePlan;
            case "PayerPlanName":
                if(this.Row["PayerPlanName"] == DBNull.Value) return null;
                return this.PayerPlanName;
            case "PersonUid":
                return this.PersonUid;
            case "CompletedDate":
                if(this.Row["CompletedDate"] == DBNull.Value) return null;
                // Example: a DBNull CompletedDate returns null, and a stored MinValue returns a
                // boxed MinValue unchanged. Any other value returns a boxed local-time DateTime
                // from the CompletedDate getter.
                return this.CompletedDate;
            case "VisitDate":
                if(this.Row["VisitDate"] == DBNull.Value) return null;
                // VisitDate is returned as the NeoDate from its getter, with no conversion to
                // DateTime and no time-zone shift.
                return this.VisitDate;
            case "CheckinDateTime":
                if(this.Row["CheckinDateTime"] == DBNull.Value) return null;
                return this.CheckinDateTime;
            case "DischargeDateTime":
                if(this.Row["DischargeDateTime"] == DBNull.Value) return null;
                return this.DischargeDateTime;
            case "AppointmentStatus":
                if(this.Row["AppointmentStatus"] == DBNull.Value) return null;
                return this.AppointmentStatus;
            case "Account":
                if(this.Row["Account"] == DBNull.Value) return null;
                return this.Account;
            case "RenderingProviderFirstName":
                if(this.Row["RenderingProviderFirstName"] == DBNull.Value) return null;
                return this.RenderingProviderFirstName;
            case "RenderingProviderMiddleName":
                if(this.Row["RenderingProviderMiddleName"] == DBNull.Value) return null;
                return this.RenderingProviderMiddleName;
            case "RenderingProviderLastName":
                if(this.Row["RenderingProviderLastName"] == DBNull.Value) return null;
                return this.RenderingProviderLastName;
            case "RenderingProviderFullName":
                if(this.Row["RenderingProviderFullName"] == DBNull.Value) return null;
                return this.RenderingProviderFullName;
            case "ServiceSite":
                if(this.Row["ServiceSite"] == DBNull.Value) return null;
                return this.ServiceSite;
            case "ClinicalNoteType":
                if(this.Row["ClinicalNoteType"] == DBNull.Value) return null;
                return this.ClinicalNoteType;
            case "VisitType":
                if(this.Row["VisitType"] == DBNull.Value) return null;
                return this.VisitType;
            case "Temperature":
                if(this.Row["Temperature"] == DBNull.Value) return null;
                // Temperature comes back as a boxed double, so (int)GetProperty("Temperature")
                // throws InvalidCastException. The TemperatureAmerican case below boxes an int
                // instead.
                return this.Temperature;
            case "TemperatureAmerican":
                if(this.Row["TemperatureAmerican"] == DBNull.Value) return null;
                // The DBNull test runs before TemperatureAmerican is read, so a missing value
                // returns null here and never reaches GetRowValue.
                return this.TemperatureAmerican;
            case "Height":
                if(this.Row["Height"] == DBNull.Value) return null;
                return this.Height;
            case "HeightAmerican":
                if(this.Row["HeightAmerican"] == DBNull.Value) return null;
                return this.HeightAmerican;
            case "Weight":
                if(this.Row["Weight"] == DBNull.Value) return null;
                return this.Weight;
            case "WeightAmerican":
                if(this.Row["WeightAmerican"] == DBNull.Value) return null;
                return this.WeightAmerican;
            case "Bmi":
                if(this.Row["Bmi"] == DBNull.Value) return null;
                return this.Bmi;
            case "HeartRate":
                if(this.Row["HeartRate"] == DBNull.Value) return null;
                return this.HeartRate;
            case "RespiratoryRate":
                if(this.Row["RespiratoryRate"] == DBNull.Value) return null;
                return this.RespiratoryRate;
            case "BloodPressure":
                if(this.Row["BloodPressure"] == DBNull.Value) return null;
                // BloodPressure is the last name handled in this switch. Any column name without a
                // case here falls past it to base.GetProperty.
                return this.BloodPressure;
            }
            // Any name not listed above is handed to the base implementation.
            return base.GetProperty(propName);
        }
        #endregion
    }
}
