/*
 * Reads a patient's clinical records through several repositories and hides entries the current
 * user should not see. Most lists pass through one visibility rule: records with no visit pass,
 * and the rest need a completed visit that is not of the strike-out visit type and, unless the
 * caller is the patient themselves, not of the private visit type. These filters run in memory on
 * what each repository returns. Some methods, such as the refill, pharmacy and chart document
 * lookups, pass repository results through unchanged. Reference material access is also written to
 * the disclosure audit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Repositories;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.Patients;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Visit = cyviRix.Prm.BusinessObject.Visit;

namespace AppService.DataAccessLayer.Patients
{
	public class PatientService : IPatientService
	{
		private readonly ICurrentUserContext _currentUserContext;
        private readonly IPatientRepository _patientRepository;
		private readonly IListRepository _listRepository;
        private readonly IAuditPatientRepository _auditPatientRepository;
        private readonly IPatientVisitSummaryRepository _patientVisitSummaryRepository;
        /// <summary>
        /// Used only for prescription refill lookups.
        /// </summary>
        private readonly IPatientRxRefillRepository _rxRefillRefillRepository;
        private readonly IPatientDetailsRepository _patientDetailsRepository;

		public PatientService(ICurrentUserContext currentUserContext,
            IPatientRepository patientRepository,
            IListRepository listRepository,
            IAuditPatientRepository auditPatientRepository,
            IPatientVisitSummaryRepository patientVisitSummaryRepository,
            IPatientRxRefillRepository rxRefillRefillRepository,
            IPatientDetailsRepository patientDetailsRepository)
		{
			_currentUserContext = currentUserContext;
            _patientRepository = patientRepository;
			_listRepository = listRepository;
            _auditPatientRepository = auditPatientRepository;
            _patientVisitSummaryRepository = patientVisitSummaryRepository;
            _rxRefillRefillRepository = rxRefillRefillRepository;
            _patientDetailsRepository = patientDetailsRepository;
        }

        /// <summary>
        /// Visit summaries come back already filtered by the repository; only deleted diagnoses are
        /// removed here.
        /// </summary>
        public IEnumerable<PatientClinicalSummaryDto> GetVisitSummaries(Guid patientId)
        {
            // Materialised so the Diagnoses changes below stay on the objects that are returned,
            // not on a re-enumerated query.
            var visitSummaries = _patientVisitSummaryRepository.GetVisitSummaries(patientId).ToList();

            foreach (var visitSummary in visitSummaries)
            {
                // The Where is deferred, so diagnoses are filtered each time the caller enumerates
                // them.
                visitSummary.Diagnoses = visitSummary.Diagnoses.Where(x => x.IsDelete == false);
            }

            return visitSummaries;
        }

        public IEnumerable<PatientProblemDiagnosisDto> GetProblems(Guid id, bool filterInactive = false)
        {
            var data = _patientRepository.GetProblems(id, filterInactive);

            // A record with a null VisitId passes; otherwise the visit must be explicitly
            // completed, not struck out, and, when the caller is not the patient whose id was
            // given, not private.
            return data.ToList().Where(x => x.VisitId == null || (x.VisitIsCompleted == true && (x.VisitTypeId != SystemGuid.VisitType_StrikeOut) && (id == _currentUserContext.CurrentUser.UserId || x.VisitTypeId != SystemGuid.VisitType_Private))).ToList();
        }

        public IEnumerable<PatientProcedureDiagnosisDto> GetProcedures(Guid id)
        {
            var data = _patientRepository.GetProcedures(id);

            // Unlike problems, a procedure has no pass for visitless records: it must be
            // performed, generate an observation order, not be flagged IsEM and belong to a
            // completed visit, then meet the same strike-out and private rules.
            return data.ToList().Where(x => x.IsPerformed && x.GenerateObservationOrder && !x.IsEM && x.IsVisitCompleted && (x.VisitTypeId != SystemGuid.VisitType_StrikeOut) && (id == _currentUserContext.CurrentUser.UserId || x.VisitTypeId != SystemGuid.VisitType_Private)).ToList();
        }

        public PatientRxRefillDto GetPatientRxRefills(Guid id, bool expiring = false)
        {
            return _rxRefillRefillRepository.GetPatientRxRefills(id, expiring);
        }

        /// <summary>
        /// The date sent to the repository is null unless getNewlabs is exactly true, so both false
        /// and null request no past-due cutoff.
        /// </summary>
        public IEnumerable<PatientLabResultsDto> GetPatientLabResults(Guid patientUid, ObservationOrder.ResultStatusEnum[] resultStatuses, bool? getNewlabs = false)
        {
            DateTime? getNewLabsPastDueDate = null; 

            if (getNewlabs == true)
            {
                // The cutoff lies PatientRepository.NewLabResultsPastDueDays days in the past.
                getNewLabsPastDueDate = DateTime.UtcNow.AddDays(-PatientRepository.NewLabResultsPastDueDays);
            }

            return _patientRepository.GetPatientLabResults(patientUid, resultStatuses, getNewLabsPastDueDate);
        }

        public IEnumerable<VaccineDto> GetPatientImmunizations(Guid id, Guid immunizationType)
        {
            var patientImmunizationsList = _patientDetailsRepository.GetPatientImmunizations(id, immunizationType).ToList();

            foreach (var patientImmunizations in patientImmunizationsList)
            {
                // Here "no visit" is Guid.Empty, not null, and a completed visit with an empty
                // visit type also passes. Refused vaccines are always dropped. Because the Where
                // is deferred, the current user is read when the caller enumerates.
                patientImmunizations.Immunizations = patientImmunizations.Immunizations.Where(vaccineTypeDto => vaccineTypeDto.VaccineRefused == false &&
                    (vaccineTypeDto.VisitId == Guid.Empty || (vaccineTypeDto.VisitIsCompleted == true &&
                    (vaccineTypeDto.VisitTypeId == Guid.Empty || (vaccineTypeDto.VisitTypeId != SystemGuid.VisitType_StrikeOut &&
                    (id == _currentUserContext.CurrentUser.UserId || vaccineTypeDto.VisitTypeId != SystemGuid.VisitType_Private)))))
                );
            }

            return patientImmunizationsList;
        }


        public ReferenceMaterialInfoDto GetReferenceMaterial(ReportRequestDto reportRequestDto)
        {
            var eduForms = _patientRepository.GetAssignedEducationalForms(reportRequestDto.PatientId);

            // Private-visit forms are hidden from anyone but the patient; strike-out visits are
            // not filtered on this path.
            if (reportRequestDto.PatientId != _currentUserContext.CurrentUser.UserId)
            {
                eduForms = eduForms.Where(visitEduForm => visitEduForm.VisitTypeId != SystemGuid.VisitType_Private);
            }

            // The access is audited on every call as a portal disclosure of education material,
            // before the result is built and even if no forms remain.
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty,
                cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.DisclosureMethods.Portal,
                cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.DisclosureTypes.EducationMaterial,
                cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.IsPortals.Yes);

            // Distinct drops repeated form entries before the info object is generated.
            return _patientRepository.GenerateReferenceMaterialInfoDto(reportRequestDto.PatientId, eduForms.Distinct());
        }

        public IEnumerable<PharmacyDto> GetPharmacies(string zip = null, string phoneNumber = null)
        {
			// The repository takes phone number first and zip second, the reverse of this method's
			// parameter order.
			var pharmacies = _listRepository.GetPharmacyListStructured(phoneNumber, zip);

			return pharmacies;
		}

        public IEnumerable<PatientMedicationAllergyGroupDto> GetMedicationAllergies(Guid patientId)
        {
            // GetMedicationAllergies applies the same rule as GetProblems, with a null VisitId
            // always passing.
            var data = _patientRepository.GetMedicationAllergies(patientId);

            return data.Where(x => x.VisitId == null || (x.VisitIsCompleted == true && (x.VisitTypeId != SystemGuid.VisitType_StrikeOut) && (patientId == _currentUserContext.CurrentUser.UserId || x.VisitTypeId != SystemGuid.VisitType_Private))).ToList();
        }

        public IEnumerable<PharmacyDto> GetPatientPharmacies(Guid id)
        {
            // Pharmacies are read from the Result of the patient details lookup; no visibility
            // filter applies.
            var pharmacies = _patientDetailsRepository.GetPatientDetails(id).Result.Pharmacies;

            return pharmacies;
        }

        public PatientPortalChartDocumentListDto GetChartDocumentListByPatientId(Guid patientId)
        {
            return _patientRepository.GetPatientDocumentList(patientId);
        }
    }
}
