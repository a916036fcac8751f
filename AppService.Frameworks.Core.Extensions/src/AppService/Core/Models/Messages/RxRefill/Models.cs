/*
 * Carries refill requests between the service and its callers as plain data.
 * RxRefillMessageDtoBase<T> holds the fields every refill message shares, plus a Medications list
 * whose item type sets the format: RxRefillMessageDto fills it with RefillMedicationDto and
 * RxRefillMessageDtoV2 with RefillMedicationDtoV2. The manual-refill defaults request and result
 * types form a pair, and RxRefillMessageResultDto returns only a message id. None of these types
 * holds logic or shared state.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Visits;

namespace AppService.Core.Models.Messages.RxRefill
{
    public partial class MessageRepositoryBase
    {
    }

    public partial class RefillMedicationDto
    {
        public bool AcceptRefillRequest { get; set; }
        public string Description { get; set; }
        public Guid Id { get; set; }
        public bool IsPatientMedication { get; set; }
        public string MedicationRequested { get; set; }
        public Guid? PatientMedicationId { get; set; }
        public VisitDetailDto.PrescriptionDto Prescription { get; set; }
        public string RequestComment { get; set; }
        public string ResponseComment { get; set; }
        /// <summary>
        /// A short, so the count tops out at 32,767; the V2 item uses int for the same field.
        /// </summary>
        public short TotalExtraRefills { get; set; }
    }

    public partial class RefillMedicationDtoV2
    {
        public bool AcceptRefillRequest { get; set; }
        public ERxMessageDenyReasonDto DenyReason { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable here, unlike the Guid Id of RefillMedicationDto, so a V2 item can arrive with
        /// no id.
        /// </summary>
        public Guid? Id { get; set; }
        public bool IsPatientMedication { get; set; }
        public int ItemIndex { get; set; }
        public bool MarkReadyToePrescribe { get; set; }
        public string MedicationRequested { get; set; }
        public Guid? PatientMedicationId { get; set; }
        public SigwriterResultsDto Prescription { get; set; }
        public string RequestComment { get; set; }
        /// <summary>
        /// Typed as VisitDetailDto.RequestSource, not as the RefillV2RequestSource enum declared in
        /// this namespace.
        /// </summary>
        public VisitDetailDto.RequestSource RequestSource { get; set; }
        public string ResponseComment { get; set; }
        public int TotalExtraRefills { get; set; }
    }

    public partial class RxManualRefillMessageDefaultsRequestDto
    {
        public bool IsCurrentProvider { get; set; }
        public Guid PatientId { get; set; }
        public Guid? PharmacyId { get; set; }
        public Guid? ProviderId { get; set; }
        public Guid? RelPatientMedicationId { get; set; }
    }

    public partial class RxManualRefillMessageDefaultsResultDto
    {
        public Guid? PharmacyId { get; set; }
        public Guid? ProviderId { get; set; }
        public Guid? SendCompletionToUserGuid { get; set; }
        public Guid? ServiceSiteId { get; set; }
        /// <summary>
        /// The only non-nullable Guid in this result, so it always holds a value even when the
        /// nullable ids are null.
        /// </summary>
        public Guid SupervisingProviderId { get; set; }
    }

    public partial class RxRefillMessageDto : RxRefillMessageDtoBase<RefillMedicationDto>
    {
    }

    /// <summary>A refill message: the shared message fields, with the refill's medications of type T.</summary>
    public partial class RxRefillMessageDtoBase<T> : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        public string Body { get; set; }
        public MessageUserDto CompletionResponseReceiver { get; set; }
        public bool? DispenseAsWritten { get; set; }
        public EpcsSignatureDto EpcsSignature { get; set; }
        public string LatestNote { get; set; }
        public Guid? LockInstanceId { get; set; }
        /// <summary>
        /// Each entry is of the type argument T, so one base class serves both medication formats;
        /// the list is null until set.
        /// </summary>
        public List<T> Medications { get; set; }
        public PharmacyDto Pharmacy { get; set; }
        public ProviderDto Provider { get; set; }
        /// <summary>
        /// A short, like TotalExtraRefills on RefillMedicationDto.
        /// </summary>
        public short RefillQuantity { get; set; }
        public ServiceSiteDto ServiceSite { get; set; }
        public UrgencyDto Urgency { get; set; }
        public VisitDetailDto.RefillVisitDto Visit { get; set; }
    }

    public partial class RxRefillMessageDtoV2 : RxRefillMessageDtoBase<RefillMedicationDtoV2>
    {
    }

    public partial class RxRefillMessageResultDto
    {
        public Guid MessageId { get; set; }
    }
}
