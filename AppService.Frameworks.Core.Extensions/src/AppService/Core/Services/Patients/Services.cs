/*
 * Declares the patient-facing chart services: CCD and CDA retrieval, download logging and
 * transfer, plus patient lookups. The lookups cover visits, problems, procedures, refills,
 * immunizations, pharmacies, allergies and chart documents. IPatientChartUtilities and
 * IPatientService are partial; their other members sit in the BusinessObjectMembers and Ccd
 * declarations of this namespace.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Patients
{
    public partial interface IPatientChartUtilities
    {
        void SendContinuityOfCareDocumentEmail(string email, string toName, string documentType, string subjectStr, string bodyStr, string result);
    }

    public interface IPatientCompleteChartService
    {
        /// <summary>
        /// The date range and CDA section default to null in both GetCcdHtml and GetCdaXml, so
        /// callers can pass just the patient Guid.
        /// </summary>
        CommandResult<ReportResultDto> GetCcdHtml(Guid patientId, DateTime? startDate = null, DateTime? endDate = null, Guid? cdaSectionUid = null);
        CommandResult LogCcdDownload(ReportRequestDto reportRequestDto);
        CommandResult<ReportResultDto> GetCdaXml(Guid patientId, DateTime? startDate = null, DateTime? endDate = null, Guid? cdaSectionUid = null);
        CommandResult<ReportResultDto> TransferCcd(TransferReportDto transferReportDto, Guid? cdaSectionUid = null);
        TransferCcdConfigurationDto GetTransferCcdConfig(Guid patientId);
    }

    public partial interface IPatientService
    {
        IEnumerable<PatientClinicalSummaryDto> GetVisitSummaries(Guid patientId);
        /// <summary>
        /// filterInactive defaults to false when omitted.
        /// </summary>
        IEnumerable<PatientProblemDiagnosisDto> GetProblems(Guid id, bool filterInactive = false);
        IEnumerable<PatientProcedureDiagnosisDto> GetProcedures(Guid id);
        /// <summary>
        /// expiring defaults to false when omitted.
        /// </summary>
        PatientRxRefillDto GetPatientRxRefills(Guid id, bool expiring = false);
        IEnumerable<VaccineDto> GetPatientImmunizations(Guid id, Guid immunizationType);
        ReferenceMaterialInfoDto GetReferenceMaterial(ReportRequestDto reportRequestDto);
        /// <summary>
        /// zip and phoneNumber both default to null, so the call can be made without either.
        /// </summary>
        IEnumerable<PharmacyDto> GetPharmacies(string zip = null, string phoneNumber = null);
        IEnumerable<PatientMedicationAllergyGroupDto> GetMedicationAllergies(Guid patientId);
        IEnumerable<PharmacyDto> GetPatientPharmacies(Guid id);
        PatientPortalChartDocumentListDto GetChartDocumentListByPatientId(Guid patientId);
    }
}
