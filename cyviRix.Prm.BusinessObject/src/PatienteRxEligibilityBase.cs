/*
 * Wraps one DataRow of a patient eRx eligibility table as a typed entity. Each property reads or
 * writes its column through the base class's GetRowValue and SetRowValue. The string-keyed
 * GetProperty, SetProperty and IsDBNullValue map column names onto those same properties and onto
 * the row's DBNull state. The constructor fills defaults on newly created rows and registers three
 * relation objects plus a Patient relation, which the Patient and PatientPreferred properties
 * resolve from the PatientUid column. Much of the direct row access runs inside the context's
 * per-table read or write lock, keyed by the entity map's table name, and the two DateTime
 * properties keep UTC in the row while exposing local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

#pragma warning disable CS0108

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for the eligibility record, derived from
    /// EntityObject&lt;PatienteRxEligibility&gt;; the row, context, lock and entity map used
    /// throughout come from that base, and every property is virtual so a subclass can override it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatienteRxEligibilityBase : EntityObject<PatienteRxEligibility>
    {
        
        /// <summary>
        /// Relation objects are created once in the constructor and returned as they are by the
        /// RelationProperty accessors; readonly keeps each accessor returning the same instance for
        /// the object's lifetime.
        /// </summary>
        private readonly AccountRelation _AccountPatienteRxEligibility;
        private readonly eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundPatienteRxEligibility;
        private readonly MedicationSIGRelation _MedicationSIGPatienteRxEligibility;

        /// <summary>
        /// The row and context go to the base first, so IsCreated, Context, emap and EntityMap are
        /// available before the defaults and relations below are set up.
        /// </summary>
        public PatienteRxEligibilityBase(DataRow aRow,ObjectContext aContext): base(aRow, aContext)
        {
            // Defaults are applied only to a newly created object, and rows loaded from storage
            // keep whatever they hold, including DBNull. Each default fills its column only while
            // it is still DBNull, so values already on the row are not overwritten, and the whole
            // block runs under the table's write lock.
            if (this.IsCreated)
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
                    {
                        // A new row gets a fresh Guid key here; together with the three flag
                        // defaults below, four of the seven columns IsComplete checks are filled
                        // before the caller sets anything.
                        if (this.Row["PatienteRxEligibilityUid"] == DBNull.Value) this.Row["PatienteRxEligibilityUid"] = Guid.NewGuid();
                        if (this.Row["MailOrderEligible"] == DBNull.Value) this.Row["MailOrderEligible"] = false;
                        if (this.Row["PharmacyEligible"] == DBNull.Value) this.Row["PharmacyEligible"] = false;
                        if (this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = false;
                        // Stamped with UtcNow, which matches the UTC form the LastModifiedDate
                        // setter writes, so the getter's ToLocalTime treats this default the same
                        // way as a set value.
                        if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                );

            // Each relation object is built from this entity, its relation name and Rule.None
            // twice, then registered with AddRelation using relation info looked up from the
            // entity map by that same name string, so the name in both calls and the map entry
            // have to stay in step.
            _AccountPatienteRxEligibility = new AccountRelation(this, "AccountPatienteRxEligibility", Rule.None, Rule.None);
            this.AddRelation<Account>("AccountPatienteRxEligibility", this.EntityMap.GetRelationInfo("AccountPatienteRxEligibility"), _AccountPatienteRxEligibility);
            _eRxMedicationHistoryOutboundPatienteRxEligibility = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundPatienteRxEligibility", Rule.None, Rule.None);
            this.AddRelation<eRxMedicationHistoryOutbound>("eRxMedicationHistoryOutboundPatienteRxEligibility", this.EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundPatienteRxEligibility"), _eRxMedicationHistoryOutboundPatienteRxEligibility);
            _MedicationSIGPatienteRxEligibility = new MedicationSIGRelation(this, "MedicationSIGPatienteRxEligibility", Rule.None, Rule.None);
            this.AddRelation<MedicationSIG>("MedicationSIGPatienteRxEligibility", this.EntityMap.GetRelationInfo("MedicationSIGPatienteRxEligibility"), _MedicationSIGPatienteRxEligibility);

            // Patient is registered from its map info alone, with no relation object of its own;
            // the Patient property's GetRelatedObject call looks it up by this name.
            this.AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
        }

        /// <summary>
        /// Key column, given a new Guid on creation. Setters pass true as the last argument for
        /// exactly the columns IsComplete requires plus LastModifiedDate, and false for the
        /// optional columns.
        /// </summary>
        public virtual Guid PatienteRxEligibilityUid
        {
            get { return this.GetRowValue<Guid>("PatienteRxEligibilityUid", false); }
            set { this.SetRowValue<Guid>("PatienteRxEligibilityUid", value, true); }
        }

        /// <summary>
        /// Holds the key that Patient and PatientPreferred read directly from the row; their
        /// setters write this column through SetRelatedObject.
        /// </summary>
        public virtual Guid PatientUid
        {
            get { return this.GetRowValue<Guid>("PatientUid", false); }
            set { this.SetRowValue<Guid>("PatientUid", value, true); }
        }

        /// <summary>
        /// Required by IsComplete but given no constructor default, so a new object stays
        /// incomplete until this, Name and PatientUid are set.
        /// </summary>
        public virtual string CoverageXML
        {
            get { return this.GetRowValue<string>("CoverageXML", true); }
            set { this.SetRowValue<string>("CoverageXML", value, true); }
        }

        public virtual string Name
        {
            get { return this.GetRowValue<string>("Name", true); }
            set { this.SetRowValue<string>("Name", value, true); }
        }

        /// <summary>
        /// Optional string columns from here through SubscriberID have no default and are not
        /// checked by IsComplete, and SetProperty with null clears them to DBNull.
        /// </summary>
        public virtual string PayorID
        {
            get { return this.GetRowValue<string>("PayorID", false); }
            set { this.SetRowValue<string>("PayorID", value, false); }
        }

        public virtual string HealthPlanName
        {
            get { return this.GetRowValue<string>("HealthPlanName", false); }
            set { this.SetRowValue<string>("HealthPlanName", value, false); }
        }

        public virtual string HealthPlanID
        {
            get { return this.GetRowValue<string>("HealthPlanID", false); }
            set { this.SetRowValue<string>("HealthPlanID", value, false); }
        }

        public virtual string GroupName
        {
            get { return this.GetRowValue<string>("GroupName", false); }
            set { this.SetRowValue<string>("GroupName", value, false); }
        }

        public virtual string GroupID
        {
            get { return this.GetRowValue<string>("GroupID", false); }
            set { this.SetRowValue<string>("GroupID", value, false); }
        }

        public virtual string SubscriberID
        {
            get { return this.GetRowValue<string>("SubscriberID", false); }
            set { this.SetRowValue<string>("SubscriberID", value, false); }
        }

        /// <summary>
        /// Like the other Guid columns, SetProperty maps null to Guid.Empty for this one rather
        /// than writing DBNull.
        /// </summary>
        public virtual Guid FormularyOrgUid
        {
            get { return this.GetRowValue<Guid>("FormularyOrgUid", false); }
            set { this.SetRowValue<Guid>("FormularyOrgUid", value, false); }
        }

        public virtual Guid FormularyAlternativesOrgUid
        {
            get { return this.GetRowValue<Guid>("FormularyAlternativesOrgUid", false); }
            set { this.SetRowValue<Guid>("FormularyAlternativesOrgUid", value, false); }
        }

        public virtual Guid FormularyCoverageOrgUid
        {
            get { return this.GetRowValue<Guid>("FormularyCoverageOrgUid", false); }
            set { this.SetRowValue<Guid>("FormularyCoverageOrgUid", value, false); }
        }

        public virtual Guid FormularyCopayOrgUid
        {
            get { return this.GetRowValue<Guid>("FormularyCopayOrgUid", false); }
            set { this.SetRowValue<Guid>("FormularyCopayOrgUid", value, false); }
        }

        /// <summary>
        /// NeoDate columns store value.DateTime as it is, with no UTC or local conversion, unlike
        /// LastDownloadedDateTime and LastModifiedDate.
        /// </summary>
        public virtual NeoDate EffectiveDate
        {
            get { return this.GetRowValue<NeoDate>("EffectiveDate", false); }
            set { this.SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false); }
        }

        public virtual NeoDate ExpirationDate
        {
            get { return this.GetRowValue<NeoDate>("ExpirationDate", false); }
            set { this.SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false); }
        }

        public virtual NeoDate EligibilityDate
        {
            get { return this.GetRowValue<NeoDate>("EligibilityDate", false); }
            set { this.SetRowValue<NeoDate>("EligibilityDate", value.DateTime, false); }
        }

        /// <summary>
        /// Defaulted to false on creation, but SetProperty with null can still put DBNull back, and
        /// IsComplete then returns false.
        /// </summary>
        public virtual bool MailOrderEligible
        {
            get { return this.GetRowValue<bool>("MailOrderEligible", true); }
            set { this.SetRowValue<bool>("MailOrderEligible", value, true); }
        }

        public virtual bool PharmacyEligible
        {
            get { return this.GetRowValue<bool>("PharmacyEligible", true); }
            set { this.SetRowValue<bool>("PharmacyEligible", value, true); }
        }

        /// <summary>
        /// Kept in the row as UTC and returned with ToLocalTime. DateTime.MinValue passes through
        /// unchanged in both directions, so it round-trips exactly instead of being shifted by the
        /// local offset.
        /// </summary>
        public virtual DateTime LastDownloadedDateTime
        {
            get 
            { 
                  var dbValue = this.GetRowValue<DateTime>("LastDownloadedDateTime", false);
                 if (dbValue == DateTime.MinValue)
                     return dbValue;
                  
                  else
                  {
                    return dbValue.ToLocalTime();
                   }
             
               }
            set 
            { 
                   // The value is already a DateTime, so ChangeType returns it as it is; the
                   // MinValue test then decides whether ToUniversalTime runs. For example, on a
                   // machine at UTC+2 a local 10:00 is written as 08:00.
                   DateTime tempDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));               
                   this.SetRowValue<DateTime>("LastDownloadedDateTime", tempDateTime == DateTime.MinValue ? tempDateTime : tempDateTime.ToUniversalTime(), false); 
            }
        }

        /// <summary>
        /// Nullable view of the same column: DBNull reads as null rather than whatever GetRowValue
        /// yields, and setting null writes DBNull. Any other value goes through
        /// LastDownloadedDateTime, so the UTC and local conversion and the MinValue rule still
        /// apply.
        /// </summary>
        public virtual Nullable<DateTime> LastDownloadedDateTimeNull
        {
            get
            {
                // The DBNull test and the read of LastDownloadedDateTime happen inside a single
                // read-lock call, so the column is tested and read within the same lock hold.
                return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(this.emap.TableName, () =>
                {
                    var v = Row["LastDownloadedDateTime"];
                    if (v == DBNull.Value)
                        return null;
                    else
                        return LastDownloadedDateTime;
                });
            }
            set
            {
                // Runs under the write lock; a non-null value is routed through
                // LastDownloadedDateTime so the stored value ends up in UTC.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
                {
                    if (value == null)
                        Row["LastDownloadedDateTime"] = DBNull.Value;
                    else
                        LastDownloadedDateTime = value.Value;
                });
            }
        }

        /// <summary>
        /// Optional identifier strings, handled the same way as the payor, plan and group strings
        /// above.
        /// </summary>
        public virtual string FormularyID
        {
            get { return this.GetRowValue<string>("FormularyID", false); }
            set { this.SetRowValue<string>("FormularyID", value, false); }
        }

        public virtual string AlternativesID
        {
            get { return this.GetRowValue<string>("AlternativesID", false); }
            set { this.SetRowValue<string>("AlternativesID", value, false); }
        }

        public virtual string CopayID
        {
            get { return this.GetRowValue<string>("CopayID", false); }
            set { this.SetRowValue<string>("CopayID", value, false); }
        }

        public virtual string CoverageID
        {
            get { return this.GetRowValue<string>("CoverageID", false); }
            set { this.SetRowValue<string>("CoverageID", value, false); }
        }

        public virtual string InterchangeControlNumber
        {
            get { return this.GetRowValue<string>("InterchangeControlNumber", false); }
            set { this.SetRowValue<string>("InterchangeControlNumber", value, false); }
        }

        /// <summary>
        /// Defaulted to false on creation and required by IsComplete.
        /// </summary>
        public virtual bool Inactive
        {
            get { return this.GetRowValue<bool>("Inactive", true); }
            set { this.SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary>
        /// Same UTC storage, local reading and MinValue pass-through as LastDownloadedDateTime; the
        /// constructor's UtcNow default is already in the stored form.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get 
            {
          
                  var dbValue = this.GetRowValue<DateTime>("LastModifiedDate", true);
                  if (dbValue == DateTime.MinValue)
                  return dbValue;
                  
                  else
                  {
                    return dbValue.ToLocalTime();
                   }
               
               }
            set 
            { 
                   DateTime tempDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));               
                   this.SetRowValue<DateTime>("LastModifiedDate", tempDateTime == DateTime.MinValue ? tempDateTime : tempDateTime.ToUniversalTime(), true); 
            }
        }

        /// <summary>
        /// Guid column with no default that IsComplete does not require; like the other Guid
        /// columns, SetProperty never resets it to DBNull.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return this.GetRowValue<Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }


        /// <summary>
        /// Resolves the related Patient from the PatientUid column. The column is read under the
        /// read lock, but GetRelatedObject runs after that lock is released and uses the Patient
        /// relation registered in the constructor. A DBNull key yields null.
        /// </summary>
        public virtual Patient Patient
        {
          get
          {
             object val = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["PatientUid"]);
             if (val != DBNull.Value) 
               return (Patient)GetRelatedObject("Patient", val);

             else 
               return null;
          }
          set 
          { 
              // Writes through SetRelatedObject with the column names PatientUid and PersonUid;
              // PatientPreferred's setter makes the identical call, so both properties change the
              // same column.
              SetRelatedObject(value, "PatientUid", "PersonUid");
          }
        }


        // Note this reference is established for every call to this property.
        public virtual Patient PatientPreferred
        {
          // Unlike Patient, this bypasses the registered relation and asks the context directly
          // with LoadRules.Preferred, and the lookup runs while the read lock is still held.
          get
          {
            return this.Context.EntityObjectLock.PerformUsingReadLock<Patient>(this.emap.TableName, () =>
            {
              object val = Row["PatientUid"];
              if(val != DBNull.Value) return this.Context.GetObjectFromTable<Patient>(val, ObjectContext.LoadRules.Preferred);

              else return null;
            });
          }
          set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        #region RelationProperty
        /// <summary>
        /// Return the relation objects made in the constructor; no lookup or loading happens on
        /// access.
        /// </summary>
        public AccountRelation AccountPatienteRxEligibility
        {
            get  { return _AccountPatienteRxEligibility; }
        }
        public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundPatienteRxEligibility
        {
            get  { return _eRxMedicationHistoryOutboundPatienteRxEligibility; }
        }
        public MedicationSIGRelation MedicationSIGPatienteRxEligibility
        {
            get  { return _MedicationSIGPatienteRxEligibility; }
        }
        #endregion
    

        /// <summary>
        /// Reports whether a named column is DBNull, checked under the read lock. Names match
        /// exactly and case-sensitively. Any other name, including Patient, returns false here
        /// without consulting the base class, whereas GetProperty and SetProperty pass unknown
        /// names to the base.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => propName switch
            {          
                "PatienteRxEligibilityUid" => Row["PatienteRxEligibilityUid"] == DBNull.Value,
                "PatientUid" => Row["PatientUid"] == DBNull.Value,
                "CoverageXML" => Row["CoverageXML"] == DBNull.Value,
                "Name" => Row["Name"] == DBNull.Value,
                "PayorID" => Row["PayorID"] == DBNull.Value,
                "HealthPlanName" => Row["HealthPlanName"] == DBNull.Value,
                "HealthPlanID" => Row["HealthPlanID"] == DBNull.Value,
                "GroupName" => Row["GroupName"] == DBNull.Value,
                "GroupID" => Row["GroupID"] == DBNull.Value,
                "SubscriberID" => Row["SubscriberID"] == DBNull.Value,
                "FormularyOrgUid" => Row["FormularyOrgUid"] == DBNull.Value,
                "FormularyAlternativesOrgUid" => Row["FormularyAlternativesOrgUid"] == DBNull.Value,
                "FormularyCoverageOrgUid" => Row["FormularyCoverageOrgUid"] == DBNull.Value,
                "FormularyCopayOrgUid" => Row["FormularyCopayOrgUid"] == DBNull.Value,
                "EffectiveDate" => Row["EffectiveDate"] == DBNull.Value,
                "ExpirationDate" => Row["ExpirationDate"] == DBNull.Value,
                "EligibilityDate" => Row["EligibilityDate"] == DBNull.Value,
                "MailOrderEligible" => Row["MailOrderEligible"] == DBNull.Value,
                "PharmacyEligible" => Row["PharmacyEligible"] == DBNull.Value,
                "LastDownloadedDateTime" => Row["LastDownloadedDateTime"] == DBNull.Value,
                "FormularyID" => Row["FormularyID"] == DBNull.Value,
                "AlternativesID" => Row["AlternativesID"] == DBNull.Value,
                "CopayID" => Row["CopayID"] == DBNull.Value,
                "CoverageID" => Row["CoverageID"] == DBNull.Value,
                "InterchangeControlNumber" => Row["InterchangeControlNumber"] == DBNull.Value,
                "Inactive" => Row["Inactive"] == DBNull.Value,
                "LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
                "LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
                _ => false
            });
        }

        /// <summary>
        /// True only when all seven listed columns hold a value. For a new object the constructor
        /// has already filled the key and the three flags, so it becomes complete once PatientUid,
        /// CoverageXML and Name are set. Writing null through SetProperty to a flag, CoverageXML or
        /// Name makes it false again.
        /// </summary>
        public override bool IsComplete
        {
            get 
            {     
                return Row["PatienteRxEligibilityUid"] != DBNull.Value && 
                       Row["PatientUid"] != DBNull.Value && 
                       Row["CoverageXML"] != DBNull.Value && 
                       Row["Name"] != DBNull.Value && 
                       Row["MailOrderEligible"] != DBNull.Value && 
                       Row["PharmacyEligible"] != DBNull.Value && 
                       Row["Inactive"] != DBNull.Value;
                }
        }

        /// <summary>
        /// Returns a column by name as a boxed value. Nullable columns are checked for DBNull first
        /// and give null, while Guid columns skip that check and go straight to their typed getter.
        /// Patient returns the related object, and any other name is passed to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
              case "PatienteRxEligibilityUid":
                    return PatienteRxEligibilityUid;
              case "PatientUid":
                  return PatientUid;
              case "CoverageXML":
                // The DBNull test reads Row directly, so an empty column returns null instead of
                // the typed getter's result.
                if(Row["CoverageXML"] == DBNull.Value) return null;
                else  return CoverageXML;
              case "Name":
                if(Row["Name"] == DBNull.Value) return null;
                else  return Name;
              case "PayorID":
                if(Row["PayorID"] == DBNull.Value) return null;
                else  return PayorID;
              case "HealthPlanName":
                if(Row["HealthPlanName"] == DBNull.Value) return null;
                else  return HealthPlanName;
              case "HealthPlanID":
                if(Row["HealthPlanID"] == DBNull.Value) return null;
                else  return HealthPlanID;
              case "GroupName":
                if(Row["GroupName"] == DBNull.Value) return null;
                else  return GroupName;
              case "GroupID":
                if(Row["GroupID"] == DBNull.Value) return null;
                else  return GroupID;
              case "SubscriberID":
                if(Row["SubscriberID"] == DBNull.Value) return null;
                else  return SubscriberID;
              // Guid columns are returned without a DBNull test, so the result is whatever
              // GetRowValue gives for the row's content.
              case "FormularyOrgUid":
                  return FormularyOrgUid;
              case "FormularyAlternativesOrgUid":
                  return FormularyAlternativesOrgUid;
              case "FormularyCoverageOrgUid":
                  return FormularyCoverageOrgUid;
              case "FormularyCopayOrgUid":
                  return FormularyCopayOrgUid;
              case "EffectiveDate":
                if(Row["EffectiveDate"] == DBNull.Value) return null;
                else  return EffectiveDate;
              case "ExpirationDate":
                if(Row["ExpirationDate"] == DBNull.Value) return null;
                else  return ExpirationDate;
              case "EligibilityDate":
                if(Row["EligibilityDate"] == DBNull.Value) return null;
                else  return EligibilityDate;
              case "MailOrderEligible":
                // A DBNull flag returns null rather than false, so callers can tell a cleared flag
                // from one set to false.
                if(Row["MailOrderEligible"] == DBNull.Value) return null;
                else  return MailOrderEligible;
              case "PharmacyEligible":
                if(Row["PharmacyEligible"] == DBNull.Value) return null;
                else  return PharmacyEligible;
              case "LastDownloadedDateTime":
                if(Row["LastDownloadedDateTime"] == DBNull.Value) return null;
                else  return LastDownloadedDateTime;
              case "FormularyID":
                if(Row["FormularyID"] == DBNull.Value) return null;
                else  return FormularyID;
              case "AlternativesID":
                if(Row["AlternativesID"] == DBNull.Value) return null;
                else  return AlternativesID;
              case "CopayID":
                if(Row["CopayID"] == DBNull.Value) return null;
                else  return CopayID;
              case "CoverageID":
                if(Row["CoverageID"] == DBNull.Value) return null;
                else  return CoverageID;
              case "InterchangeControlNumber":
                if(Row["InterchangeControlNumber"] == DBNull.Value) return null;
                else  return InterchangeControlNumber;
              case "Inactive":
                if(Row["Inactive"] == DBNull.Value) return null;
                else  return Inactive;
              case "LastModifiedDate":
                if(Row["LastModifiedDate"] == DBNull.Value) return null;
                else  return LastModifiedDate;
              case "LastModifiedByUid":
                  return LastModifiedByUid;
                // The only relation handled by name here; it goes through the Patient property, so
                // a DBNull PatientUid gives null.
                case("Patient"):
                return this.Patient;
              default:
                  return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Writes a column by name from an untyped value. For nullable columns, null writes DBNull
        /// directly under the write lock and bypasses the typed setter. Other values are converted
        /// with Convert.ChangeType, or wrapped in a NeoDate for the date columns, and then pass
        /// through the typed setter. Unknown names go to the base.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
              case "PatienteRxEligibilityUid":
                  // For Guid columns null becomes Guid.Empty, so this method has no path that
                  // writes DBNull to them. A value already of type Guid passes through ChangeType
                  // unchanged, and any other type must be convertible by Convert.ChangeType or the
                  // call throws.
                  PatienteRxEligibilityUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                  break;
              case "PatientUid":
                      PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                  break;
              case "CoverageXML":
                // Null clears the column to DBNull, and a non-null value is converted to string
                // with ChangeType, so for example the integer 42 is stored as "42".
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CoverageXML"] = DBNull.Value);
                else
                  CoverageXML =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "Name":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Name"] = DBNull.Value);
                else
                  Name =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "PayorID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["PayorID"] = DBNull.Value);
                else
                  PayorID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "HealthPlanName":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["HealthPlanName"] = DBNull.Value);
                else
                  HealthPlanName =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "HealthPlanID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["HealthPlanID"] = DBNull.Value);
                else
                  HealthPlanID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "GroupName":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["GroupName"] = DBNull.Value);
                else
                  GroupName =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "GroupID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["GroupID"] = DBNull.Value);
                else
                  GroupID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "SubscriberID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["SubscriberID"] = DBNull.Value);
                else
                  SubscriberID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "FormularyOrgUid":
                  FormularyOrgUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                  break;
              case "FormularyAlternativesOrgUid":
                  FormularyAlternativesOrgUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                  break;
              case "FormularyCoverageOrgUid":
                  FormularyCoverageOrgUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                  break;
              case "FormularyCopayOrgUid":
                  FormularyCopayOrgUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                  break;
              // A non-null value is handed to the NeoDate constructor, and the setter then stores
              // its DateTime part without any time-zone conversion.
              case "EffectiveDate":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
                else
                  EffectiveDate =  new NeoDate(value);
                break;
              case "ExpirationDate":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
                else
                  ExpirationDate =  new NeoDate(value);
                break;
              case "EligibilityDate":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["EligibilityDate"] = DBNull.Value);
                else
                  EligibilityDate =  new NeoDate(value);
                break;
              // Boolean columns convert through ChangeType, so the string "true" or the number 1
              // becomes true; null writes DBNull even though the constructor defaulted the column
              // to false.
              case "MailOrderEligible":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["MailOrderEligible"] = DBNull.Value);
                else
                  MailOrderEligible =  (bool)Convert.ChangeType(value, typeof(bool));
                break;
              case "PharmacyEligible":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["PharmacyEligible"] = DBNull.Value);
                else
                  PharmacyEligible =  (bool)Convert.ChangeType(value, typeof(bool));
                break;
              // Converted to DateTime and then sent through the typed setter, so a value other
              // than MinValue is turned into UTC before storage, just as when the property is set
              // directly.
              case "LastDownloadedDateTime":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastDownloadedDateTime"] = DBNull.Value);
                else
                  LastDownloadedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                break;
              case "FormularyID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["FormularyID"] = DBNull.Value);
                else
                  FormularyID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "AlternativesID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["AlternativesID"] = DBNull.Value);
                else
                  AlternativesID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "CopayID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CopayID"] = DBNull.Value);
                else
                  CopayID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "CoverageID":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CoverageID"] = DBNull.Value);
                else
                  CoverageID =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "InterchangeControlNumber":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["InterchangeControlNumber"] = DBNull.Value);
                else
                  InterchangeControlNumber =  (string)Convert.ChangeType(value, typeof(string));
                break;
              case "Inactive":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Inactive"] = DBNull.Value);
                else
                  Inactive =  (bool)Convert.ChangeType(value, typeof(bool));
                break;
              // Same path as LastDownloadedDateTime, with the typed setter applying the UTC
              // conversion; null clears the column even though a new row starts with UtcNow.
              case "LastModifiedDate":
                if(value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                else
                  LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                break;
              case "LastModifiedByUid":
                  LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                  break;
              // Names not listed in this switch go to the base, and Patient is one of them.
              default:
                base.SetProperty(propName, value);
                break;
            }
        }
    }
}
