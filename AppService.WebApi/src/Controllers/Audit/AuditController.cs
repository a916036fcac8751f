/*
 * Records patient-portal disclosure audit entries. Each POST action under
 * api/patient/v1/audit-patient-access maps its last route segment to one DisclosureTypes value and
 * hands it to IAuditPatientRepository.AuditPatientAccess, together with the patient id from the
 * request body. Every action passes the same other arguments: Guid.Empty,
 * DisclosureMethods.Portal, IsPortals.Yes and an empty string. The actions therefore differ only
 * in the disclosure type. The controller holds no state besides the injected repository, and no
 * action reads anything back; each returns CommandResult.Success once the repository call returns.
 */
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.PatientPortal;
using AppService.WebApi.Controllers.PatientControllers;
using AppService.WebApi.Controllers;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi;
using AppService.Frameworks.Validation;
using System;
using System.Net.Http;
using System.Web.Http;
using static cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase;

namespace AppService.WebApi.Controllers.Audit
{
    /// <summary>
    /// All ten actions follow one pattern. To audit another portal section, add a route with its
    /// own DisclosureTypes value and keep the other arguments as they are, because the repository
    /// receives nothing else that tells the calls apart.
    /// </summary>
    public class AuditController : PatientPortalControllerBase
    {
        /// <summary>
        /// Set once by the constructor and used by every action.
        /// </summary>
        private readonly IAuditPatientRepository _auditPatientRepository;

        public AuditController(IAuditPatientRepository auditPatientRepository)
        {
            _auditPatientRepository = auditPatientRepository;
        }


        /// <summary>
        /// The {patientId:guid} constraint only lets the route match when the segment parses as a
        /// GUID. The action has no patientId parameter, so the audited id is
        /// reportRequestDto.PatientId from the body, not the route value.
        /// </summary>
        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/immunizations")]
        [HttpPost]
        public CommandResult ImmunizationAudit(ReportRequestDto reportRequestDto)
        {
            // Passed through unchanged as the repository's last argument; nothing in this
            // controller fills it in.
            var dateTimeInPhoenix = string.Empty;
            // There is no try/catch here, so an exception from the repository leaves the action
            // before it reaches the success result.
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.Immunizations, IsPortals.Yes, dateTimeInPhoenix);

            // Success is returned whenever the repository call completes; the result carries no
            // value from the audit write.
            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/clinical-summary")]
        [HttpPost]
        public CommandResult ClinicalSummaryAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.ClinicalSummary, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/demographics")]
        [HttpPost]
        public CommandResult DemographicsAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.Demographics, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/lab-results")]
        [HttpPost]
        public CommandResult LabResultAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.LabResult, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/medical-history")]
        [HttpPost]
        public CommandResult MedicalHistoryAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.MedicalHistory, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/medications")]
        [HttpPost]
        public CommandResult MedicationsAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.Medication, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/medication-allergies")]
        [HttpPost]
        public CommandResult MedicationAllergiesAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.MedicationAllergies, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/procedures")]
        [HttpPost]
        public CommandResult ProceduresAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.Procedures, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/educational-material")]
        [HttpPost]
        public CommandResult EducationalMaterialAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.EducationMaterial, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }

        /// <summary>
        /// Uses DisclosureTypes.CompleteChart. As in the other actions, the audited patient comes
        /// from the body, not the route segment.
        /// </summary>
        [Route("api/patient/v1/audit-patient-access/{patientId:guid}/complete-chart")]
        [HttpPost]
        public CommandResult CompleteChartAudit(ReportRequestDto reportRequestDto)
        {
            var dateTimeInPhoenix = string.Empty;
            _auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, DisclosureMethods.Portal, DisclosureTypes.CompleteChart, IsPortals.Yes, dateTimeInPhoenix);


            return CommandResult.Success();
        }
    }
}
