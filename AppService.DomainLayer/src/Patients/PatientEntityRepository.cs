/*
 * Reads a patient and the data around it from the Neo object store and turns it into domain
 * entities and values. That data covers history, medications, problems, diagnoses, accounts,
 * contacts, pharmacies and insurance. It also writes demographic and medication changes back. Get
 * and GetPatientEntityForPortal load only the patient row up front. They hand the entity factory
 * loaders that call this repository's own query methods later, and each of those methods opens and
 * disposes its own object context. SaveEntity copies an entity onto the stored patient through
 * ApplyEntity inside one transactional context. The portal path can lay a pending demographics
 * survey over the entity and builds a filtered, deduplicated medication list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppService.Frameworks.Core.Extensions;
using Neo.Extensions;
using AppService.DomainLayer.Common.Extensions;

namespace AppService.DomainLayer.Patients
{
    /// <summary>
    /// Each query method opens its own object context instead of sharing one. That is why the
    /// loaders handed to the entity factory can still run after the context that fetched the
    /// patient has been disposed. The only state shared between calls is the injected services held
    /// in the fields below.
    /// </summary>
    public class PatientEntityRepository : Frameworks.DomainModels.DomainRepositoryBase<Entities.PatientEntity>, Interfaces.IPatientEntityRepository
    {
        /// <summary>
        /// Source of every object context used here: default contexts for reads, a transactional
        /// one for SaveEntity, and the raw DBContext in GetPharmacyValue and GetPortalMedications.
        /// </summary>
        private readonly WebApi.Core.Interfaces.IDBContextProvider _dbContextProvider;
        private readonly Interfaces.IPatientEntityFactory _patientEntityFactory;
        private readonly Interfaces.IPatientMedicationEntityFactory _patientMedicationEntityFactory;
        /// <summary>
        /// Used only by ApplyEntity, to copy each loaded medication entity onto its database row.
        /// </summary>
        private readonly Interfaces.IPatientMedicationEntityRepository _patientMedicationEntityRepository;
        /// <summary>
        /// Queried by GetPatientEntityForPortal for a pending demographics request whose survey
        /// overrides stored values.
        /// </summary>
        private readonly Messages.DemographicsMessage.Interfaces.IDemographicsMessageEntityRepository _demographicsMessageEntityRepository;
        /// <summary>
        /// Supplies the user id stamped on saved patients, and the id compared with the patient id
        /// to decide whether private-visit medications appear in the portal list.
        /// </summary>
        private readonly Core.Services.Users.ICurrentUserContext _currentUserContext;

        public PatientEntityRepository(WebApi.Core.Interfaces.IDBContextProvider dbContextProvider, Interfaces.IPatientEntityFactory patientEntityFactory,
                       Interfaces.IPatientMedicationEntityFactory patientMedicationEntityFactory, Interfaces.IPatientMedicationEntityRepository patientMedicationEntityRepository,
                       Messages.DemographicsMessage.Interfaces.IDemographicsMessageEntityRepository demographicsMessageEntityRepository,
                       Core.Services.Users.ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _patientEntityFactory = patientEntityFactory;
            _patientMedicationEntityFactory = patientMedicationEntityFactory;
            _demographicsMessageEntityRepository = demographicsMessageEntityRepository;
            _currentUserContext = currentUserContext;
            _patientMedicationEntityRepository = patientMedicationEntityRepository;
        }

        /// <summary>
        /// Returns null when no patient row matches id. The audited read context only fetches the
        /// patient row. Every collection passed to the factory wraps a lambda that captures just
        /// the id, so each related query runs on first access, in its own context, after this one
        /// is disposed.
        /// </summary>
        public override Entities.PatientEntity Get(System.Guid id)
        {
            Entities.PatientEntity patientEntity = null;

            using (Neo.Core.ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo").AuditReads("Getting Patient"))
            {
                var patient = GetPatient(id, objectContext);
                if (patient != null)
                {
                    //  Create patient entity
                    patientEntity = _patientEntityFactory.FromPatient(
                                        patient,
                                        new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientHistoryEntity>(() => GetHistoryForPatient(id).ToList()),
                                        new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientMedicationEntity>(() => GetMedicationsForPatient(id).ToList()),
                                        new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientProblemEntity>(() => GetProblemsForPatient(id).ToList()),
                                        new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientDiagnosisEntity>(() => GetDiagnosesForPatient(id).ToList()),
                                        new Lazy<IEnumerable<Values.PatientAccountValue>>(() => GetAccountsForPatient(id)),
                                        new Lazy<IEnumerable<Values.ContactPersonValue>>(() => GetPatientContacts(id)),
                                        new Lazy<IEnumerable<Common.Values.PharmacyValue>>(() => GetPatientPharmacies(id)),
                                        new Lazy<Values.PatientInsuranceValue>(() => GetPatientInsurance(id)));
                }
            }
            return patientEntity;
        }

        /// <summary>
        /// Written as an iterator, so no context is opened until the result is enumerated. The
        /// context stays open until enumeration finishes or the enumerator is disposed; Get
        /// materializes the result with ToList.
        /// </summary>
        public IEnumerable<Entities.PatientHistoryEntity> GetHistoryForPatient(System.Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // Filters detail rows through their parent history's patient, so a history with no
                // detail rows produces no entity.
                Neo.Core.Qualifier q = Neo.Core.Qualifier.Format("PatientHistory.PatientUid={0}", patientId);

                var map = Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.PatientHistoryDetail));

                // NoLock is set, and the spans ask for each detail's parent history, that
                // history's group and the question in the same fetch used by the grouping and
                // mapping below.
                Neo.Core.FetchSpecification fs = new Neo.Core.FetchSpecification(map) { Qualifier = q, NoLock = true };
                fs.Spans = new[] { "PatientHistory", "PatientHistory.HistoryGroup", "Question" };

                var objects = objectContext.GetObjects(fs).Cast<cyviRix.Prm.BusinessObject.PatientHistoryDetail>();
                // Details arrive flat and are regrouped by parent history. For example, five
                // detail rows belonging to two histories yield two history entities, one carrying
                // three details and the other two.
                var groups = objects.GroupBy(x => x.PatientHistory).ToList();

                foreach (var group in groups)
                {
                    var item = group.Key.Map<Entities.PatientHistoryEntity>();
                    item.Details = group.MapType<Entities.PatientHistoryDetailEntity>().ToList();
                    yield return item;
                }
            }
        }

        /// <summary>
        /// With no activeOnDate, returns every RelPatientMedication row for the patient; with a
        /// date, AddActiveFilter narrows it to rows active on that date. ToList runs the factory
        /// for every row before the context is disposed.
        /// </summary>
        public IEnumerable<Entities.PatientMedicationEntity> GetMedicationsForPatient(System.Guid patientId, DateTime? activeOnDate = null)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                //  Create rel patient meds query
                Neo.Core.Qualifier q = Neo.Core.Qualifier.Format("PatientUid = {0}", patientId);

                Neo.Core.FetchSpecification fs = new Neo.Core.FetchSpecification(typeof(cyviRix.Prm.BusinessObject.RelPatientMedication)) { Qualifier = q, NoLock = true };
                // The spans ask for the SIG, its detail, prescriber person, pharmacy, unit of
                // measure, education form link, visit eRx status and entering visit together with
                // each row.
                fs.Spans = new[] { "MedicationSIG", "MedicationSIG.SIGDetail", "MedicationSIG.Provider.Person",
                                   "MedicationSIG.Pharmacy", "MedicationSIG.SIGQuantityUnitOfMeasure", "MedicationSIG.VisitEduFormMedicationSIG", "RelVisitMedication.eRxStatus",
                                   "EnteredFromVisit" };

                if (activeOnDate != null)
                {
                    // AddActiveFilter replaces fs.Qualifier instead of adding to it, which is why
                    // it repeats the PatientUid condition itself.
                    AddActiveFilter(fs, patientId, activeOnDate.Value);
                }

                var patientMedications = objectContext.GetObjects(fs)
                    .Cast<cyviRix.Prm.BusinessObject.RelPatientMedication>()
                    .Select(x => _patientMedicationEntityFactory.FromRelPatientMedication(x))
                    .ToList();

                return patientMedications;
            }
        }

        /// <summary>
        /// Narrows fs to medications active on date by setting both its main qualifier and a join
        /// to MedicationSIG. A null fs is left alone.
        /// </summary>
        private static void AddActiveFilter(Neo.Core.FetchSpecification fs, Guid patientId, DateTime date)
        {
            if (fs == null)
            {
                return;
            }

            // Rebuilds the patient condition and adds two Or groups. A row with no ActiveDate, or
            // one at or before date, satisfies the first group. A row with no InactiveDate, or one
            // at or after date, satisfies the second. Both groups compare against date including
            // its time of day.
            var dateFilterQualifier = new Neo.Core.Qualifiers.FluentDynamicQualifier()
                .AppendCondition("PatientUid", patientId)
                //Active date
                .BeginOr()
                .AppendCondition("ActiveDate", null)
                .AppendCondition("ActiveDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.LessThanOrEqual, date)
                .EndOr()
                //Inactive date
                .BeginOr()
                .AppendCondition("InactiveDate", null)
                .AppendCondition("InactiveDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.GreaterThanOrEqual, date)
                .EndOr();

            //  Add filter clause to list
            fs.Qualifier = dateFilterQualifier.Qualifier;

            //Join filters
            var joinQualifier = new Neo.Core.Qualifiers.FluentDynamicQualifier()
                .AppendPredicate("RelPatientMedication.MedicationSIGUid = MedicationSIG.MedicationSIGUid")
                .BeginOr()
                .AppendCondition("DiscontinueReasonUid", null)
                .AppendCondition("DiscontinueReasonUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.NotEqual, cyviRix.Prm.BusinessObject.SystemGuid.DiscontinueReason_Deleted)
                .EndOr()
                .BeginOr()
                //Future Active Scripts - based on Overall Stop date
                .AppendCondition("OverallStopDate", null)
                .AppendCondition("OverallStopDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.GreaterThanOrEqual, date.Date)
                //maintenance
                .BeginAnd()
                .AppendCondition("DiscontinueReasonUid", null)
                .AppendCondition("IsMaintenanceDrug", true)
                .EndAnd()
                .EndOr();

            // The join links each row to its MedicationSIG. It drops SIGs whose discontinue reason
            // is the Deleted system value while keeping those with none. It keeps SIGs whose
            // OverallStopDate is empty or on or after date.Date (time stripped, unlike the checks
            // above), or that are undiscontinued maintenance drugs.
            fs.Joins = new[] { new Neo.Core.FetchSpecification.FetchSpecificationJoin("MedicationSIG", joinQualifier.Qualifier, false) };
        }

        /// <summary>
        /// Problems and diagnoses share the PatientProblemDiagnosisHistory table and only current
        /// history rows are read. IsPatientProblem = 1 selects problems here, while
        /// GetDiagnosesForPatient uses 0 for the same patient.
        /// </summary>
        public IEnumerable<Entities.PatientProblemEntity> GetProblemsForPatient(System.Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                Neo.Core.Qualifier q = Neo.Core.Qualifier.Format("PatientUid={0} AND IsCurrentHistoryRow = 1 AND IsPatientProblem = 1",
                                       patientId);

                var fs = new Neo.Core.FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(
                    typeof(cyviRix.Prm.BusinessObject.PatientProblemDiagnosisHistory)))
                { Qualifier = q, NoLock = true };

                // Mapped and listed while the context is still open, so the caller gets plain
                // entities.
                return objectContext.GetObjects(fs).MapType<Entities.PatientProblemEntity>().ToList();
            }
        }

        /// <summary>
        /// Same query as GetProblemsForPatient except IsPatientProblem = 0.
        /// </summary>
        public IEnumerable<Entities.PatientDiagnosisEntity> GetDiagnosesForPatient(System.Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                Neo.Core.Qualifier q = Neo.Core.Qualifier.Format("PatientUid={0} AND IsCurrentHistoryRow = 1 AND IsPatientProblem = 0",
                                        patientId);

                var fs = new Neo.Core.FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(
                                    typeof(cyviRix.Prm.BusinessObject.PatientProblemDiagnosisHistory)))
                { Qualifier = q, NoLock = true };

                return objectContext.GetObjects(fs).MapType<Entities.PatientDiagnosisEntity>().ToList();
            }
        }

        /// <summary>
        /// Returns every account whose PersonUid is the patient. IsMain is sorted descending, so
        /// the main account comes first when one exists.
        /// </summary>
        public IEnumerable<Values.PatientAccountValue> GetAccountsForPatient(System.Guid patientId)
        {
            using (Neo.Core.ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var qualifier = Neo.Core.Qualifier.Format("PersonUid={0}", patientId);

                //  Retrieve
                var map = Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.Account));
                var fs = new Neo.Core.FetchSpecification(map)
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    SortOrderings = new[] { new Neo.Core.PropertyComparer("IsMain", Neo.Core.SortDirection.Descending) }
                };

                return objectContext.GetObjects(fs).MapType<Values.PatientAccountValue>().ToList();
            }
        }

        /// <summary>
        /// The entity's State picks the audit text and decides whether the patient row is loaded or
        /// created with the entity's id. All changes, including the queued procedure, are committed
        /// by the single SaveChanges. A failure result or an exception thrown from ApplyEntity
        /// leaves the context disposed without that call, so nothing is written.
        /// </summary>
        public override Frameworks.Validation.CommandResult SaveEntity(Entities.PatientEntity entity)
        {
            var auditDescription = entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing ? "Patient Demographics" : "New Patient Demographics";

            using (Neo.Core.ObjectContext objectContext = _dbContextProvider.GetTransactionalObjectContext("PatientRepository").AuditDescription(auditDescription))
            {
                var patient = entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing ?
                              objectContext.GetObjectFromTable<cyviRix.Prm.BusinessObject.Patient>(entity.Id, Neo.Core.ObjectContext.LoadRules.Preferred) :
                              objectContext.CreateObject<cyviRix.Prm.BusinessObject.Patient>(entity.Id);

                // A missing row yields a failure result and returns before any change is saved.
                if (patient == null)
                {
                    return Frameworks.Validation.CommandResult.Failure<Entities.PatientEntity>("That patient does not exist.");
                }

                // Stamped in UTC with the current user's id before the entity's values are copied.
                patient.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
                patient.LastModifiedDate = DateTime.UtcNow;

                //  Apply updates from entity to the database object
                ApplyEntity(entity, patient);

                // Only updates of existing patients queue the ApplyHMRulesToPatients procedure,
                // with the patient's PersonUid and DBNull for the rule id. It is added to
                // DataStoreCommands so it goes out with this context's SaveChanges rather than
                // immediately.
                if (entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing)
                {
                    var command = new Neo.Database.DbObjectContextCommand("exec ApplyHMRulesToPatients @PatientUid, @HMRuleUid");
                    command.AddParameter("@PatientUid", patient.PersonUid);
                    command.AddParameter("@HMRuleUid", DBNull.Value);
                    objectContext.DataStoreCommands.Add(command);
                }

                // Gives the save's database commands a 30-second timeout.
                objectContext.SaveChanges(commandTimeout: 30);
                return Frameworks.Validation.CommandResult.Success();
            }
        }

        /// <summary>
        /// Copies demographics, race and already loaded medications from entity onto patient and
        /// its person, inside the caller's context. Nothing is saved here.
        /// </summary>
        private void ApplyEntity(Entities.PatientEntity entity, cyviRix.Prm.BusinessObject.Patient patient)
        {
            var person = patient.Person;

            person.SocialSecurityNumber = entity.SSN;

            // A null address clears the stored one. A non-null address updates the existing
            // Address object, or a new one bound to the person under the property's name.
            if (entity.Address1 != null)
            {
                if (person.Address1 == null)
                {
                    person.Address1 = new cyviRix.Prm.BusinessObject.Address(person, nameof(person.Address1));
                }
                person.Address1.UpdateFromValue(entity.Address1);
            }
            else
            {
                person.Address1 = null;
            }

            if (entity.Address2 != null)
            {
                if (person.Address2 == null)
                {
                    person.Address2 = new cyviRix.Prm.BusinessObject.Address(person, nameof(person.Address2));
                }
                person.Address2.UpdateFromValue(entity.Address2);
            }
            else
            {
                person.Address2 = null;
            }

            person.Birthdate = new Neo.Core.NeoDate(entity.BirthDate);
            person.Deathdate = new Neo.Core.NeoDate(entity.DeathDate);
            person.Email1 = entity.Email1;
            person.Email2 = entity.Email2;
            person.Prefix = entity.Prefix;
            person.FirstName = entity.FirstName;
            person.MiddleName = entity.MiddleName;
            person.LastName = entity.LastName;
            person.Suffix = entity.Suffix;
            // A missing gender is stored as Guid.Empty.
            person.GenderUid = entity.Gender != null ? entity.Gender.Id : Guid.Empty;
            person.Notes = entity.Notes;

            // Phones behave unlike addresses: a null phone, or one without a value, leaves the
            // stored phone untouched instead of clearing it. The same holds for all four phones.
            if (entity.Phone1 != null && entity.Phone1.HasValue)
            {
                if (person.Phone1 == null)
                {
                    person.Phone1 = new cyviRix.Prm.BusinessObject.Phone(person, nameof(person.Phone1));
                }
                person.Phone1.ApplyValue(entity.Phone1);
            }

            if (entity.Phone2 != null && entity.Phone2.HasValue)
            {
                if (person.Phone2 == null)
                {
                    person.Phone2 = new cyviRix.Prm.BusinessObject.Phone(person, nameof(person.Phone2));
                }

                person.Phone2.ApplyValue(entity.Phone2);
            }

            if (entity.Phone3 != null && entity.Phone3.HasValue)
            {
                if (person.Phone3 == null)
                {
                    person.Phone3 = new cyviRix.Prm.BusinessObject.Phone(person, nameof(person.Phone3));
                }

                person.Phone3.ApplyValue(entity.Phone3);
            }

            if (entity.Phone4 != null && entity.Phone4.HasValue)
            {
                if (person.Phone4 == null)
                {
                    person.Phone4 = new cyviRix.Prm.BusinessObject.Phone(person, nameof(person.Phone4));
                }

                person.Phone4.ApplyValue(entity.Phone4);
            }

            patient.MedicalRecordNumber = entity.MedicalRecordNumber;

            // A null race leaves the stored race links unchanged.
            if (entity.Race != null)
            {
                // Reuses the link that already holds this race or creates one; either way it
                // becomes DisplayOrder 0.
                var relRace = person.RelPersonRacePerson.FindFirst("RaceUid = {0}", entity.Race.Id) ?? new cyviRix.Prm.BusinessObject.RelPersonRaceFactory(patient.Context).CreateObject();
                relRace.Person = patient.Person;
                relRace.RaceUid = entity.Race.Id;
                relRace.DisplayOrder = 0;
                relRace.LastModifiedDate = DateTime.UtcNow;
                var i = 1;

                // Renumbers every other link from 1 in their previous DisplayOrder. For links A 0,
                // B 1 and C 2 with C chosen, C becomes 0, the loop skips it, and A and B become 1
                // and 2.
                foreach (var rel in person.RelPersonRacePerson.GetSortedList("DisplayOrder"))
                {
                    if (rel.RelPersonRaceUid != relRace.RelPersonRaceUid) { rel.DisplayOrder = i++; }
                }
            }

            // Medications are written only if the collection is already loaded, so saving never
            // triggers its loader. New medications are created with their own id and added to the
            // patient. Others must already be in the patient's collection, or the exception below
            // aborts the save.
            if (entity.Medications.IsLoaded)
            {
                foreach (var medication in entity.Medications)
                {
                    cyviRix.Prm.BusinessObject.RelPatientMedication relPatientMedication;
                    var factory = new cyviRix.Prm.BusinessObject.RelPatientMedicationFactory(patient.Context);

                    if (medication.State == Frameworks.DomainModels.DomainModels.EntityState.New)
                    {
                        relPatientMedication = factory.CreateObject(medication.Id);
                        relPatientMedication.PatientUid = entity.Id;
                        patient.RelPatientMedicationPatient.Add(relPatientMedication);
                    }
                    else
                    {
                        // Looked up by id among the patient's own medication rows.
                        relPatientMedication = patient.RelPatientMedicationPatient.FindObject(medication.Id) as cyviRix.Prm.BusinessObject.RelPatientMedication;

                        if (relPatientMedication == null)
                        {
                            throw new Exception($"RelPatientMedication Id {medication.Id} was not find in the database.");
                        }
                    }

                    // Field-level copying of each medication is left to the medication repository.
                    _patientMedicationEntityRepository.UpdateFromEntity(relPatientMedication, medication);
                }
            }
        }

        /// <summary>
        /// Like Get, but the audit entry is tied to the patient id, the medication collection has
        /// no loader, and two portal-only lazy lists are added. Returns null when no patient
        /// matches. When a demographics request with a survey exists, the returned entity carries
        /// the survey's values instead of the stored ones.
        /// </summary>
        public Entities.PatientEntity GetPatientEntityForPortal(System.Guid id, System.Guid? vaccineCardNullable = null)
        {
            using (Neo.Core.ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditReads("Viewing Patient Demographics").AuditPatientId(id))
            {
                Entities.PatientEntity entity = null;

                Messages.DemographicsMessage.Values.DemographicsMessageSurveyValue messageSurveyValue = null;
                var patient = GetPatient(id, objectContext);

                if (patient != null)
                {
                    // The medication collection is given no loader here; portal medications come
                    // from PatientPortalMedications instead.
                    entity = _patientEntityFactory.FromPatient(patient, new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientHistoryEntity>(() => GetHistoryForPatient(id).ToList()), new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientMedicationEntity>(), new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientProblemEntity>(() => GetProblemsForPatient(id).ToList()),

                        new Frameworks.DomainModels.DomainModels.DomainEntityCollection<Entities.PatientDiagnosisEntity>(() => GetDiagnosesForPatient(id).ToList()), new Lazy<IEnumerable<Values.PatientAccountValue>>(() => GetAccountsForPatient(id)), new Lazy<IEnumerable<Values.ContactPersonValue>>(() => GetPatientContacts(id)), new Lazy<IEnumerable<Common.Values.PharmacyValue>>(() => GetPatientPharmacies(id)), new Lazy<Values.PatientInsuranceValue>(() => GetPatientInsurance(id)));

                    // Looked up only for an existing patient; a request without a survey leaves
                    // messageSurveyValue null and the stored values in place.
                    var messageEntity = _demographicsMessageEntityRepository.GetDemographicsRequestFromPatientId(id);
                    messageSurveyValue = messageEntity?.DemographicsMessageSurvey;

                    // An explicit vaccine card wins. Otherwise an age above 18 selects the adult
                    // card, and 18 or under the pediatric one. A missing birth date becomes
                    // DateTime.MinValue before the age is computed.
                    var VaccineCard =
                        vaccineCardNullable ??
                        (Core.Utilities.DateUtilities.GetAge(entity.BirthDate.GetValueOrDefault(), default(DateTime)) > 18 ? cyviRix.Prm.BusinessObject.SystemGuid.ListVaccineAdmin_AdultVaccineCard : cyviRix.Prm.BusinessObject.SystemGuid.ListVaccineAdmin_PediatricVaccineCard);

                    // The lambda captures the chosen card, so the immunization query uses it
                    // whenever it is first read.
                    entity.Immunizations = new Lazy<IEnumerable<Values.VaccineValue>>(() => GetImmunzations(id, VaccineCard));
                    entity.PatientPortalMedications = new Lazy<IEnumerable<Values.MedicationValue>>(() => GetPortalMedications(id));
                }

                return messageSurveyValue != null ? DemographicsMessageSurveyOverride(entity, messageSurveyValue) : entity;
            }
        }

        /// <summary>
        /// Fetches at most one Patient by PersonUid in the caller's context; callers treat null as
        /// no such patient. Unlike the other reads, NoLock is not set here.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Patient GetPatient(System.Guid id, Neo.Core.ObjectContext objectContext)
        {
            var qualifier = Neo.Core.Qualifier.Format("PersonUid = {0} ", id);

            var fs = new Neo.Core.FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(
              typeof(cyviRix.Prm.BusinessObject.Patient)))
            { Qualifier = qualifier, FetchLimit = 1 };

            return (cyviRix.Prm.BusinessObject.Patient)objectContext.GetObject(fs);
        }

        /// <summary>
        /// Overwrites entity in place with the survey values and sets PendingUpdateRequest. Each
        /// lookup below opens its own context, so one call can run many small queries.
        /// </summary>
        private Entities.PatientEntity DemographicsMessageSurveyOverride(Entities.PatientEntity entity,
                                                                         Messages.DemographicsMessage.Values.DemographicsMessageSurveyValue messageSurveyValue)
        {
            entity.PendingUpdateRequest = true;
            entity.FirstName = messageSurveyValue.FirstName;
            entity.LastName = messageSurveyValue.LastName;

            // DateTime.MinValue means the survey gave no birth date, so the stored one is kept.
            if (messageSurveyValue.Birthdate != DateTime.MinValue)
            {
                entity.BirthDate = messageSurveyValue.Birthdate;
            }

            entity.Gender = GetGenderValue(messageSurveyValue.GenderUid);
            entity.MaritalStatus = GetMaritalStatusValue(messageSurveyValue.MaritalStatusUid);
            entity.Race = GetRaceValue(messageSurveyValue.RaceUid);

            // Ethnicities are rebuilt from the survey ids. An empty survey list leaves the entity
            // with an empty list rather than the stored one.
            IList<Common.Values.EthnicityValue> ethnicityList = new Collection<Common.Values.EthnicityValue>();

            if (messageSurveyValue.Ethnicity.Count != 0)
            {
                foreach (var id in messageSurveyValue.Ethnicity)
                {
                    ethnicityList.Add(GetEthnicityValue(id));
                }
            }

            entity.Ethnicity = ethnicityList;
            entity.Language = GetLanguageValue(messageSurveyValue.LanguageUid);
            entity.DominantHand = GetDominantHandValue(messageSurveyValue.DominantHandUid);
            entity.SSN = messageSurveyValue.SocialSecurityNumber;
            // Only Address1 is overridden; Address2 keeps its stored value.
            entity.Address1 = messageSurveyValue.Address1.Map<Common.Values.AddressValue>();
            // Each phone goes through GetPhoneTypeValue, so a phone whose type is inactive or
            // unknown becomes null on the entity.
            entity.Phone1 = GetPhoneTypeValue(messageSurveyValue.Phone1.PhoneTypeUid, messageSurveyValue.Phone1.PhoneNumber);
            entity.Phone2 = GetPhoneTypeValue(messageSurveyValue.Phone2.PhoneTypeUid, messageSurveyValue.Phone2.PhoneNumber);
            entity.Phone3 = GetPhoneTypeValue(messageSurveyValue.Phone3.PhoneTypeUid, messageSurveyValue.Phone3.PhoneNumber);
            entity.Phone4 = GetPhoneTypeValue(messageSurveyValue.Phone4.PhoneTypeUid, messageSurveyValue.Phone4.PhoneNumber);
            entity.Email1 = messageSurveyValue.Email1;
            entity.Email2 = messageSurveyValue.Email2;
            entity.DriversLicenseNumber = messageSurveyValue.DriverLicenseNumber;
            entity.DriversLicenseState = messageSurveyValue.DriverLicenseState;

            // Reading entity.Insurance.Value runs the GetPatientInsurance loader if it has not run
            // yet. The survey's insurance is applied, in place, only when the patient already has
            // an insurance value to change.
            if (messageSurveyValue.Insurance != null && entity.Insurance.Value != null)
            {
                entity.Insurance.Value.PlanMemberId = messageSurveyValue.Insurance.PlanMemberId;
                entity.Insurance.Value.PlanGroupId = messageSurveyValue.Insurance.PlanGroupId;
                entity.Insurance.Value.InsuranceCarrier = GetInsuranceCarrierValue(messageSurveyValue.Insurance.InsuranceCarrierUid);
                entity.Insurance.Value.InsurancePlan = GetInsurancePlanValue(messageSurveyValue.Insurance.InsurancePlanUid);
                entity.Insurance.Value.PrimaryAccountHolderFirstName = messageSurveyValue.Insurance.PrimaryAccountHolderFirstName;
                entity.Insurance.Value.PrimaryAccountHolderLastName = messageSurveyValue.Insurance.PrimaryAccountHolderLastName;
                entity.Insurance.Value.AccountHolderRelationship = GetRelationshipValue(messageSurveyValue.Insurance.AccountHolderRelationshipUid);
            }

            // Survey pharmacy ids that resolve to no active pharmacy add null entries to this
            // list.
            IList<Common.Values.PharmacyValue> pendingPharmacies = new Collection<Common.Values.PharmacyValue>();

            if (messageSurveyValue.Pharmacies.Count != 0)
            {
                foreach (var id in messageSurveyValue.Pharmacies)
                {
                    pendingPharmacies.Add(GetPharmacyValue(id));
                }
            }

            // The pharmacy lookups above have already run; the Lazy only wraps the finished list.
            entity.Pharmacies = new Lazy<IEnumerable<Common.Values.PharmacyValue>>(() => pendingPharmacies);

            return entity;
        }

        /// <summary>
        /// This and the lookups down to GetRelationshipValue share one shape: open a context, find
        /// the list row by id through its factory, and map it to a value.
        /// </summary>
        public Common.Values.GenderValue GetGenderValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo"))
            {
                var genderFactory = new cyviRix.Prm.BusinessObject.ListGenderFactory(objectContext);
                var gender = genderFactory.FindObject(id);
                var item = gender.Map<Common.Values.GenderValue>();
                return item;
            }
        }

        public Values.DominantHandValue GetDominantHandValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo"))
            {
                var dominantFactory = new cyviRix.Prm.BusinessObject.ListDominantHandFactory(objectContext);
                var dominant = dominantFactory.FindObject(id);
                var item = dominant.Map<Values.DominantHandValue>();
                return item;
            }
        }

        public Common.Values.MaritalStatusValue GetMaritalStatusValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo"))
            {
                var maritalFactory = new cyviRix.Prm.BusinessObject.ListMaritalStatusFactory(objectContext);
                var marital = maritalFactory.FindObject(id);
                var item = marital.Map<Common.Values.MaritalStatusValue>();
                return item;
            }
        }

        public Common.Values.RaceValue GetRaceValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo"))
            {
                var raceFactory = new cyviRix.Prm.BusinessObject.ListRaceFactory(objectContext);
                var race = raceFactory.FindObject(id);
                var item = race.Map<Common.Values.RaceValue>();
                return item;
            }
        }

        public Common.Values.EthnicityValue GetEthnicityValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo"))
            {
                var ethnicityFactory = new cyviRix.Prm.BusinessObject.ListEthnicityFactory(objectContext);
                var ethnicity = ethnicityFactory.FindObject(id);
                var item = ethnicity.Map<Common.Values.EthnicityValue>();
                return item;
            }
        }

        public Common.Values.LanguageValue GetLanguageValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo"))
            {
                var languageFactory = new cyviRix.Prm.BusinessObject.ListLanguageFactory(objectContext);
                var language = languageFactory.FindObject(id);
                var item = language.Map<Common.Values.LanguageValue>();
                return item;
            }
        }

        public Values.RelationshipValue GetRelationshipValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepo"))
            {
                var relationshipFactory = new cyviRix.Prm.BusinessObject.ListRelationshipFactory(objectContext);
                var relationship = relationshipFactory.FindObject(id);
                var item = relationship.Map<Values.RelationshipValue>();
                return item;
            }
        }

        /// <summary>
        /// Only an active phone type matches. The result pairs that type with phoneNumber, or is
        /// null when no active type has this id.
        /// </summary>
        public Common.Values.PhoneNumberValue GetPhoneTypeValue(System.Guid? id, string phoneNumber)
        {
            Common.Values.PhoneNumberValue value = null;

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ListRepository"))
            {
                var qualifier = Neo.Core.Qualifier.Format("Inactive = 0 AND PhoneTypeUid = {0}", id);
                var fs = new Neo.Core.FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.ListPhoneType)))
                { Qualifier = qualifier, FetchLimit = 1 };

                var phoneType = (cyviRix.Prm.BusinessObject.ListPhoneType)objectContext.GetObject(fs);

                if (phoneType != null)
                {
                    value = Common.Values.PhoneNumberValueMapper.Map(phoneType, phoneNumber);
                }
            }
            return value;
        }

        /// <summary>
        /// Uses DBContext.GetObjectContext rather than the default context. Returns null unless an
        /// active pharmacy view row has this id.
        /// </summary>
        public Common.Values.PharmacyValue GetPharmacyValue(System.Guid id)
        {
            Common.Values.PharmacyValue value = null;

            using (var objectContext = _dbContextProvider.DBContext.GetObjectContext("ListRepository"))
            {
                var qualifier = Neo.Core.Qualifier.Format("Inactive = 0 AND PharmacyUid = {0}", id);
                var fs = new Neo.Core.FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.ViewPharmacy)))
                { Qualifier = qualifier };

                var pharmacy = (cyviRix.Prm.BusinessObject.ViewPharmacy)objectContext.GetObject(fs);

                if (pharmacy != null)
                {
                    value = pharmacy.Map<Common.Values.PharmacyValue>();
                }
            }
            return value;
        }

        /// <summary>
        /// Matches an active carrier whose CorporationUid equals id.
        /// </summary>
        public Values.InsuranceCarrierValue GetInsuranceCarrierValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ListRepository"))
            {
                var qualifier = Neo.Core.Qualifier.Format("Inactive = 0 AND CorporationUid = {0}", id);
                var fs = new Neo.Core.FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.InsuranceCarrier)))
                { Qualifier = qualifier };

                var insuranceCarrier = (cyviRix.Prm.BusinessObject.InsuranceCarrier)objectContext.GetObject(fs);
                var item = insuranceCarrier.Map<Values.InsuranceCarrierValue>();
                return item;
            }
        }

        /// <summary>
        /// Matches only an active insurance plan with this id.
        /// </summary>
        public Values.InsurancePlanValue GetInsurancePlanValue(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ListRepository"))
            {
                var qualifier = Neo.Core.Qualifier.Format("Inactive = 0 AND InsurancePlanUid = {0}", id);
                var fs = new Neo.Core.FetchSpecification(
                    Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.InsurancePlan)))
                { Qualifier = qualifier };

                var insurancePlan = (cyviRix.Prm.BusinessObject.InsurancePlan)objectContext.GetObject(fs);
                var item = insurancePlan.Map<Values.InsurancePlanValue>();
                return item;
            }
        }

        /// <summary>
        /// FetchEntityList runs LoadPortalPatientContacts first to load the contacts into this
        /// context, and the Find then reads them. ToList builds the values while the context is
        /// open, so the deferred OrderBy on DisplayOrder sorts plain values after disposal.
        /// </summary>
        public IEnumerable<Values.ContactPersonValue> GetPatientContacts(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                objectContext.FetchEntityList("LoadPortalPatientContacts", id);

                return new cyviRix.Prm.BusinessObject.PersonContactFactory(objectContext)
                    .Find("PersonUid={0}", id)
                    .Cast<cyviRix.Prm.BusinessObject.PersonContact>()
                    .Select(personContact => new Values.ContactPersonValue(personContact))
                    .ToList()
                    .OrderBy(item => item.DisplayOrder);
            }
        }

        /// <summary>
        /// Returns null when the patient has no main account. Otherwise it takes the account period
        /// with the latest EffectiveDate, then that period's insurance with the lowest
        /// DisplayOrder. If that insurance has a person insurance plan, the full value is mapped;
        /// if not, only the account name and id are returned.
        /// </summary>
        public Values.PatientInsuranceValue GetPatientInsurance(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var qualifier = Neo.Core.Qualifier.Format("PersonUid={0} AND IsMain=1", id);
                var map = Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.Account));

                // The span chain asks for the periods, insurances, plans, carrier and corporation
                // together with the account.
                var fs = new Neo.Core.FetchSpecification(map)
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    Spans = new[] { "AccountPeriodAccount.AccountInsuranceAccountPeriod.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation" }
                };

                var account = objectContext.GetObject<cyviRix.Prm.BusinessObject.Account>(fs);

                if (account != null)
                {
                    var accountPeriods = account.AccountPeriodAccount.GetSortedList("EffectiveDate", Neo.Core.SortDirection.Descending);
                    if (accountPeriods.Count > 0 && accountPeriods[0] != null)
                    {
                        var accountInsurances = accountPeriods[0].AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder");
                        if (accountInsurances.Count > 0 && accountInsurances[0] != null)
                        {
                            var accountInsurance = accountInsurances[0];
                            if (accountInsurance != null && accountInsurance.PersonInsurancePlan != null)
                            {
                                // The carrier value is mapped from the plan object and passed with
                                // the account as extra inputs to the mapping.
                                var insuranceCarrierValue = accountInsurance.PersonInsurancePlan.InsurancePlan.Map<Values.InsuranceCarrierValue>();
                                return accountInsurance.Map<Values.PatientInsuranceValue>(account.Param(), insuranceCarrierValue.Param());
                            }
                        }
                    }
                    // if nothing was mapped out here return the object with just the account info.
                    return new Values.PatientInsuranceValue { AccountName = account.Name, AccountUid = account.AccountUid };
                }
            }
            return null;
        }

        /// <summary>
        /// Pharmacies come back in the patient's DisplayOrder, each mapped from its pharmacy view
        /// row.
        /// </summary>
        public IEnumerable<Common.Values.PharmacyValue> GetPatientPharmacies(System.Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var patient = GetPatient(id, objectContext);
                return patient.PatientPharmacyPatient.Cast<cyviRix.Prm.BusinessObject.PatientPharmacy>().OrderBy(x => x.DisplayOrder).Select(x => x.ViewPharmacy).MapType<Common.Values.PharmacyValue>().ToList();
            }
        }

        /// <summary>
        /// Finds the vaccine administration list item named by vaccineTypeId and asks it for the
        /// patient's history records of that type. The records are mapped to values before the
        /// context closes.
        /// </summary>
        public IEnumerable<Values.VaccineValue> GetImmunzations(System.Guid personId, System.Guid vaccineTypeId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                IEnumerable<cyviRix.Prm.BusinessObject.PatientVaccineDetail> patientImmunizations = null;

                var patient = GetPatient(personId, objectContext);
                var vaccine = new cyviRix.Prm.BusinessObject.ListVaccineAdminFactory(objectContext).FindObject(vaccineTypeId);

                if (vaccine != null)
                {
                    patientImmunizations = vaccine.PatientVaccineHistoryRecord(vaccineTypeId, patient);
                }

                return patientImmunizations.MapType<Values.VaccineValue>().ToList();
            }
        }

        /// <summary>
        /// Builds the portal's medication list from a stored procedure, filters it, removes
        /// same-name duplicates and sorts the rest.
        /// </summary>
        public IEnumerable<Values.MedicationValue> GetPortalMedications(System.Guid id)
        {
            var list = new List<Values.MedicationValue>();

            // In the mapping below, IsActive counts a missing stop date as active and otherwise
            // compares the stop date with today, so a stop date of today still counts. DrugName
            // falls back to the SIG name when empty, and the visit fields are null for rows not
            // tied to a visit.
            using (var objectContext = _dbContextProvider.DBContext.GetObjectContext("GetPatientMedications_Repo"))
            {
                var factory = new cyviRix.Prm.BusinessObject.RelPatientMedicationFactory(objectContext);
                // Calls the LoadPatientMedication procedure with the patient id and the portal
                // flag set.
                var entities = factory.FetchEntityList("LoadPatientMedication", "@p_PatientUid", id, "@loadMedicationsForPortal", true);

                // A row is kept when it has a named SIG and is either not discontinued or
                // discontinued with the DC reason. If it is tied to a visit, that visit must not
                // be the strike-out type. Private-visit rows are kept only when the patient id
                // equals the current user's id.
                list.AddRange(entities.Cast<cyviRix.Prm.BusinessObject.RelPatientMedication>()
                    .Where(item => item.MedicationSIGUid != System.Guid.Empty && item.MedicationSIG != null && !string.IsNullOrEmpty(item.MedicationSIG.Name))
                    .Where(item => item.MedicationSIG.DiscontinueReasonUid == System.Guid.Empty || item.MedicationSIG.DiscontinueReasonUid == cyviRix.Prm.BusinessObject.SystemGuid.DiscontinueReason_DC)
                    //  Filter medications for visit types you cannot see (uses the same logic as the print visit report
                    .Where(item => item.RelVisitMedicationUid == System.Guid.Empty || item.RelVisitMedication.Visit.VisitTypeUid != cyviRix.Prm.BusinessObject.SystemGuid.VisitType_StrikeOut)
                    .Where(item => item.RelVisitMedicationUid == System.Guid.Empty || id == _currentUserContext.CurrentUser.UserId /*Portal user's patientId should always be the same as the userId*/ || item.RelVisitMedication.Visit.VisitTypeUid != cyviRix.Prm.BusinessObject.SystemGuid.VisitType_Private)
                    .Select(item => new Values.MedicationValue
                    {
                        RelPatientMedicationId = item.RelPatientMedicationUid,
                        MedicationSIGUid = item.MedicationSIGUid,
                        DrugName = !string.IsNullOrEmpty(item.MedicationSIG.DrugName) ? item.MedicationSIG.DrugName : item.MedicationSIG.Name,
                        Name = item.MedicationSIG.Name,
                        StartDate = item.OverallStartDate,
                        EndDate = item.OverallStopDate,
                        IsActive = item.OverallStopDate.HasValue ? item.OverallStopDate.DateTime.CompareTo(System.DateTime.Today) >= 0 : true,
                        IsDiscontinued = item.MedicationSIG.DiscontinueReasonUid == cyviRix.Prm.BusinessObject.SystemGuid.DiscontinueReason_DC,
                        Instructions = item.MedicationSIG.DetailSIGText,
                        ProviderId = item.MedicationSIG.ProviderUid.AsNullable(),
                        RefillRequestPending = false,
                        VisitId = item.RelVisitMedicationUid == System.Guid.Empty ? (Guid?)null : item.RelVisitMedication.Visit.VisitUid,
                        VisitTypeId = item.RelVisitMedicationUid == System.Guid.Empty ? (Guid?)null : item.RelVisitMedication.Visit.VisitTypeUid.AsNullable(),
                        VisitIsCompleted = item.RelVisitMedicationUid == System.Guid.Empty ? (bool?)null : item.RelVisitMedication.Visit.IsCompleted,
                    })
              );

            }

            //If there are Active scripts, remove any inactive duplicates.

            var duplicateInactiveMeds = new List<Values.MedicationValue>();

            // For each medication, looks for another with the same Name whose effective end is the
            // same or later. A missing end, or one equal to DateTime.MinValue, counts as
            // DateTime.MaxValue. If A has an end date and B has none, A is marked; B is kept
            // because MaxValue is not at or before A's end.
            foreach (var activeMed in list)
            {
                foreach (var inactiveMed in list)
                {
                    // Reference inequality stops a medication from matching itself. The Contains
                    // check stops two medications from removing each other.
                    if ((!object.ReferenceEquals(inactiveMed, activeMed))
                        && (inactiveMed.Name == activeMed.Name)
                        && (!duplicateInactiveMeds.Contains(inactiveMed))
                        && (activeMed.EndDate.HasValue && activeMed.EndDate != DateTime.MinValue ? activeMed.EndDate.Value : DateTime.MaxValue)
                           <= (inactiveMed.EndDate.HasValue && inactiveMed.EndDate != DateTime.MinValue ? inactiveMed.EndDate.Value : DateTime.MaxValue))
                    {
                        // The outer medication is the one marked. With two same-name medications
                        // and no end dates, the first is marked; when the second is checked, the
                        // first is already marked, so the second survives.
                        duplicateInactiveMeds.Add(activeMed);
                        break; //Skip what's left since we've found a duplicate
                    }
                }
            }

            //Finish off by removing the duplicated meds
            foreach (var med in duplicateInactiveMeds)
            {
                // Removal happens after both loops so the list is not changed while it is
                // enumerated.
                list.Remove(med);
            }

            // Final order comes from RxRefillComparer, and ToList returns a copy of the sorted
            // list.
            list.Sort(new RxRefillComparer());

            return list.ToList();
        }
    }
}
