/*
 * Reads, adds, edits and discharges hospital-round records that link a patient to a service site,
 * an external type, a location, an admit date, notes and a set of providers, and returns them as
 * ExternalPatientDto. Each public method opens its own object context. Add and edit pass
 * validation and saving to RepositoryHelper.ValidateAndSave, which calls the private overloads
 * with that context. Those overloads share UpdateExternalPatient to copy fields and reconcile
 * provider links, then reload the result through the private GetExternalPatient. That method reads
 * view factories and maps the rows with the patient mapper service. Discharge only sets the
 * discharge date.
 */
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FluentValidation;
using FrameworkBO.MobileLogging;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Patients.Interfaces;

namespace AppService.DataAccessLayer.Patients.ExternalPatients
{
    public class ExternalPatientRepository : IExternalPatientRepository
    {
        /// <summary>
        /// Set from MobileLogger.Current when the repository is constructed; only the add and edit
        /// catch blocks write to it.
        /// </summary>
        readonly IMobileLog _logger = MobileLogger.Current;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IValidator<AddExternalPatientDto> _addDtoValidator;
        private readonly IValidator<EditExternalPatientDto> _editDtoValidator;
        private readonly IPatientMapperService _patientMapperService;

        public ExternalPatientRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, IValidator<AddExternalPatientDto> addDtoValidator, IValidator<EditExternalPatientDto> editDtoValidator, IPatientMapperService patientMapperService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _addDtoValidator = addDtoValidator;
            _editDtoValidator = editDtoValidator;
            _patientMapperService = patientMapperService;
        }

        public IEnumerable<ExternalPatientDto> GetExternalPatientList(Guid externalPatientListId, DateTime? dateFilterForHasCharge)
        {
            // ToList forces enumeration while the filter and context are still open; both are
            // disposed when the using blocks exit.
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(PatientRepository)).AuditReads("Loading External Patients"))
            {
                using (var filter = new ExternalPatientFilter(_dbContextProvider.DBContext, oc, _currentUserContext.CurrentUser, _patientMapperService))
                {
                    return filter.GetExternalPatients(externalPatientListId, null, dateFilterForHasCharge).ToList();
                }
            }
        }

        public ExternalPatientDto GetExternalPatient(Guid hospitalRoundId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(ExternalPatientRepository)).AuditReads("Getting External Patient"))
            {
                // Returns null when no view row matches the id.
                return GetExternalPatient(hospitalRoundId, oc);
            }
        }

        public CommandResult<ExternalPatientDto> AddExternalPatient(AddExternalPatientDto patient)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(ExternalPatientRepository)).AuditDescription("Adding External Patient"))
            {
                // The method group resolves by signature to the private two-argument
                // AddExternalPatient, which receives the same audited context.
                return RepositoryHelper.ValidateAndSave(oc, patient, _addDtoValidator, AddExternalPatient);
            }
        }

        public CommandResult<ExternalPatientDto> DischargePatient(DischargePatientDto command)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(ExternalPatientRepository)))
            {
                // Discharge uses no validator; existence and prior discharge are checked here
                // before anything is written.
                var hospitalRound = new HospitalRoundFactory(oc).FindFirst($"HospitalRoundUid = {{0}}", command.HospitalRoundId);

                if (hospitalRound == null)
                {
                    return CommandResult.Failure<ExternalPatientDto>("Hospital round was not found");
                }

                // A round can be discharged only once: a second call keeps the first date and
                // returns a failure.
                if (hospitalRound.DischargeDate.HasValue)
                {
                    return CommandResult.Failure<ExternalPatientDto>("Hospital Round is already discharged");
                }

                // The date is saved before the reload because GetExternalPatient reads through a
                // view factory rather than from this tracked object.
                hospitalRound.DischargeDate = DateTime.UtcNow;
                oc.SaveChanges();

                return CommandResult.Success(GetExternalPatient(hospitalRound.HospitalRoundUid, oc));
            }
        }

        public CommandResult<ExternalPatientDto> EditExternalPatient(EditExternalPatientDto command)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(ExternalPatientRepository)).AuditDescription("Editing External Patient"))
            { 
                return RepositoryHelper.ValidateAndSave(oc, command, _editDtoValidator, EditExternalPatient);
            }
        }

        private CommandResult<ExternalPatientDto> AddExternalPatient(AddExternalPatientDto patient, ObjectContext oc)
        {
            Guid hospitalRoundId;
            try
            {
                // The new round's HospitalRoundUid is read only after SaveChanges and is then used
                // to reload it as a DTO.
                var hospitalRound = oc.CreateObject<HospitalRound>();
                UpdateExternalPatient(patient, oc, hospitalRound);

                oc.SaveChanges();
                hospitalRoundId = hospitalRound.HospitalRoundUid;
            }
            catch (Exception ex)
            {
                // Any exception from the update or the save becomes a failure with a fixed
                // message; details go only to the log.
                _logger.Error("Error trying to add a Patient to an External Patient List", ex);
                return CommandResult.Failure<ExternalPatientDto>("Error trying to add a Patient to an External Patient List");
            }

            // The reload sits outside the try, so an exception thrown here is not caught and
            // propagates.
            return CommandResult.Success(GetExternalPatient(hospitalRoundId, oc));
        }

        private CommandResult<ExternalPatientDto> EditExternalPatient(EditExternalPatientDto patient, ObjectContext oc)
        {
            Guid hospitalRoundId;
            try
            {
                // If FindObject returns null, the next line throws, and the catch turns that into
                // the generic failure result.
                var hospitalRound = new HospitalRoundFactory(oc).FindObject(patient.HospitalRoundId);
                hospitalRoundId = hospitalRound.HospitalRoundUid;

                UpdateExternalPatient(patient, oc, hospitalRound);

                oc.SaveChanges();
            }
            catch (Exception ex)
            {
                _logger.Error("Error trying to edit an External Patient", ex);
                return CommandResult.Failure<ExternalPatientDto>("Error trying to edit an External Patient");
            }

            return CommandResult.Success(GetExternalPatient(hospitalRoundId, oc));
        }

        /// <summary>
        /// Shared by add and edit through the ChangeExternalPatientDto base type; it saves nothing
        /// itself, so callers must call SaveChanges.
        /// </summary>
        private void UpdateExternalPatient(ChangeExternalPatientDto patient, ObjectContext oc, HospitalRound hospitalRound)
        {
            hospitalRound.PatientUid = patient.PatientId;
            hospitalRound.ServiceSiteUid = patient.ServiceSiteId;
            // A missing external type is stored as Guid.Empty.
            hospitalRound.ExternalTypeUid = patient.ExternalTypeId ?? Guid.Empty;

            //add/remove providers
            var newProviderIds = new HashSet<Guid>(patient.ProviderIds);
            // Providers are reconciled as sets. For example, with current {A,B} and requested
            // {B,C}, A's link is deleted, C's is created and B's is left untouched. Duplicate
            // requested ids collapse in the HashSet.
            var currentProviderIds = new HashSet<Guid>(hospitalRound.RelHospitalRoundProviderHospitalRound.Cast<RelHospitalRoundProvider>().Select(x => x.ProviderUid));
            // ToList copies the links to remove, so the collection is not modified while this
            // query is being enumerated.
            var removeList = hospitalRound.RelHospitalRoundProviderHospitalRound.Cast<RelHospitalRoundProvider>().Where(x => !newProviderIds.Contains(x.ProviderUid)).ToList();
            // Evaluated lazily in the foreach below, after the removals. It compares against the
            // snapshot taken before them.
            var addList = newProviderIds.Where(x => !currentProviderIds.Contains(x));

            foreach (var relation in removeList)
            {
                // Each link is detached from the round's collection and also deleted as an object.
                hospitalRound.RelHospitalRoundProviderHospitalRound.Remove(relation);
                relation.Delete();
            }

            foreach (var providerId in addList)
            {
                var relation = oc.CreateObject<RelHospitalRoundProvider>();

                relation.ProviderUid = providerId;
                // The link is set both by key and by navigation property before it is added to the
                // round's collection.
                relation.HospitalRoundUid = hospitalRound.HospitalRoundUid;
                relation.HospitalRound = hospitalRound;
                hospitalRound.RelHospitalRoundProviderHospitalRound.Add(relation);
            }

            hospitalRound.Location = patient.Location;
            hospitalRound.AdmitDate = patient.AdmitDate;
            hospitalRound.Notes = patient.Notes;
            // The modifier and timestamp are refreshed on every add and edit.
            hospitalRound.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            hospitalRound.LastModifiedDate = DateTime.UtcNow;
        }

        private ExternalPatientDto GetExternalPatient(Guid hospitalRoundUid, ObjectContext oc)
        {
            // Returns null when the view has no row for the id, so callers can get a success
            // wrapping null.
            var hospitalRound = new ViewHospitalRoundFactory(oc).FindFirst($"HospitalRoundUid = {{0}}", hospitalRoundUid);
            if (hospitalRound == null)
                return null;

            // The round's PatientUid is matched against PersonUid. The result is passed to the
            // mapper even if it is null.
            var patient = new ViewFindPatientFactory(oc).FindFirst($"PersonUid = {{0}}", hospitalRound.PatientUid);
            return _patientMapperService.MapExternalPatientData(hospitalRound, patient, false);
        }
    }
}
