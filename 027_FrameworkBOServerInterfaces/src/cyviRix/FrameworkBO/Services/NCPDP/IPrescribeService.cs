using System;
using System.Collections;
using System.Collections.Generic;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    public enum ePrescribeType
    {
        NewScript
    }

    public interface IPrescribeService
    {
        bool AllowUnselectDefaultQUOM(ObjectContext context, Guid sigQuomUid);
        bool AutoSelectDefaultQUOM(ObjectContext context, Guid sigQuomUid, Guid defaultQuomUid);
        string CalculateSigText(SigwriterResultsDto sigwriterResults);
        string CalculateSigText(SigwriterResultsDto sigwriterResults, ePrescribeType prescribeType);
        SigwriterResultsDto DeserializeVisitPrescriptionDto(string visitPrescription);
        bool EPrescribeStatus(RelVisitMedication x, bool arg2, bool arg3, bool arg4, bool arg5);
        string EPrescribeValidate(RelVisitMedication rvm, bool arg2, Guid currentUserGuid, bool arg4, bool arg5, bool arg6);
        MessageChangeRxData.ChangeRxItem GetChangeRxItem(TransmissionOutbound inbound);
        IEnumerable<PatientProblemDiagnosisDto> GetDefaultPatientProblemDiagnosis(Visit visit, int medId);
        Guid GetDefaultRxWorkflowStatusUid(RelVisitMedication relVisitMedication);
        ListRxWorkflowStatus GetDefaultRxWorkflowStatus(RelVisitMedication relVisitMedication);
        Dictionary<Guid, string> GetDefaultMedicationDiagnosis(Visit visit, bool arg2);
        List<PrescribeServiceObservationValueDto> GetPrescribeServiceObservationValues(ObjectContext context, Guid patientUid, Guid visitUid);
        double GetRefillResponseHoursStale(ObjectContext context);
        MessageRxRefillData.RxRefillItem GetRxRefillItem(TransmissionOutbound outbound);
        string HasFreeFormTextInSig(SIGDetail det);
        bool HasNotReadyToPrescribeItems(Visit visit);
        List<RelVisitMedication> MarkReadyToPrescribe(Visit visit, bool arg2 = false);
        void MarkReadyToPrescribe(IEnumerable<RelVisitMedication> relVisitMedications);
        MessageChangeRxData GetMessageChangeRxData(Message message);
        MessageRxRefillData GetMessageRxRefillData(Message message);
        bool NotesFreeExclusion(ObjectContext context, string notesFreeString);
        bool NotesMoveInclusion(ObjectContext context, string notesMoveString);
        List<Guid> PrintRelVisitMedication(Visit visit);
        bool ReadyToPrescribedItemHasControlledDrug(Visit _visit, Hashtable hash);
        void ReconcileRelSenderDirectAddress_Client(string server);
        string Scrub(string responseComment);
        string SerializeVisitPrescriptionDto(SigwriterResultsDto visitPrescription, bool arg2);
        void SetDefaultMedicationDiagnosis(RelVisitMedication relVisitMedication, string defaultDx);
        Guid StringToGuid(string requestId);
        void SubmitERx(Visit visit, Guid userId, List<RelVisitMedication> rvmResubmitList);
        void SubmitERx(Visit visit, Guid userId, List<RelVisitMedication> submitted, List<RelVisitMedication> rvmResubmitList, bool interactive);
        RelVisitMedication TransmissionErrorRelVisitMedication(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx);
        void TransmissionErrorRetry(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx);
        bool ValidateCancelRx(RelPatientMedication rpm, Guid pharmacyId, Guid providerId, Guid supervisingProviderId, Guid loggedInUserId, Guid serviceSiteId, out List<string> errors);
        List<string> ValidateDuplicateScript(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx);
    }
}
