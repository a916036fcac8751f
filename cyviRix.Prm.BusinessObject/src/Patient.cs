/*
 * Models a patient record on top of a Person row that shares the same PersonUid, which the create
 * hook makes if it is missing. The class builds display captions, ages and a patient XML element
 * for e-prescribing from Person, insurance and identifier data. It resolves the current primary
 * care and referring providers from relationship views that are filtered by date, and finds
 * visits, open cases, conditions and diagnoses. It also checks ExternalID uniqueness through sync
 * tasks when the record is validated. Health-maintenance rule details are added and removed by
 * matching procedures against the patient's active rules. Two caches live in fields: one holds the
 * primary insurance used by the captions, and a static flag shared by every Patient instance holds
 * the birth-time setting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Patient entity whose identity is its PersonUid; most members read through the linked Person,
    /// so Person must be loaded for captions, ToString, Age and the XML export.
    /// </summary>
    public class Patient : PatientBase
    {
        /// <summary>
        /// Per-instance guard for LoadPatientProcedureHistoryIfNotLoaded; it becomes true only
        /// after the fetch has returned, so a fetch that throws leaves it false and a later call
        /// retries.
        /// </summary>
        private bool isLoadedLoadPatientProcedureHistory = false;

        #region Constructors

        protected internal Patient(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// The LifecycleCreate attribute marks this as the create hook; it ensures a Person with
        /// the same PersonUid exists, reusing one found in the context before creating a new one.
        /// </summary>
        [LifecycleCreate]
        private void OnCreate()
        {
            if (IsCreated)
            {
                var personFactory = new PersonFactory(this.Context);
                var person = personFactory.FindObject(PersonUid);
                if (person == null)
                {
                    this.Person = personFactory.CreateObject(PersonUid);
                }
            }
        }

        /// <summary>
        /// Refuses to delete a patient whose Person still has any MessagePerson entries by throwing
        /// DataStoreSaveException; the base delete runs only when there are none.
        /// </summary>
        public override void Delete()
        {
            Person person = Person;


            if (person.MessagePerson.Count > 0)
            {
                throw new DataStoreSaveException("Unable to Delete Patient record: Messages attached to Patient");
            }
            base.Delete();
        }

        /// <summary>
        /// Runs ExternalID rules only for newly added rows or for modified rows whose ExternalID
        /// differs between the Original and Current row versions, so other edits skip the server
        /// round trips.
        /// </summary>
        public override void Validate()
        {
            bool externalIdChanged = row.RowState == DataRowState.Modified
                && row["ExternalID", DataRowVersion.Current]?.ToString() != row["ExternalID", DataRowVersion.Original]?.ToString();
            // A non-blank ExternalID is checked for duplicates; a blank one is filled from the
            // server-generated sequence unless the client runtime is cached.
            if (row.RowState == DataRowState.Added || externalIdChanged)
            {
                if ((ExternalID != null ? ExternalID.Trim() : "") != "")
                {
                    try
                    {
                        // The CheckExternalId task returns a count of other Patient rows with this
                        // ExternalID, excluding this PersonUid; a positive count means duplicate
                        // and a negative count means the check could not run, and both stop
                        // validation with ApplicationException.
                        int duplicateCount = (int)SyncTaskManagerClient.StartSyncTask(PRMServerContext.Current, typeof(CheckExternalId), new object[] { "Patient", PersonUid, "PersonUid", ExternalID, "ExternalID" });
                        if (duplicateCount > 0)
                        {
                            throw new ApplicationException("Duplicate ExternalID");
                        }
                        if (duplicateCount < 0)
                        {
                            throw new ApplicationException("ExternalID cannot be checked for uniqueness");
                        }
                    }
                    catch (SqlException)
                    {
                        throw new ApplicationException("ExternalID cannot be checked for uniqueness");
                    }
                }
                else
                {
                    try
                    {
                        // On a cached client runtime no new ID is requested; a blank ExternalID is
                        // stored as null and validation ends there.
                        ClientRuntimeContext runtimeContext = ClientRuntimeContext.CurrentRuntimeContext;
                        if (runtimeContext != null && runtimeContext.IsCached)
                        {
                            if (string.IsNullOrEmpty(ExternalID.Trim()))
                            {
                                SetProperty("ExternalID", null);
                            }
                            return;
                        }
                        // GetExternalId runs against the master server context; only a positive
                        // result is assigned, so zero or negative leaves ExternalID blank.
                        int newExternalId = (int)SyncTaskManagerClient.StartSyncTask(PRMServerContext.CurrentMaster, typeof(GetExternalId), new object[] { "Patient" });
                        if (newExternalId > 0)
                        {
                            ExternalID = newExternalId.ToString();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Links a pharmacy to this patient and returns the new link, or null when the pharmacy is
        /// null or a link with the same PatientUid and PharmacyUid is already found by the factory.
        /// </summary>
        public PatientPharmacy AddPharmacy(ListPharmacy pharmacy)
        {
            if (pharmacy == null)
            {
                return null;
            }

            PatientPharmacyFactory ppFactory = new PatientPharmacyFactory(this.context);
            IEntityObjectList<PatientPharmacy> existingList = ppFactory.Find("PatientUid = {0} AND PharmacyUid = {1}", this.PersonUid, pharmacy.PharmacyUid);
            if (existingList.Count > 0)
            {
                return null;
            }

            PatientPharmacy newPP = ppFactory.CreateObject();
            newPP.PatientUid = this.PersonUid;
            newPP.PharmacyUid = pharmacy.PharmacyUid;
            // The new link goes after the others: DisplayOrder is the highest existing value plus
            // one, so orders 1 and 3 give 4 and a patient with no pharmacies gets 1.
            int maxOrder = 0;
            foreach (PatientPharmacy pp in this.PatientPharmacyPatient)
            {
                if (pp.DisplayOrder > maxOrder)
                {
                    maxOrder = pp.DisplayOrder;
                }
            }
            newPP.DisplayOrder = maxOrder + 1;
            return newPP;

        }

        /// <summary>
        /// Same pattern as AddPharmacy for outside providers: null on null input or an existing
        /// PatientUid/ProviderUid pair, otherwise a new link with a fresh Guid whose DisplayOrder
        /// is one past the current maximum.
        /// </summary>
        public PatientOutsideProvider AddOutsideProvider(Provider provider)
        {
            if (provider == null)
            {
                return null;
            }

            PatientOutsideProviderFactory ppFactory = new PatientOutsideProviderFactory(this.context);
            IEntityObjectList<PatientOutsideProvider> existingList = ppFactory.Find("PatientUid = {0} AND ProviderUid = {1}", this.PersonUid, provider.PersonUid);
            if (existingList.Count > 0)
            {
                return null;
            }

            PatientOutsideProvider newPP = ppFactory.CreateObject(Guid.NewGuid());
            newPP.Patient = this;
            newPP.Provider = provider;
            int maxOrder = 0;
            foreach (PatientOutsideProvider pp in this.PatientOutsideProviderPatient)
            {
                if (pp.DisplayOrder > maxOrder)
                {
                    maxOrder = pp.DisplayOrder;
                }
            }
            newPP.DisplayOrder = maxOrder + 1;
            return newPP;

        }

        /// <summary>
        /// Builds the patient e-prescribing element without benefits data, so the relationship and
        /// RXBenefits attributes come out empty.
        /// </summary>
        public XmlNode CreatePatientERxNode(XmlDocument xmlDoc)
        {
            return CreatePatientERxNode(xmlDoc, null);


        }

        /// <summary>
        /// Attachment groups of the linked Person that are not tied to any visit, selected by a
        /// null VisitUid.
        /// </summary>
        public IEntityObjectList<RelAttachmentGroup> RelAttachmentGroupPatient
        {
            get { return this.Person.RelAttachmentGroupPerson.Find("VisitUid = {0}", null); }
        }

        /// <summary>
        /// Caption across all accounts as of today, computed through GetCaption and therefore
        /// blocking on the insurance lookup.
        /// </summary>
        public string Caption
        {
            get
            {
                return GetCaption(Guid.Empty);
            }
        }

        /// <summary>
        /// The patient condition linked with the lowest DisplayOrder, or null when none is linked.
        /// </summary>
        public ListPatientCondition PrimaryCondition
        {
            get
            {
                return GetPrimaryPatientCondition();
            }
        }

        /// <summary>
        /// Exposes the computed Age through the generic property lookup so that callers reading by
        /// name get the same value as the Age property.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "Age")
            {
                return this.Age;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Produces the display name, " (DOB: date)" when Birthdate is not DB null, a newline, the
        /// first address or nothing, then CRLF and the base text.
        /// </summary>
        public override string ToString()
        {
            return ToStringName() + (!Person.IsDBNullValue("Birthdate") ?
                " (DOB: " + Person.Birthdate.ToShortDateString() + ")" : "") +
                "\n" + (Person.Address1 != null ? Person.Address1.ToString() : "") +
                "\r\n" + base.ToString();
        }

        /// <summary>
        /// Formats "Last, First Middle" with null parts treated as empty; the middle name and its
        /// leading space are dropped when null, so only the comma remains when both first and last
        /// names are null.
        /// </summary>
        public string ToStringName()
        {
            return (Person.LastName == null ? "" : Person.LastName) + ", " +
                (Person.FirstName == null ? "" : Person.FirstName) +
                (Person.MiddleName == null ? "" : " " + Person.MiddleName);
        }

        /// <summary>
        /// Person's caption, with "/MRN" appended only when the MedicalRecordNumber column is not
        /// DB null and not empty.
        /// </summary>
        public string CaptionWithMedicalRecordNumber
        {
            get
            {
                string caption = Person.Caption;
                if (!IsDBNullValue("MedicalRecordNumber") && !String.IsNullOrEmpty(this.MedicalRecordNumber))
                {
                    caption = caption + "/" + MedicalRecordNumber;
                }
                return caption;
            }
        }

        /// <summary>
        /// Joins full name, ExternalID, the medical record number, the first letter of the gender
        /// name and the age with "/" separators, skipping empty parts; when the record number
        /// equals ExternalID it is written only once.
        /// </summary>
        public string CaptionWithExternalIDAndMedicalRecordNumber
        {
            get
            {
                string gender = "";
                if (Person.Gender != null)
                {
                    gender = Person.Gender.Name;
                }
                string age = this.Age;

                string caption = this.Person.FullName;
                if (!String.IsNullOrEmpty(this.ExternalID))
                {
                    caption = caption + "/" + ExternalID;
                }
                if (!String.IsNullOrEmpty(this.MedicalRecordNumber) && ExternalID != MedicalRecordNumber)
                {
                    caption = caption + "/" + MedicalRecordNumber;
                }
                if (gender != null && gender != "")
                {
                    caption = caption + "/" + gender[0].ToString();
                }
                if (age != null && age != "")
                {
                    caption = caption + "/" + age;
                }
                return caption;
            }
        }

        /// <summary>
        /// Report caption: name and ExternalID joined by "/", then "/" plus the gender initial, "
        /// DOB " with the birthdate as MM-dd-yyyy, and the age in parentheses, each part skipped
        /// when empty.
        /// </summary>
        public string ReportCaption
        {
            get
            {
                string gender = "";
                if (Person.Gender != null)
                {
                    gender = Person.Gender.Name;
                }
                string birthDate = Person.Birthdate.ToString("MM-dd-yyyy");
                string name = Person.FullName;
                string age = this.Age;
                if (!String.IsNullOrEmpty(this.ExternalID))
                {
                    name = name + "/" + ExternalID;
                }
                if (!String.IsNullOrEmpty(gender))
                {
                    name = name + "/" + gender[0].ToString();
                }
                if (!String.IsNullOrEmpty(birthDate))
                {
                    name = name + " DOB " + birthDate;
                }
                if (!String.IsNullOrEmpty(age))
                {
                    name = name + " (" + age + ")";
                }
                return name;
            }
        }

        /// <summary>
        /// Cached practice setting shared by every Patient in the process; null means not yet read,
        /// and the Age getter loads it on first use.
        /// </summary>
        protected static bool? showBirthTime;

        /// <summary>
        /// Setting this to null makes the next Age read reload the practice setting; setting true
        /// or false overrides it for all patients.
        /// </summary>
        public static bool? ShowBirthTime
        {
            get { return showBirthTime; }
            set { showBirthTime = value; }
        }

        /// <summary>
        /// Uses Person.Age unless the practice shows birth time; in that case it builds exact birth
        /// and death DateTimes and passes them to PrmDateTimeUtil.GetPatientAge.
        /// </summary>
        public string Age
        {
            get
            {
                if (showBirthTime == null)
                {
                    showBirthTime = PracticeSettings.GetPracticeSettings(this.Context, true).ShowPatientBirthTime;
                }
                if (showBirthTime == null || showBirthTime == false)
                {
                    return this.Person.Age;
                }
                else
                {
                    // BirthTime is preferred because it keeps the time of day; otherwise
                    // Birthdate's year, month and day give midnight, and DateTime.MinValue stands
                    // for an unknown birth.
                    DateTime dateOfBirth = DateTime.MinValue;
                    if (this.Person.BirthTime != null)
                    {
                        dateOfBirth = (DateTime)this.Person.BirthTime;
                    }
                    else if (!this.Person.Birthdate.HasValue)
                    {
                        dateOfBirth = DateTime.MinValue;
                    }
                    else
                    {
                        dateOfBirth = new DateTime(this.Person.Birthdate.Year, this.Person.Birthdate.Month, this.Person.Birthdate.Day);
                    }

                    // An absent Deathdate is passed as DateTime.MinValue; a present one is reduced
                    // to its date at midnight.
                    DateTime deathDate = DateTime.MinValue;
                    if (!this.Person.Deathdate.HasValue)
                    {
                        deathDate = DateTime.MinValue;
                    }
                    else
                    {
                        deathDate = new DateTime(this.Person.Deathdate.Year, this.Person.Deathdate.Month, this.Person.Deathdate.Day);
                    }
             
                    return PrmDateTimeUtil.GetPatientAge(dateOfBirth, deathDate);
                }
            }
        }

        public IDiagnosis GetCurrentAxisIDiagnosis()
        {
            PatientProblemDiagnosisHistory currentDiagnosisHistoryAxisI = null;
            if (this.PatientProblemDiagnosisHistoryPatient != null)
            {
                currentDiagnosisHistoryAxisI = this.PatientProblemDiagnosisHistoryPatient.FindFirst("DSMAxis={0} AND IsDelete={1} AND InactiveDate = {2} AND IsPatientProblem = {3}", "Axis I", false, null, 0);
            }
            if (currentDiagnosisHistoryAxisI != null)
            {
                return currentDiagnosisHistoryAxisI;
            }
            return null;
        }



        /// <summary>
        /// Person of the primary care provider whose relationship is in effect right now, or null
        /// when no relationship applies or the Person is not found.
        /// </summary>
        public Person CurrentPrimaryCareProviderPerson
        {
            get
            {
                Guid providerUid = GetDefaultPrimaryCareProviderGuid(this.context, DateTime.Now);
                if (providerUid != Guid.Empty)
                {
                    Person person = (new PersonFactory(this.context)).FindObject(providerUid);
                    if (person != null)
                        return person;
                }

                return null;
            }
        }

        /// <summary>
        /// Same as CurrentPrimaryCareProviderPerson but for the referring care type.
        /// </summary>
        public Person CurrentReferringProviderPerson
        {
            get
            {
                Guid providerUid = GetDefaultReferringProviderGuid(this.context, DateTime.Now);
                if (providerUid != Guid.Empty)
                {
                    Person person = (new PersonFactory(this.context)).FindObject(providerUid);
                    if (person != null)
                        return person;
                }

                return null;
            }
        }
        /// <summary>
        /// Key of the referring relationship in effect now, or Guid.Empty when none applies.
        /// </summary>
        public Guid CurrentReferringProviderRelationshipUid
        {
            get
            {
                var providerRelationship = this.GetDefaultProviderRelationship(context, DateTime.Now, SystemGuid.ProviderCareTypeReferring);
                if (providerRelationship != null)
                    return providerRelationship.PatientProviderRelationshipUid;
                return Guid.Empty;
            }
        }
        /// <summary>
        /// Full name of the current referring provider, or an empty string when none is found.
        /// </summary>
        public string CurrentReferringProviderName
        {
            get
            {
                if (CurrentReferringProviderPerson != null)
                    return CurrentReferringProviderPerson.FullName;
                return "";
            }
        }
        /// <summary>
        /// Picks the relationship of the given care type in effect on asofDate, scanning rows
        /// sorted by RoleActiveFrom ascending and returning the first match, so the
        /// earliest-starting valid relationship wins.
        /// </summary>
        public ViewPatientProviderRelationship GetDefaultProviderRelationship(ObjectContext aContext, DateTime asofDate, Guid providerCareTypeUid)
        {
            ViewPatientProviderRelationshipFactory ppRelFactory = new ViewPatientProviderRelationshipFactory(aContext);

            IEntityObjectList<ViewPatientProviderRelationship> list = ppRelFactory.Find("PatientUid={0} and ProviderCareTypeUid={1}", this.PersonUid, providerCareTypeUid);
            list.Sort("RoleActiveFrom", SortDirection.Ascending);

            if (list != null && list.Count > 0)
            {
                foreach (ViewPatientProviderRelationship ppRel in list)
                {
                    // A row with both RoleActiveFrom and RoleActiveUntil at DateTime.MinValue has
                    // no date limits and matches at once.
                    if (ppRel.RoleActiveFrom.DateTime.Equals(DateTime.MinValue))
                    {
                        if (ppRel.RoleActiveUntil.DateTime.Equals(DateTime.MinValue))
                        {
                            // Both dates minval
                            return ppRel;
                        }
                    }
                    // Otherwise a row matches when it started on or before asofDate and either has
                    // no end (MinValue) or ends on or after asofDate; a row started last month and
                    // ended yesterday is skipped when asked about today.
                    if (ppRel.RoleActiveFrom.DateTime <= asofDate)
                    {
                        if (!ppRel.RoleActiveUntil.DateTime.Equals(DateTime.MinValue))
                        {
                            if (ppRel.RoleActiveUntil.DateTime < asofDate)
                            {
                                continue;
                            }
                        }
                        return ppRel;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// ProviderUid of the primary care relationship in effect on asofDate, or Guid.Empty when
        /// none applies.
        /// </summary>
        public Guid GetDefaultPrimaryCareProviderGuid(ObjectContext aContext, DateTime asofDate)
        {
            ViewPatientProviderRelationship patientProviderRelationship = this.GetDefaultProviderRelationship(aContext, asofDate, SystemGuid.ProviderCareTypePrimaryCare);
            if (patientProviderRelationship != null)
            {
                Guid providerGuid = patientProviderRelationship.ProviderUid;
                return providerGuid;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// ProviderUid of the referring relationship in effect on asofDate, or Guid.Empty when none
        /// applies.
        /// </summary>
        public Guid GetDefaultReferringProviderGuid(ObjectContext aContext, DateTime asofDate)
        {
            ViewPatientProviderRelationship patientProviderRelationship = this.GetDefaultProviderRelationship(aContext, asofDate, SystemGuid.ProviderCareTypeReferring);
            if (patientProviderRelationship != null)
            {
                Guid providerGuid = patientProviderRelationship.ProviderUid;
                return providerGuid;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Finds the first visit on the same calendar day as visitDateTime: VisitDate must be on or
        /// after that day's short date string and before the next day's, so the time part of
        /// visitDateTime is ignored.
        /// </summary>
        public Visit GetVisit(DateTime visitDateTime)
        {
            // The lookup runs inside an ObjectContextUnloadType scope for Visit, which is disposed
            // when the method returns.
            using (new ObjectContextUnloadType(context, new Type[] { typeof(Visit) }))
            {
                if (this.VisitPatient.Count > 0)
                {
                    DynamicQualifier qualifier = new DynamicQualifier();
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                    qualifier.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, visitDateTime.ToShortDateString());
                    qualifier.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.LessThan, visitDateTime.AddDays(1).ToShortDateString());
                    qualifier.EndGroupCondition();
                    return this.VisitPatient.FindFirst(qualifier.QualifierFormat, qualifier.Parameters);
                }
                return null;
            }
        }

        /// <summary>
        /// Latest visit by VisitDate, or null when the patient has no visits.
        /// </summary>
        public Visit GetLastVisit()
        {
            using (new ObjectContextUnloadType(context, new Type[] { typeof(Visit) }))
            {
                if (this.VisitPatient.Count > 0)
                {
                    return this.VisitPatient.GetSortedList("VisitDate", SortDirection.Descending)[0];
                }
                return null;
            }
        }

        /// <summary>
        /// Sorts the patient's condition links by DisplayOrder and returns the first one's
        /// condition, or null when there are none.
        /// </summary>
        private ListPatientCondition GetPrimaryPatientCondition()
        {
            IEntityObjectList<RelPatientCondition> sortedCondition = RelPatientConditionPatient.GetSortedList("DisplayOrder", SortDirection.Ascending);
            if (sortedCondition.Count > 0)
            {
                return sortedCondition[0].PatientCondition;
            }
            return null;
        }

        #endregion

        #region primary insurance

        /// <summary>
        /// Drops the cached primary insurance so the next caption or async lookup queries again.
        /// </summary>
        public void ResetCaptionPrimaryInsurance()
        {
            vpi = null;
        }

        /// <summary>
        /// Last primary insurance loaded by the async path, keyed only by its AccountUid; a later
        /// call for the same account reuses it whatever date is asked for, until reset or reload is
        /// requested.
        /// </summary>
        protected ViewPrimaryInsurance vpi = null;

        /// <summary>The patient's primary insurance over all the patient's accounts.</summary>
        public ViewPrimaryInsurance GetPrimaryInsurance()
        {
            return GetPrimaryInsurance(Guid.Empty);
        }

        /// <summary>
        /// Primary insurance for one account, or across all accounts when accountUid is Guid.Empty,
        /// as of today.
        /// </summary>
        public ViewPrimaryInsurance GetPrimaryInsurance(Guid accountUid)
        {
            return GetPrimaryInsurance(accountUid, DateTime.Today, false);
        }

        /// <summary>
        /// Async form of the account overload; unlike the synchronous path it stores the result in
        /// the cache.
        /// </summary>
        public async Task<ViewPrimaryInsurance> GetPrimaryInsuranceAsync(Guid accountUid)
        {
            var vpi = await GetPrimaryInsuranceAsync(accountUid, DateTime.Today, false);
            return vpi;
        }

        /// <summary>
        /// Returns the cached value when it matches accountUid and no reload is requested;
        /// otherwise it queries ViewPrimaryInsurance directly and does not update the cache.
        /// </summary>
        public ViewPrimaryInsurance GetPrimaryInsurance(Guid accountUid, DateTime dateTime, bool reloadPrimaryInsurance)
        {
            if (vpi != null && vpi.AccountUid == accountUid && !reloadPrimaryInsurance)
            {
                return vpi;
            }
            return ViewPrimaryInsurance.GetPrimaryInsurance(this.PersonUid, accountUid, this.context, dateTime);
        }

        /// <summary>
        /// Same cache check as the synchronous overload, but a queried result replaces vpi, so
        /// GetCaptionAsync can read the insurance from that field afterwards.
        /// </summary>
        public async Task<ViewPrimaryInsurance> GetPrimaryInsuranceAsync(Guid accountUid, DateTime dateTime, bool reloadPrimaryInsurance)
        {
            if (vpi != null && vpi.AccountUid == accountUid && !reloadPrimaryInsurance)
            {
                return vpi;
            }
            vpi = await ViewPrimaryInsurance.GetPrimaryInsuranceAsync(this.PersonUid, accountUid, this.context, dateTime);
            return vpi;
        }

        /// <summary>
        /// Synchronous wrapper: runs GetCaptionAsync on the thread pool and blocks on Wait, so a
        /// failure inside surfaces as an AggregateException from Wait.
        /// </summary>
        public string GetCaption(Guid? accountUid = null, DateTime? dateTime = null, bool reloadPrimaryInsurance = false)
        {
            string caption = null;

            Task t = Task.Run(async () => caption = await GetCaptionAsync(accountUid, dateTime, reloadPrimaryInsurance));
            t.Wait();
            return caption;
        }

        /// <summary>
        /// Builds the full caption from name and suffix, ExternalID, a distinct medical record
        /// number, gender initial, age, DOB and primary insurance, joined with "/" and skipping
        /// missing parts.
        /// </summary>
        public async Task<string> GetCaptionAsync(Guid? accountUid = null, DateTime? dateTime = null, bool reloadPrimaryInsurance = false)
        {
            string gender = "";
            if (Person.Gender != null)
            {
                gender = Person.Gender.Name;
            }
            string age = this.Age;

            string suffix = string.IsNullOrEmpty(Person.Suffix) ? "" : " " + Person.Suffix;
            string caption = this.Person.FullName + suffix;

            if (!String.IsNullOrEmpty(this.ExternalID))
            {
                caption = caption + "/" + ExternalID;
            }

            if (!String.IsNullOrEmpty(this.MedicalRecordNumber) && ExternalID != MedicalRecordNumber)
            {
                caption = caption + "/" + MedicalRecordNumber;
            }

            if (gender != null && gender != "")
            {
                caption = caption + "/" + gender[0].ToString();
            }

            if (age != null && age != "")
            {
                caption = caption + "/" + age;
            }

            // DOB is added only when Birthdate has a value whose year is after 1800; slashes in
            // its short date form are replaced with hyphens.
            if (this.Person.Birthdate.HasValue)
            {
                if (this.Person.Birthdate.Year > 1800)
                {
                    var str = (Person.Birthdate.ToShortDateString()).Replace("/", "-");
                    caption = caption + "/DOB: " + str ;
                }
                    
            }

            // Missing account or date default to Guid.Empty and today; the carrier and plan names
            // are read from vpi, which the async lookup has just set or confirmed as the cached
            // value.
            var vpismallcard = await GetPrimaryInsuranceAsync(accountUid.HasValue? accountUid.Value : Guid.Empty ,dateTime.HasValue? dateTime.Value : DateTime.Today, reloadPrimaryInsurance);
            if (vpismallcard != null)
            {
                caption = caption + "/" + vpi.InsuranceCarrierName + " " + vpi.InsurancePlanName;
            }
            return caption;
        }

        #endregion
        #region open cases

        /// <summary>
        /// When accountUid is empty, any open case counts. The qualifier is limited to this patient.
        /// </summary>
        public bool HasOpenCases(Guid accountUid)
        {
            FetchSpecification<PatientCase> fetch = new FetchSpecification<PatientCase>(this.Context);
            if (accountUid != Guid.Empty)
            {
                // A case is open when its EndDate is NULL; with an account given, only that
                // account's cases for this patient are counted.
                fetch.Qualifier = Qualifier.Format("PatientUid={0} AND AccountUid={1} AND EndDate = NULL", this.PersonUid, accountUid);
            }
            else
            {
                fetch.Qualifier = Qualifier.Format("PatientUid={0} AND EndDate = NULL", this.PersonUid);
            }

            IEntityObjectList<PatientCase> openCases = fetch.GetObjects();
            return openCases.Count > 0;
        }

        /// <summary>
        /// All open cases of this patient across accounts, newest StartDate first.
        /// </summary>
        public IEntityObjectList<PatientCase> GetOpenCases()
        {
            FetchSpecification<PatientCase> fetch = new FetchSpecification<PatientCase>(this.Context);

            fetch.Qualifier = Qualifier.Format("PatientUid={0} AND EndDate = {1}", this.PersonUid, null);
            fetch.SortOrderings = new Neo.Core.PropertyComparer[] { new PropertyComparer("StartDate", SortDirection.Descending) };

            IEntityObjectList<PatientCase> openCases = fetch.GetObjects();
            return openCases;
        }

        #endregion

        /// <summary>
        /// Builds a detached patient element for e-prescribing; the caller must append it to the
        /// document, and the element is returned even when optional data is missing.
        /// </summary>
        public XmlNode CreatePatientERxNode(XmlDocument xmlDoc, XmlElement oRXBenefitsXML)
        {
            XmlElement patientNode = xmlDoc.CreateElement("patient");
            patientNode.SetAttribute("externalID", this.ExternalID);
            patientNode.SetAttribute("lastName", this.Person.LastName);
            patientNode.SetAttribute("firstName", this.Person.FirstName);
            patientNode.SetAttribute("middleName", this.Person.MiddleName);
            patientNode.SetAttribute("prefix", this.Person.Prefix);
            patientNode.SetAttribute("suffix", this.Person.Suffix);
            // DOB is written as yyyy-MM-dd or empty when Birthdate is DB null; gender uses the
            // Gender row's SurescriptsANSICode, and address fields are empty when there is no
            // Address1.
            patientNode.SetAttribute("DOB", this.Person.IsDBNullValue("Birthdate") ? "" : this.Person.Birthdate.ToString("yyyy-MM-dd"));
            patientNode.SetAttribute("SSN", this.Person.SocialSecurityNumber);
            patientNode.SetAttribute("gender", (this.Person.Gender == null ? "" : this.Person.Gender.SurescriptsANSICode));
            patientNode.SetAttribute("address1", this.Person.Address1 == null ? "" : this.Person.Address1.Address1);
            patientNode.SetAttribute("address2", this.Person.Address1 == null ? "" : this.Person.Address1.Address2);
            patientNode.SetAttribute("city", this.Person.Address1 == null ? "" : this.Person.Address1.City);
            patientNode.SetAttribute("state", this.Person.Address1 == null ? "" : this.Person.Address1.State);
            patientNode.SetAttribute("zip", this.Person.Address1 == null ? "" : this.Person.Address1.Zip);

            string relationship = "";
            string cardholderID = "";
            string cardholderName = "";
            string groupID = "";
            string subcriberID = "";
            // The RXBenefits child is always appended; its attributes stay empty strings when no
            // benefits XML is passed.
            XmlElement rxNode = xmlDoc.CreateElement("RXBenefits");
            if (oRXBenefitsXML != null)
            {
                eRxRXBenefitsCoverage eRxRXBenefits = new eRxRXBenefitsCoverage(oRXBenefitsXML);
                relationship = eRxRXBenefits.RHX_RelationshiptoCardHolder;
                // Only relationship codes 1 through 4 are kept; a value that does not parse as an
                // integer becomes 0 and, like any other out-of-range value, is written as an empty
                // attribute.
                int relationshipConvert = 0;
                int.TryParse(relationship, out relationshipConvert);

                if (relationshipConvert < 1 || relationshipConvert > 4)
                {
                    relationship = "";
                }
                cardholderID = eRxRXBenefits.CardholderID;
                cardholderName = eRxRXBenefits.CardholderName;
                groupID = eRxRXBenefits.GroupID;
                subcriberID = eRxRXBenefits.SubcriberID;

            }
            patientNode.SetAttribute("relationshiptoCardholder", relationship);

            rxNode.SetAttribute("cardholderID", cardholderID);
            rxNode.SetAttribute("cardholderName", cardholderName);
            rxNode.SetAttribute("groupID", groupID);
            // The subscriber ID from the benefits data is written under the ParticipantID
            // attribute name.
            rxNode.SetAttribute("ParticipantID", subcriberID);
            patientNode.AppendChild(rxNode);

            // The phones element is always present; one phone child is added for each non-null
            // Phone1 to Phone4, in that order.
            XmlElement phonesNode = xmlDoc.CreateElement("phones");
            patientNode.AppendChild(phonesNode);
            if (this.Person.Phone1 != null)
            {
                XmlElement phoneElement = xmlDoc.CreateElement("phone");
                phoneElement.SetAttribute("number", this.Person.Phone1.PhoneNumber);
                phoneElement.SetAttribute("type", this.Person.Phone1.PhoneType);
                phonesNode.AppendChild(phoneElement);
            }
            if (this.Person.Phone2 != null)
            {
                XmlElement phoneElement = xmlDoc.CreateElement("phone");
                phoneElement.SetAttribute("number", this.Person.Phone2.PhoneNumber);
                phoneElement.SetAttribute("type", this.Person.Phone2.PhoneType);
                phonesNode.AppendChild(phoneElement);
            }
            if (this.Person.Phone3 != null)
            {
                XmlElement phoneElement = xmlDoc.CreateElement("phone");
                phoneElement.SetAttribute("number", this.Person.Phone3.PhoneNumber);
                phoneElement.SetAttribute("type", this.Person.Phone3.PhoneType);
                phonesNode.AppendChild(phoneElement);
            }
            if (this.Person.Phone4 != null)
            {
                XmlElement phoneElement = xmlDoc.CreateElement("phone");
                phoneElement.SetAttribute("number", this.Person.Phone4.PhoneNumber);
                phoneElement.SetAttribute("type", this.Person.Phone4.PhoneType);
                phonesNode.AppendChild(phoneElement);
            }

            return patientNode;

        }

        /// <summary>
        /// A patient with no ChartAccess rows is open to every user; once any row exists, access is
        /// limited to users listed by UserUid or who are members of a listed user group.
        /// </summary>
        public bool DoesUserHaveAccessToPatientChart(Guid userUid)
        {
            bool userHaveAccessToPatient = true;
            ChartAccessFactory chartAccessFactory = new ChartAccessFactory(this.Context);
            IEntityObjectList<ChartAccess> ChartAccess = chartAccessFactory.Find("(PatientUid = {0})", this.PersonUid);

            if (ChartAccess.Count > 0)
            {
                userHaveAccessToPatient = false;
                foreach (ChartAccess chA in ChartAccess)
                {
                    //need to check if the user matches the chart access user as well as to see if the user belongs to the
                    //chart that has access to
                    if (chA.UserUid == userUid)
                    {//if the user is in the user list, then check is true
                        userHaveAccessToPatient = true;
                        break;
                    }
                    else if (chA.UserGroupUid != Guid.Empty)
                    {
                        if (chA.UserGroup.HasUserInGroup(userUid)) //if the user is in the group, then check is true
                        {
                            userHaveAccessToPatient = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                userHaveAccessToPatient = true;
            }

            return userHaveAccessToPatient;
        }

        /// <summary>
        /// Returns true when some immunization for the visit is not refused, is missing a required
        /// field, and is linked to a performed visit procedure; complete records are skipped.
        /// </summary>
        public bool CheckVXURequiredFieldsMissing(Guid visitUid)
        {
            bool retVal = false;
            IEntityObjectList<ImmunizationHistory> ihList = this.ImmunizationHistoryPatient.Find("VisitUid = {0}", visitUid);
            if (ihList != null)
            {
                foreach (ImmunizationHistory immunizationHistory in ihList)
                {
                    if (immunizationHistory.ImmzRefusal == null)
                    {
                        // Required fields are vaccine type, history source, completion status,
                        // dose, funding source, route, site, lot number, manufacturer, expiration
                        // date and administration time; the site may be empty only when the route
                        // is one of the three SystemGuid routes named here.
                        if (immunizationHistory.TypeofVaccineUid != Guid.Empty
                            && immunizationHistory.ImmzHistorySourceUid != Guid.Empty
                            && immunizationHistory.ImmzCompletionUid != Guid.Empty
                            && !string.IsNullOrEmpty(immunizationHistory.VaccineDose)
                            && immunizationHistory.VaccineFundingSourceUid != Guid.Empty
                            && immunizationHistory.VaccineRouteUid != Guid.Empty
                            && (immunizationHistory.VaccineSiteUid != Guid.Empty
                                || (immunizationHistory.VaccineRouteUid == SystemGuid.VaccineRoute_NS
                                    || immunizationHistory.VaccineRouteUid == SystemGuid.VaccineRoute_OTH
                                    || immunizationHistory.VaccineRouteUid == SystemGuid.VaccineRoute_PO))
                            && !string.IsNullOrEmpty(immunizationHistory.VaccineLotNo)
                            && immunizationHistory.VaccineMfrUid != Guid.Empty
                            && immunizationHistory.ExpirationDate != null
                            && immunizationHistory.AdministeredDateTime != null
                            )
                        {
                            continue;
                        }

                        // An incomplete record counts only when its visit procedure is set and
                        // marked performed; refused records never count.
                        if (immunizationHistory.VisitProcedureUid != Guid.Empty && immunizationHistory.VisitProcedure.IsPerformed == true)
                        {
                            retVal = true;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Load PatientProcedureHistory if it is not loaded before
        /// </summary>
        public void LoadPatientProcedureHistoryIfNotLoaded()
        {
            if (isLoadedLoadPatientProcedureHistory)
            {
                return;
            }

            this.Context.FetchEntityList("LoadPatientProcedureHistory", new object[] { "@PatientUid", this.PersonUid });
            isLoadedLoadPatientProcedureHistory = true;
        }

        // HMRule
        public int AddPatientHMRuleDetail(VisitProcedure visitProcedure)
        {
            if (visitProcedure != null && visitProcedure.Visit != null)
            {
                return this.AddPatientHMRuleDetail(visitProcedure.ProcedureUid, visitProcedure.Visit.VisitDate, visitProcedure.Visit.ProviderUid, visitProcedure.Visit.VisitDate, visitProcedure.Notes, visitProcedure.IsPerformed ? PatientHMRuleDetail.PerformType.Perform : PatientHMRuleDetail.PerformType.Discontinue);
            }
            return -1;
        }

        /// <summary>
        /// Walks the patient's rules that are not deleted, detached or inactive and whose HMRule is
        /// active, and adds a detail to each rule that lists procedureUid; the result is the last
        /// such call's return value, or -1 when no rule matches.
        /// </summary>
        public int AddPatientHMRuleDetail(Guid procedureUid, DateTime performDate, Guid providerUid, DateTime recordDate, string notes, PatientHMRuleDetail.PerformType performType)
        {
            int result = -1;
            using (IEnumerator<PatientHMRule> allPatientHMRules = this.PatientHMRulePatient.OfType<PatientHMRule>().Where(s => DataRowState.Deleted != s.RowState && DataRowState.Detached != s.RowState && !s.Inactive && s.HMRule != null && !s.HMRule.Inactive).GetEnumerator())
            {
                while (allPatientHMRules.MoveNext())
                {
                    PatientHMRule patientHMRule = allPatientHMRules.Current;
                    foreach (RelHMRuleProcedure relHMRuleProcedure in patientHMRule.HMRule.RelHMRuleProcedureHMRule.OfType<RelHMRuleProcedure>().Where(
                            s => DataRowState.Deleted != s.RowState
                                && DataRowState.Detached != s.RowState
                                && s.HMRule != null
                                && !s.HMRule.Inactive
                                && !s.IsDBNullValue("HMRuleUid")
                                && s.HMRuleUid.Equals(patientHMRule.HMRuleUid)
                                && !s.IsDBNullValue("ProcedureUid")
                                && s.ProcedureUid.Equals(procedureUid)
                        ))
                    {
                        result = patientHMRule.AddPatientHMRuleDetail(procedureUid, performDate, providerUid, recordDate, notes, performType);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Removes the detail that matches this visit procedure, using the visit date as the record
        /// time and the visit provider as the performer; visitProcedure and its Visit must not be
        /// null.
        /// </summary>
        public bool RemovePatientHMRuleDetail(VisitProcedure visitProcedure)
        {
            return this.RemovePatientHMRuleDetail(visitProcedure.ProcedureUid, visitProcedure.Visit.VisitDate, visitProcedure.Visit.ProviderUid, visitProcedure.IsPerformed ? PatientHMRuleDetail.PerformType.Perform : PatientHMRuleDetail.PerformType.Discontinue, visitProcedure.VisitProcedureUid);
        }

        /// <summary>
        /// Gathers matching details from every active rule first and removes them afterwards, so
        /// the detail lists are not changed while being enumerated; returns true when at least one
        /// detail was removed.
        /// </summary>
        public bool RemovePatientHMRuleDetail(Guid procedureUid, DateTime recordDateTime, Guid providerUid, PatientHMRuleDetail.PerformType performType, Guid? visitProcedureUid = null)
        {
            bool result = false;
            Queue queue = new Queue();
            using (IEnumerator<PatientHMRule> allPatientHMRules = this.PatientHMRulePatient.OfType<PatientHMRule>().Where(s => DataRowState.Deleted != s.RowState && DataRowState.Detached != s.RowState && !s.Inactive && s.HMRule != null && !s.HMRule.Inactive).GetEnumerator())
            {
                while (allPatientHMRules.MoveNext())
                {
                    PatientHMRule patientHMRule = allPatientHMRules.Current;
                    foreach (PatientHMRuleDetail pHMRuleDetail in patientHMRule.PatientHMRuleDetailPatientHMRule.OfType<PatientHMRuleDetail>().Where(
                            s => DataRowState.Deleted != s.RowState
                                && DataRowState.Detached != s.RowState
                                && !s.IsDBNullValue("PatientHMRuleUid") && s.PatientHMRuleUid.Equals(patientHMRule.PatientHMRuleUid)
                                && !s.IsDBNullValue("ProcedureUid") && s.ProcedureUid.Equals(procedureUid)
                                && !s.IsDBNullValue("RecordDateTime") && s.RecordDateTime == recordDateTime
                                && !s.IsDBNullValue("PerformProviderUid") && s.PerformProviderUid.Equals(providerUid)
                                && !s.IsDBNullValue("PerformTypeID") && s.PerformTypeID == (int)performType
                        ))
                    {
                        // Each detail is queued once even if found through more than one path.
                        if (!queue.Contains(pHMRuleDetail))
                        {
                            queue.Enqueue(pHMRuleDetail);
                        }
                    }
                }
            }

            while (queue.Count > 0)
            {
                PatientHMRuleDetail hmRuleDetail = (PatientHMRuleDetail)queue.Dequeue();
                // Row state is checked again before removal, so a detail already deleted or
                // detached is skipped.
                if (hmRuleDetail != null && DataRowState.Deleted != hmRuleDetail.RowState && DataRowState.Detached != hmRuleDetail.RowState)
                {
                    hmRuleDetail.PatientHMRule.RemovePatientHMRuleDetail(hmRuleDetail, visitProcedureUid);
                    result = true;
                }
            }
            return result;
        }

        //MU stage 2
        public static IEntityObjectList<RelPatientMedication> GetRelPatientMedicationList(ObjectContext objectContext,
                Guid patientUid, bool useLocalObjectsOnly)
        {
            // get RelPatientMedication with the patient Object
            FetchSpecification fetchSpec = new FetchSpecification(typeof(RelPatientMedication));
            // Filters medication links by PatientUid; with useLocalObjectsOnly the search covers
            // only objects already in the context, otherwise GetObjects is used.
            fetchSpec.Qualifier = Qualifier.Format("PatientUid = {0}", patientUid);

            if (useLocalObjectsOnly)
            {
                return objectContext.GetLocalObjects<RelPatientMedication>(fetchSpec);
            }
            return objectContext.GetObjects<RelPatientMedication>(fetchSpec);
        }

        //MU stage 3
        public static bool IsAccessibleThroughPatientPortal(ObjectContext objectContext, Guid patientUid)
        {
            // Fetches this patient's active person-web links with Person.PersonWeb spanned in the
            // same fetch, then returns true at the first linked person whose web user reports
            // IsCurrentWebPortalUser.
            FetchSpecification<RelPatientPersonWeb> relPatientPersonWebFetch = new FetchSpecification<RelPatientPersonWeb>(objectContext);
            relPatientPersonWebFetch.Qualifier = Qualifier.Format("PatientUid = {0} AND Inactive = {1}", patientUid, RelPatientPersonWeb.Inactives.False);
            relPatientPersonWebFetch.Spans = new string[] { "Person.PersonWeb" };

            IEntityObjectList<RelPatientPersonWeb> relPatientPersonWebs = relPatientPersonWebFetch.GetObjects();

            if (relPatientPersonWebs != null)
            {
                foreach (RelPatientPersonWeb relPatientPersonWeb in relPatientPersonWebs)
                {
                    var webUser = relPatientPersonWeb.Person?.PersonWebPerson;
                    if (webUser != null && webUser.IsCurrentWebPortalUser())
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
