/*
 * Repository for FNC visits. Each method opens its own object context in a using block and
 * disposes it before returning. Reads use the default context, and the context read is audited.
 * Creating a visit uses a transactional context and hands the work to the visit note service.
 * Results come back as DTOs, null, or CommandResult failures.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FNC;
using AppService.Core.Repositories;
using AppService.Core.Repositories.FNC;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FNC
{
    public class FncRepository : IFncRepository
    {
        private readonly IDBContextProvider _dbContextProvider;
        private readonly ITypeMapper<Visit, ViewFindPatientHeaderDetails, FncContextDto> _fncContextMapper;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IVisitNoteService _visitNoteService;

        public FncRepository(
            IDBContextProvider dbContextProvider,
            IPatientRepository patientRepository,
            ITypeMapper<Visit, ViewFindPatientHeaderDetails, FncContextDto> fncContextMapper,
            ICurrentUserContext currentUserContext,
            IVisitNoteService visitNoteService)
        {
            _dbContextProvider = dbContextProvider;
            _fncContextMapper = fncContextMapper;
            _currentUserContext = currentUserContext;
            _visitNoteService = visitNoteService;
        }

        /// <summary>
        /// Loads a provider's note types with their display order.
        /// </summary>
        public IEnumerable<ClinicalNoteTypeDto> GetClinicalNoteTypes(System.Guid id)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FncRepository"))
            {
                IEnumerable<ListClinicalNoteType.ClinicalNoteTypeAndDisplayOrder> clinicalNoteTypes = ListClinicalNoteType.GetProviderClinicalNoteTypes(id, context);

                // When the loaded sequence equals Enumerable.Empty, null is returned. Otherwise
                // each entry is mapped to ClinicalNoteTypeDto and the results are made into a
                // list.
                return clinicalNoteTypes.Equals(Enumerable.Empty<ListClinicalNoteType.ClinicalNoteTypeAndDisplayOrder>())
                    ? null
                    : clinicalNoteTypes.MapType<ClinicalNoteTypeDto>().ToList();
            }
        }

        public FncContextDto GetFncContext(System.Guid patientId, System.Guid visitId)
        {
            // AuditReads tags this context so the patient data read here is recorded as "Getting
            // FNC Context".
            using (var context = _dbContextProvider.GetDefaultObjectContext("FncRepository").AuditReads("Getting FNC Context"))
            {
                var visit = context.GetObject<Visit>(visitId);

                // A missing visit or a mismatched pair returns null instead of data.
                if (visit == null || visit.PatientUid != patientId)
                {
                    // we don't want anyone to get Patient info from a URL with a corrupt or corresponding but not related visitUid and patientUid combination
                    return null;
                }

                // The header details are looked up by the visit's patient and account. This
                // supplies the insurance fields that the context mapper adds to the patient.
                var patientDetailsFactory = new ViewFindPatientHeaderDetailsFactory(context);
                var patientDetails = patientDetailsFactory.FindFirst(
                            "PersonUid = {0} and AccountUid = {1}",
                            visit.PatientUid, visit.AccountUid);

                return _fncContextMapper.Map(visit, patientDetails);
            }
        }

        public CommandResult<FncSimpleDto> CreateFromAppointment(FncSimpleDto fncDto)
        {
            // Input is checked before any context is opened. A null DTO or a missing appointment
            // id returns a failure with a message naming the problem.
            if (fncDto == null)
            {
                return CommandResult.Failure<FncSimpleDto>(
                    "Invalid parameters to create Visit. No parameters were supplied.");
            }

            if (!fncDto.AppointmentId.HasValue)
            {
                return CommandResult.Failure<FncSimpleDto>(
                    $"Invalid parameters to create Visit. {nameof(fncDto.AppointmentId)} is required.");
            }

            // The visit is created inside a transactional context so the service's changes are
            // made on one context.
            using (var context = _dbContextProvider
                .GetTransactionalObjectContext("VisitInfo Repo")
                .AuditDescription("Creating Visit From Appointment"))
            {
                // The service gets the appointment, the requested note type, the current user's id
                // and the optional visit id from the DTO.
                CommandResult<Visit> result = _visitNoteService.CreateFullVisitFromAppointment(context,
                    fncDto.AppointmentId.Value, fncDto.ClinicalNoteTypeId, _currentUserContext.CurrentUser.UserId,
                    fncDto.VisitId);

                // Changes are saved on the context inside the using block, before it is disposed.
                // After that the service's result is mapped to FncSimpleDto.
                context.SaveChanges();

                return result.Map<FncSimpleDto>();
            }
        }

        public string GetAuthorizationCode(System.Guid patientCaseId, System.DateTime visitDate)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("VisitInfo Repo"))
            {
                PatientCase patientCase = context.GetObject<PatientCase>(patientCaseId);

                // Returns null when no patient case has that id. Otherwise the case chooses the
                // code for the given visit date.
                return patientCase?.SelectAuthorizationCode(visitDate);
            }
        }
    }
}
