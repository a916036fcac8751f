/*
 * Declares e-prescribing services around a visit's medications: sig text, the prescription DTO's
 * string form, and marking medications ready to prescribe. It also covers submitting and
 * validating electronic prescriptions and reading their status, and default diagnoses and workflow
 * status. Change and refill data are read from messages and transmissions, and transmission errors
 * are handled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    /// <summary>
    /// Only NewScript is defined, so it is also this enum's default value.
    /// </summary>
    public enum ePrescribeType
    {
        NewScript
    }

    public interface IPrescribeService
    {
        /// <summary>
        /// Both QUOM checks take the sig's QUOM Guid; auto-selection also needs the default QUOM
        /// Guid.
        /// </summary>
        bool AllowUnselectDefaultQUOM(ObjectContext context, Guid sigQuomUid);
        bool AutoSelectDefaultQUOM(ObjectContext context, Guid sigQuomUid, Guid defaultQuomUid);
        string CalculateSigText(SigwriterResultsDto sigwriterResults);
        string CalculateSigText(SigwriterResultsDto sigwriterResults, ePrescribeType prescribeType);
        SigwriterResultsDto DeserializeVisitPrescriptionDto(string visitPrescription);
        bool EPrescribeStatus(RelVisitMedication rvm, bool includeError, bool includeReady, bool includePrinted, bool includeFaxed);
        /// <summary>
        /// Returns its outcome as a string and takes the licensing, provider and quantity-check
        /// flags from the caller.
        /// </summary>
        string EPrescribeValidate(RelVisitMedication rvm, bool refillAccept, Guid currentUserGuid, bool userLicensed, bool providerEnabled, bool checkQuantity);
        /// <summary>
        /// Three overloads read a change item from an outbound transmission, from inbound
        /// transmission data, or from the message's item at an index; the refill item reads follow
        /// the same pattern.
        /// </summary>
        MessageChangeRxData.ChangeRxItem GetChangeRxItem(TransmissionOutbound outbound);
        MessageChangeRxData.ChangeRxItem GetChangeRxItem(TransmissionData inbound);
        MessageChangeRxData.ChangeRxItem GetChangeRxItem(Message message, int index);
        /// <summary>
        /// Defaults come per medication id as DTOs, or for the whole visit as a Guid-to-string
        /// dictionary that includes linked ones when includeLinked is true.
        /// </summary>
        List<PatientProblemDiagnosisDto> GetDefaultPatientProblemDiagnosis(Visit visit, int medId);
        /// <summary>
        /// Uid and object forms of the default workflow status of one visit medication.
        /// </summary>
        Guid GetDefaultRxWorkflowStatusUid(RelVisitMedication relVisitMedication);
        ListRxWorkflowStatus GetDefaultRxWorkflowStatus(RelVisitMedication relVisitMedication);
        Dictionary<Guid, string> GetDefaultMedicationDiagnosis(Visit visit, bool includeLinked);
        List<PrescribeServiceObservationValueDto> GetPrescribeServiceObservationValues(ObjectContext context, Guid patientUid, Guid visitUid);
        double GetRefillResponseHoursStale(ObjectContext context);
        MessageRxRefillData.RxRefillItem GetRxRefillItem(TransmissionOutbound outbound);
        MessageRxRefillData.RxRefillItem GetRxRefillItem(TransmissionData inbound);
        MessageRxRefillData.RxRefillItem GetRxRefillItem(Message message, int index);
        bool HasFreeFormTextInSig(SIGDetail det);
        bool HasNotReadyToPrescribeItems(Visit visit);
        /// <summary>
        /// The visit overload returns a list and defaults interactive to false; the other overload
        /// marks a given set and returns nothing.
        /// </summary>
        List<RelVisitMedication> MarkReadyToPrescribe(Visit visit, bool interactive = false);
        int ReadyToPrescribeCount(Visit visit);
        void MarkReadyToPrescribe(IEnumerable<RelVisitMedication> relVisitMedications);
        /// <summary>Undoes MarkReadyToPrescribe of the medications it returned (the user cancelled).</summary>
        void CancelMarkReadyToPrescribe(IEnumerable<RelVisitMedication> relVisitMedications);
        MessageChangeRxData GetMessageChangeRxData(Message message);
        MessageRxRefillData GetMessageRxRefillData(Message message);
        bool NotesFreeExclusion(ObjectContext context, string notesFreeString);
        bool NotesMoveInclusion(ObjectContext context, string notesMoveString);
        List<Guid> PrintRelVisitMedication(Visit visit);
        bool ReadyToPrescribedItemHasControlledDrug(Visit _visit, Hashtable hash);
        void ReconcileRelSenderDirectAddress_Client(PRMServerContext server);
        string Scrub(object value);
        /// <summary>
        /// This method and DeserializeVisitPrescriptionDto convert between the DTO and a string;
        /// output is indented only when indent is true, and it is false by default.
        /// </summary>
        string SerializeVisitPrescriptionDto(SigwriterResultsDto visitPrescription, bool indent = false);
        void SetDefaultMedicationDiagnosis(RelVisitMedication relVisitMedication, string defaultDx);
        Guid StringToGuid(string requestId);
        /// <summary>
        /// This overload leaves the resubmit list null by default; the next one adds the submitted
        /// list and an interactive flag.
        /// </summary>
        void SubmitERx(Visit visit, Guid userId, List<RelVisitMedication> rvmResubmitList = null);
        void SubmitERx(Visit visit, Guid userId, List<RelVisitMedication> submitted, List<RelVisitMedication> rvmResubmitList, bool interactive);
        /// <summary>As the other; faxSequentialNumber numbers faxed prescriptions, which this electronic submission does not send.</summary>
        void SubmitERx(Visit visit, Guid userId, int faxSequentialNumber, List<RelVisitMedication> submitted, List<RelVisitMedication> rvmResubmitList, bool interactive);
        /// <summary>The warning (and its detail and any error) to show when another patient is picked for a refill or change request than the message's.</summary>
        (string warning, string warningDetail, string errorMsg) PatientChangeWarning(Message message, Guid selectedPatientId);
        /// <summary>
        /// Transmission error calls take the outbound transmission and its error message data, and
        /// find the visit medication, retry, or list duplicate-script errors.
        /// </summary>
        RelVisitMedication TransmissionErrorRelVisitMedication(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx);
        void TransmissionErrorRetry(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx);
        /// <summary>
        /// Returns a bool and fills the error list through out, so callers get both a verdict and
        /// the reasons.
        /// </summary>
        bool ValidateCancelRx(RelPatientMedication rpm, Guid pharmacyId, Guid providerId, Guid supervisingProviderId, Guid loggedInUserId, Guid serviceSiteId, out List<string> errors);
        List<string> ValidateDuplicateScript(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx);
    }
}
