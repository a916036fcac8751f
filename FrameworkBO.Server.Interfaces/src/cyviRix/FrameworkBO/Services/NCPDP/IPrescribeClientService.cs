/*
 * Declares prescription workflows driven by change and refill request messages: building the
 * requested medications into a visit and sending change, refill and cancel transmissions. It also
 * covers starting and completing a change to a history-only patient medication, and collecting
 * visit medications for an Rx workflow or removing one. Most calls carry the user and the patient
 * or person Guids. The building and collecting calls also take the client id, consent parameters
 * and the server context. The history-only pair returns command results wrapping response DTOs.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    public interface IPrescribeClientService
    {
        /// <summary>
        /// Pairs with StartChangePrescriptionFromHistoryOnly, but takes a change visit id, the sig
        /// writer results and a direct client utility, none of which the start call receives.
        /// </summary>
        CommandResult<ChangePrescriptionFromHistoryOnlyResponseDto> ChangePrescriptionFromHistoryOnly(ObjectContext objectContext, Guid patientId, Guid changeRxVisitId, Guid relPatientMedicationId, Guid userId, SigwriterResultsDto sigWriterResults, ConsentParameters consentParameters, PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointDirectClientUtil);
        Visit CreateChangeRxMedications(Message_Electronic_Rx_Change_Request message, MessageChangeRxData.ChangeRxItem changeRxItem, Visit visit, Guid personUid, Guid userId, PRMServerContext prmServerContext, string clientId, ConsentParameters consentParameters);
        /// <summary>
        /// Of the two overloads, this one takes the whole refill message with the patient and user,
        /// and the other takes one refill item plus a Visit; both return a Visit.
        /// </summary>
        Visit CreateRxRefillMedications(Message_Rx_Refill_Request message, Guid patientGuid, Guid currentUserGuid, PRMServerContext prmServerContext, string clientId, ConsentParameters consentParameters);
        Visit CreateRxRefillMedications(Message_Rx_Refill_Request message, MessageRxRefillData.RxRefillItem rxRefillItem, Visit visit, Guid personUid, Guid userId, PRMServerContext prmServerContext, string clientId, ConsentParameters consentParameters);
        /// <summary>
        /// Fills the master pharmacy and pharmacy clearinghouse Guids through ref parameters, so
        /// the caller's values go in and may come back changed.
        /// </summary>
        void GetPharmacyBasedIds(Guid pharmacyUid, ref Guid masterPharmacyUid, ref Guid pharmacyClearinghouseUid, ObjectContext objectContext);
        /// <summary>
        /// Besides the list, it hands back through out the old and new RelVisitMedication Guid of
        /// each mapping.
        /// </summary>
        List<RelVisitMedication> GetRxWorkflowVisitMedications(ObjectContext objectContext, List<Guid> rvmUidList, string clientId, Guid currentUserUid, string currentUsername, ConsentParameters consentParameters, PRMServerContext prmServerContext, out List<(Guid oldRelVisitMedicationUid, Guid newRelVisitMedicationUid)> rvmUidMappings);
        void InitializeRxRefill(Message_Rx_Refill_Request messageRefillRequest, Guid personUid, bool withReceivedPrescription);
        void RemoveRxWorkflow(RelVisitMedication relVisitMedication, string currentUserName, Guid currentUserId);
        /// <summary>
        /// Cancels by patient medication with pharmacy, provider, supervising provider, user and
        /// service site Guids; IPrescribeService.ValidateCancelRx takes the same set, with the
        /// logged-in user as its user.
        /// </summary>
        void SendCancelRx(RelPatientMedication rpm, Guid pharmacyId, Guid providerId, Guid supervisingProviderId, Guid userId, Guid serviceSiteId);
        void SendChangeRx(Message_Electronic_Rx_Change_Request message, MessageChangeRxData.ChangeRxItem changeRxItem, int medIndex, bool fromPrescribeMessageQueue, Guid personUid, Guid userId);
        void SendRxRefill(Message_Rx_Refill_Request message, Guid patientGuid, Guid currentUserGuid);
        SigwriterResultsDto SelectRequestedRxRefill(ObjectContext objectContext, MessageRxRefillData.RxRefillItem rxRefillItem, int requestIndex, Guid patientUid);
        void SendRxRefill(Message_Rx_Refill_Request message, MessageRxRefillData.RxRefillItem rxRefillItem, int medIndex, bool fromPrescribeMessageQueue, Guid personUid, Guid userId);
        CommandResult<StartChangeFromHistoryOnlyResponseDto> StartChangePrescriptionFromHistoryOnly(ObjectContext objectContext, Guid patientId, Guid visitId, Guid relPatientMedicationId, Guid userId, ConsentParameters consentParameters);
    }
}
