/*
 * Declares patient-scoped CommonWell operations: lookup lists, consent reading and updating,
 * person creation, linking and unlinking, network-link upgrade and downgrade, and document
 * listing, viewing and action saving. Most operations take the patient's Guid. The six person and
 * link operations return the complete patient-info DTO nested in CommonWellRepository.
 */
using System.Collections.Generic;
using AppService.Core.Models.IntegrationPartners;

namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    public interface ICommonWellRepository
    {
        List<string> GetDocumentStatusList();

        List<List<string>> GetStrongIdTypesList();

        string GetErrorIfNoOid();

        bool GetConsent(System.Guid patientUid);

        bool UpdatePatientConsent(System.Guid patientUid, bool consent);

        CommonWellRepository.CommonWellCompletePatientInfoDto InitializePatient(System.Guid patientUid);

        CommonWellRepository.CommonWellCompletePatientInfoDto NewPerson(PatientResponse currentPatient, System.Guid patientUid);

        CommonWellRepository.CommonWellCompletePatientInfoDto UpgradeNetworkLink(CommonWellRepository.CommonWellNetworkLinkDto networkDto, System.Guid patientUid);

        CommonWellRepository.CommonWellCompletePatientInfoDto DowngradeNetworkLink(CommonWellRepository.CommonWellNetworkLinkDto networkDto, System.Guid patientUid);

        CommonWellRepository.CommonWellCompletePatientInfoDto LinkPerson(CommonWellRepository.CommonWellCompletePatientInfoDto inputDto, System.Guid patientUid);

        CommonWellRepository.CommonWellCompletePatientInfoDto UnlinkPerson(CommonWellRepository.CommonWellCompletePatientInfoDto inputDto, System.Guid patientUid);

        /// <summary>
        /// pullFromDatabase is optional and false by default, so callers that omit it keep that
        /// behaviour unless they pass true.
        /// </summary>
        CommonWellRepository.CommonWellRetrievedDocumentListDto GetDocumentList(PatientResponse currentPatient, System.Guid patientUid, bool pullFromDatabase = false);

        ViewDocumentDto GetDocument(DocumentInfo docInfo, System.Guid patientUid);

        List<DocumentInfo> SaveDocumentActions(List<DocumentInfo> updatedDocumentActions, System.Guid patientUid);
    }
}
