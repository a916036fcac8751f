/*
 * Prescription workflow calls, most of which take and return DTOs without an ObjectContext.
 * LoadPrescribe builds a prescription queue from a send source, with optional visit, medication
 * and message inputs. Prescribe and GetEpcsGoldSignSigningForm both take
 * SendPrescriptionsRequestDto.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FNC;
using AppService.Core.Models.RxWorkflow;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IFncService
    {
        /// <summary>
        /// All three optional arguments default to null, so a caller may pass just the SendRxFrom
        /// value.
        /// </summary>
        CommandResult<IEnumerable<PrescriptionQueueDto>> LoadPrescribe(SendRxFrom sendRxFrom, Guid? visitId = null, IList<Guid> relVistMedicationList = null, IList<PrescribeMessageDto> messageList = null);
        CommandResult ProcessDenies(ProcessDeniesRequestDto processDeniesRequest);
        CommandResult<SendPrescriptionsResultDto> Prescribe(SendPrescriptionsRequestDto request);
        CommandResult<SignEpcsGoldResultDto> GetEpcsGoldSignSigningForm(SendPrescriptionsRequestDto request);
        void UpdateEpcsGoldStatus(UpdateEpcsGoldStatusRequestDto requestDto);
        CommandResult<ValidateRxNotificationPhoneNumberResultDto> ValidateSmsPhoneNumber(ValidateRxNotificationPhoneNumberDto request);
        bool IsOptimizeRxCoupon(VisitEduForm vef);
        /// <summary>
        /// The only member here that takes an ObjectContext; besides its CommandResult, it reports
        /// through the out parameter whether a consent is required.
        /// </summary>
        CommandResult CheckGenerateAndAttachMedicationConsentForm(ObjectContext objectcontext, List<Visit> visitList, List<RelVisitMedication> medList, out bool consentRequired);
        /// <summary>
        /// cloneDx and cloneProblems default to false, so a two-argument call passes false for
        /// both.
        /// </summary>
        void ClonlanleRiationSIGObject(MedicationSIG oSource, MedicationSIG oTarget, bool cloneDx = false, bool cloneProblems = false);
        void SetOverallStartStopDates(MedicationSIG medicationSIG);
    }
}
