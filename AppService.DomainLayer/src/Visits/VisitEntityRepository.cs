/*
 * Loads and saves visit records by converting between persisted Visit, VisitDiagnosis and
 * RelVisitMedication objects and the VisitEntity domain model, using object contexts from the
 * injected provider. Get and GetFromAppointment fetch one visit with the FullVisitSpans
 * relationships eager-loaded, then pass the factory deferred prescription and diagnosis
 * collections whose loaders run only when the collection is read. SaveEntity opens a transactional
 * context, creates or loads the visit, and copies the entity onto it through
 * UpdateVisitFromEntity, which also writes loaded prescriptions and may submit electronic
 * prescriptions before the save. The remaining Get*Value methods each open a short-lived context,
 * look up one record by id and map it to a value type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Security;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.FinancialCenters;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DomainLayer.Visits
{
    /// <summary>
    /// Repository implementation for <see cref="VisitEntity"/>.
    /// </summary>
    public class VisitEntityRepository : DomainRepositoryBase<VisitEntity>, IVisitEntityRepository
    {
        /// <summary>
        /// Dependencies are assigned once in the constructor and never reassigned; none is checked
        /// for null here, so a missing one fails only when the method that uses it runs.
        /// </summary>
        private readonly AppService.WebApi.Core.Interfaces.IDBContextProvider _dbContextProvider;
        private readonly IVisitEntityFactory _visitEntityFactory;
        private readonly IWebApiAuditService _auditService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IFinancialCenterService _financialCenterService;
        private readonly IPrescribeService _prescribeService;
        private readonly IVisitPrescriptionEntityRepository _prescriptionEntityRepository;
        private readonly FrameworkBO.Server.Interfaces.Security.ISecurityService _securityService;

        /// <summary>Initializes a new instance of the <see cref="VisitEntityRepository"/> class.</summary>
        public VisitEntityRepository(
            AppService.WebApi.Core.Interfaces.IDBContextProvider dbContextProvider,
            IVisitEntityFactory visitEntityFactory,
            IWebApiAuditService auditService,
            ICurrentUserContext currentUserContext,
            IFinancialCenterService financialCenterService,
            IPrescribeService prescribeService,
            IVisitPrescriptionEntityRepository prescriptionEntityRepository,
            FrameworkBO.Server.Interfaces.Security.ISecurityService securityService)
        {
            _dbContextProvider = dbContextProvider;
            _visitEntityFactory = visitEntityFactory;
            _auditService = auditService;
            _currentUserContext = currentUserContext;
            _financialCenterService = financialCenterService;
            _prescribeService = prescribeService;
            _prescriptionEntityRepository = prescriptionEntityRepository;
            _securityService = securityService;
        }

        /// <summary>
        /// Gets the <see cref="VisitEntity"/> for specified id.
        /// </summary>
        public override VisitEntity Get(Guid id)
        {
            // Stays null when no visit matches the id, so callers get null rather than an
            // exception for an unknown visit.
            VisitEntity visitEntity = null;

            // This read context is flagged with AuditReads, unlike the one in GetFromAppointment,
            // and it is disposed when the using block ends.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo").AuditReads("Getting Visit"))
            {
                var visit = GetFullVisit(id, objectContext);
                if (visit is not null)
                {
                    // The two collections receive loaders rather than data. They run after this
                    // context is disposed, so each must fetch on its own; GetDiagnosesForVisit
                    // opens its own context for this reason.
                    visitEntity = _visitEntityFactory.FromVisit(
                        visit,
                        new DomainEntityCollection<VisitPrescriptionEntity>(() => _prescriptionEntityRepository.GetPrescriptionsForVisit(id)),
                        new DomainEntityCollection<VisitDiagnosisEntity>(() => GetDiagnosesForVisit(id)));
                }
            }

            return visitEntity;
        }

        /// <summary>
        /// Gets a <see cref="VisitEntity" /> that has matching appointment.
        /// </summary>
        /// <param name="appointmentId">The appointment id.</param>
        public VisitEntity GetFromAppointment(Guid appointmentId)
        {
            VisitEntity visitEntity = null;

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo"))
            {
                var visit = GetFullVisitByAppointment(appointmentId, objectContext);
                if (visit is not null)
                {
                    // The lookup key here is the appointment id, so the visit's own id is copied
                    // into a local and captured by both loaders; passing appointmentId would query
                    // the wrong key.
                    var visitUid = visit.VisitUid;
                    visitEntity = _visitEntityFactory.FromVisit(
                        visit,
                        new DomainEntityCollection<VisitPrescriptionEntity>(() => _prescriptionEntityRepository.GetPrescriptionsForVisit(visitUid)),
                        new DomainEntityCollection<VisitDiagnosisEntity>(() => GetDiagnosesForVisit(visitUid)));
                }
            }

            return visitEntity;
        }

        /// <summary>
        /// Get a diagnoses for visit.
        /// </summary>
        public IList<VisitDiagnosisEntity> GetDiagnosesForVisit(Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository"))
            {   
                // Filters diagnosis rows to those whose VisitUid equals the given visit id; a
                // visit with no diagnoses yields an empty list, not null.
                var qualifier = Qualifier.Format("VisitUid={0}", visitId);

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof (VisitDiagnosis), true)) { Qualifier = qualifier, NoLock = true };
                
                // Rows are fetched with NoLock set on the specification and each VisitDiagnosis is
                // mapped to a VisitDiagnosisEntity.
                var diagnoses = objectContext.GetObjects(fetchSpec, false, GetObjectsRules.Default).MapType<VisitDiagnosisEntity>();

                // ToList runs inside the using block, so the list is fully built before the
                // context is disposed.
                return diagnoses.ToList();
            }
        }

        /// <summary>Saves the <see cref="VisitEntity"/>.</summary>
        public override CommandResult SaveEntity(VisitEntity entity)
        {
            // The using declaration disposes the transactional context when the method returns or
            // throws; changes are written only by the SaveChanges call below.
            using var objectContext = _dbContextProvider.GetTransactionalObjectContext("VisitRepo").AuditDescription("Saving Visit");
            
            // A new entity gets a Visit created with the entity's own Id, so the domain id and the
            // stored key match; otherwise the existing visit is loaded without relationship spans.
            var visit = entity.State == EntityState.New ? objectContext.CreateObject<Visit>(entity.Id) : GetBasicVisit(entity.Id, objectContext);
            
            // Holds the completion flag as it was before the entity's values are copied over it,
            // which lets the check below detect a change.
            var isMarkingComplete = visit.IsCompleted;
            UpdateVisitFromEntity(visit, entity);

            // Audits only the transition from not completed to completed. Example: stored false
            // and entity true writes one audit entry; stored true and entity true writes none, so
            // re-saving a completed visit is not audited again.
            if (visit.IsCompleted && !isMarkingComplete)
            {
                _auditService.WriteAudit("Visit marked complete.  Visit date: " + visit.VisitDate.ToShortDateString(), "user", visit.PatientUid, null, visit);
            }

            // Reached only if UpdateVisitFromEntity did not throw; a missing medication or a
            // denied prescribing permission skips the save entirely.
            objectContext.SaveChanges();

            return CommandResult.Success();
        }

        /// <summary>
        /// Copies every entity field onto the persisted visit. FinancialCenter, BillingProvider,
        /// Patient and ClinicalNoteType are dereferenced without a null check, so the entity must
        /// carry them; each other optional reference is stored as Guid.Empty when absent.
        /// </summary>
        private void UpdateVisitFromEntity(Visit visit, VisitEntity entity)
        {
            visit.VisitDate = entity.Date;
            visit.AppointmentUid = (entity.Appointment is not null) ? entity.Appointment.Id : Guid.Empty;
            visit.SavedByRenderingProviderNull = entity.SavedByRenderingProvider;
            visit.SavedByBillingProviderNull = entity.SavedByBillingProvider;
            visit.FinancialCenterUid = entity.FinancialCenter.Id;
            visit.ServiceSiteUid = entity.ServiceSite is not null ? entity.ServiceSite.Id : Guid.Empty;
            visit.ReferringDate = entity.ReferringDate;
            visit.ReferredByProviderUid = entity.ReferredByProvider is not null ? entity.ReferredByProvider.Id : Guid.Empty;
            visit.RenderingProviderUid = entity.RenderingProvider is not null ? entity.RenderingProvider.Id : Guid.Empty;
            visit.ProviderCareTypeUid = entity.ProviderCareType is not null ? entity.ProviderCareType.Id : Guid.Empty;
            visit.ProviderUid = entity.BillingProvider.Id;
            visit.PatientUid = entity.Patient.Id;
            visit.AccountUid = entity.Account is not null ? entity.Account.Id : Guid.Empty;
            visit.PatientCaseUid = entity.PatientCase is not null ? entity.PatientCase.Id : Guid.Empty;
            visit.IsCompleted = entity.IsCompleted;
            visit.ClinicalNoteTypeUid = entity.ClinicalNoteType.Id;
            visit.VisitTypeUid = entity.VisitType is not null ? entity.VisitType.Id : Guid.Empty;
            visit.CompletedDateNull = entity.CompletedDate;
            // The modified timestamp is in UTC, and both the last-modified and last-saved user are
            // set to the current user on every save.
            visit.LastModifiedDate = DateTime.UtcNow;
            visit.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            visit.LastSavedByUid = _currentUserContext.CurrentUser.UserId;
            
            //Prescriptions
            if (entity.Prescriptions.IsLoaded)
            {
                // Prescriptions are written only when the collection has already been loaded; if
                // it was never read, the visit's existing medication rows are left as they are.
                foreach (var prescription in entity.Prescriptions)
                {
                    RelVisitMedication? visitPrescription;
                    // A new factory is built on the visit's own context for each prescription, so
                    // created rows join the same transaction as the visit.
                    var factory = new RelVisitMedicationFactory(visit.Context);
                    if (prescription.State == EntityState.New) //new prescription
                    {
                        // A new prescription row takes the entity's Id, is linked to this visit's
                        // id and is added to the visit's medication relation.
                        visitPrescription = factory.CreateObject(prescription.Id);
                        visitPrescription.VisitUid = visit.VisitUid;
                        visit.RelVisitMedicationVisit.Add(visitPrescription);
                    }
                    else //updated prescription
                    {
                        // An existing prescription must already be in this visit's medication
                        // relation; an id belonging to another visit or to no row raises an
                        // exception and the save is abandoned.
                        visitPrescription = visit.RelVisitMedicationVisit.FindObject(prescription.Id) as RelVisitMedication;
                        if (visitPrescription is null)
                        {
                            throw new Exception("Could not find referenced medication");
                        }
                    }

                    // Field-level copying of each prescription is handed to the prescription
                    // repository, which also receives the parent visit entity.
                    _prescriptionEntityRepository.UpdateFromEntity(visitPrescription, prescription, entity);
                }
            }

            //Diagnoses
            _ = entity.Diagnoses.IsLoaded;

            //When marked for Rx & authorized, try to send to Surescripts 
            if (entity.Prescriptions.Any(x => x.WasMarkedForPrescription))
            {
                // Any prescription marked for prescribing requires the ElectronicPrescriptions
                // permission for the current user; without it the method throws and nothing is
                // saved.
                if (_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.ElectronicPrescriptions))
                {
                    // Submission happens only if at least one medication on the visit passes
                    // EPrescribeStatus with these flag values, and it runs before SaveChanges in
                    // SaveEntity.
                    if (visit.RelVisitMedicationVisit.Cast<RelVisitMedication>().Count(x => _prescribeService.EPrescribeStatus(x, false, true, false, false)) > 0)
                        _prescribeService.SubmitERx(visit, _currentUserContext.CurrentUser.UserId, null,null, false);
                }
                else
                {
                    throw new Exception("Not allowed to send RX");
                }
            }
        }

        /// <summary>Gets the <see cref="FinancialCenterValue"/> for given provider and service site.</summary>
        public FinancialCenterValue DeriveFinancialCenter(Guid? providerId, Guid? serviceSiteId)
        {
            // The provider and service site ids may be null; both are passed through unchanged
            // with the first argument set to true, and the result is mapped to the value type.
            var financialCenter = _financialCenterService.GetDefaultFinancialCenter(true, providerId, serviceSiteId);
            return financialCenter.Map<FinancialCenterValue>();
        }

        /// <summary>Gets a <see cref="ServiceSiteValue"/> from specified service site id.</summary>
        public ServiceSiteValue GetServiceSiteValue(Guid serviceSiteId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            // Each lookup method below follows the same pattern: open a default context, find one
            // row by id with the matching factory, map it and dispose the context on return.
            return new ListServiceSiteFactory(objectContext).FindObject(serviceSiteId).Map<ServiceSiteValue>();
        }

        /// <summary>Gets an <see cref="AccountValue"/> from specified account id.</summary>
        public AccountValue GetAccountValue(Guid accountId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new AccountFactory(objectContext).FindObject(accountId).Map<AccountValue>();
        }

        /// <summary>Gets an <see cref="AccountValue"/> for a patient's main account.</summary>
        public AccountValue GetMainPatientAccountValue(Guid patientId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            var patient = new PersonFactory(objectContext).FindObject(patientId);
            // Returns null when the patient is missing or has no main account. Note that the
            // patient's main account is what gets mapped to AccountValue.
            if ((patient?.MainAccount) is not null)
            {
                return patient.MainAccount.Map<AccountValue>();
            }
            return null;
        }

        /// <summary>Gets an <see cref="AppointmentValue"/> from specified appointment id.</summary>
        public AppointmentValue GetAppointmentValue(Guid appointmentId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new AppointmentFactory(objectContext).FindObject(appointmentId).Map<AppointmentValue>();
        }

        /// <summary>Gets a <see cref="ClinicalNoteTypeValue"/> from a specified clinical note type id.</summary>
        public ClinicalNoteTypeValue GetClinicalNoteTypeValue(Guid clinicalNoteTypeId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new ListClinicalNoteTypeFactory(objectContext).FindObject(clinicalNoteTypeId).Map<ClinicalNoteTypeValue>();
        }

        /// <summary>Gets a <see cref="FinancialCenterValue"/> from a specified financial center id.</summary>
        public FinancialCenterValue GetFinancialCenterValue(Guid financialCenterId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new FinancialCenterFactory(objectContext).FindObject(financialCenterId).Map<FinancialCenterValue>();   
        }

        /// <summary>Gets a <see cref="PatientValue"/> from a specified patient provider id.</summary>
        public PatientValue GetPatientValue(Guid patientId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new PatientFactory(objectContext).FindObject(patientId).Map<PatientValue>();
        }

        /// <summary>Gets a <see cref="ProviderCareTypeValue"/> from a specified provider care type id.</summary>
        public ProviderCareTypeValue GetProviderCareTypeValue(Guid providerCareTypeId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new ListProviderCareTypeFactory(objectContext).FindObject(providerCareTypeId).Map<ProviderCareTypeValue>();
        }

        /// <summary>Gets a <see cref="ProviderValue"/> from a specified provider id.</summary>
        public ProviderValue GetProviderValue(Guid providerId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new ProviderFactory(objectContext).FindObject(providerId).Map<ProviderValue>();
        }

        /// <summary>Gets a <see cref="VisitTypeValue"/> from a specified visit type id.</summary>
        public VisitTypeValue GetVisitTypeValue(Guid visitTypeId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new ListVisitTypeFactory(objectContext).FindObject(visitTypeId).Map<VisitTypeValue>();   
        }

        /// <summary>Gets a <see cref="PatientCaseValue"/> from a specified patient case id.</summary>
        public PatientCaseValue GetPatientCaseValue(Guid patientCaseId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            return new PatientCaseFactory(objectContext).FindObject(patientCaseId).Map<PatientCaseValue>();
        }

        /// <summary>Gets an <see cref="ERxStatusValue"/> from an id.</summary>
        public ERxStatusValue GetERxStatus(Guid eRxStatusId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo");
            // Unlike the factory lookups above, this one reads the status row through the
            // context's GetFirstById.
            return objectContext.GetFirstById<ListeRxStatus>(eRxStatusId).Map<ERxStatusValue>();
        }

        /// <summary>
        /// Gets a visit by id.
        /// </summary>
        /// <param name="visitId">The visit id.</param>
        /// <param name="objectContext">The <see cref="ObjectContext"/> to use.</param>
        private static Visit GetBasicVisit(Guid visitId, ObjectContext objectContext)
        {
            // Fetches only the visit itself without relationship spans, which is enough for
            // SaveEntity because it writes ids rather than reading related objects.
            var factory = new VisitFactory(objectContext);
            var visit = factory.FindObject(visitId);
            return visit;
        }

        /// <summary>
        /// Loads a visit with the eager loaded relationship spans.
        /// </summary>
        /// <param name="visitId">The visit id.</param>
        /// <param name="objectContext">The <see cref="ObjectContext"/> to fetch the visit with.</param>
        private static Visit GetFullVisit(Guid visitId, ObjectContext objectContext)
        {
            // FullVisitSpans makes the patient, the providers with their person records, the
            // account, the lookup types, the service site, the financial center, the appointment
            // and the case load together with the visit.
            return objectContext.GetObject<Visit>(visitId, FullVisitSpans);
        }

        /// <summary>
        /// Gets the full visit.
        /// </summary>
        /// <param name="appointmentId">The appointment id for the visit.</param>
        /// <param name="objectContext">The object context.</param>
        /// <returns>A Visit.</returns>
        private static Visit GetFullVisitByAppointment(Guid appointmentId, ObjectContext objectContext)
        {
            // Several visits can reference one appointment, so the query selects a single visit by
            // that appointment id.
            var qualifier = Qualifier.Format("AppointmentUid = {0}", appointmentId);
            // FetchLimit 1 with sorting by VisitDate and then LastModifiedDate returns only the
            // first visit in that order, making the choice deterministic when several visits share
            // an appointment.
            var fetchSpec = new FetchSpecification(typeof(Visit)) {
                Qualifier = qualifier,
                Spans = FullVisitSpans,
                FetchLimit = 1,
                SortOrderings = new [] {new PropertyComparer("VisitDate"), new PropertyComparer("LastModifiedDate")}
            };

            var visit = objectContext.GetObject<Visit>(fetchSpec);
            return visit;
        }

        /// <summary>
        /// The relationship spans to use when fetching a full visit.
        /// </summary>
        private static readonly string[] FullVisitSpans = new[]
        {
            "Patient.Person",
            "Provider.Person",
            "RenderingProvider.Person",
            "ReferredByProvider.Person",
            "SupervisingProvider.Person",
            "Account", //Patient payor
            "ClinicalNoteType",
            "VisitType",
            "ServiceSite",
            "FinancialCenter",
            "Appointment",
            "ProviderCareType",
            "PatientCase",
        };
    }
}
