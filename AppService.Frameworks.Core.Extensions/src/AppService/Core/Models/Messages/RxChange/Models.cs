/*
 * Models for prescription change requests: a message holding a list of change items, each with
 * requested medications, authorizations, validation errors and warnings, plus comparison rows,
 * reason codes, refill details and results for discontinuing or cancelling medications. Change
 * items are addressed by integer index, both their own ChangeRxItemIndex and the
 * MessageSelectedIndex of the compare parameters. The types carry data only; none of them computes
 * ValidationErrorFound, RxWorkflowProcessed or the other flags they hold.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Messages.RxChange
{
    public partial class ChangeRxItemDto
    {
        /// <summary>
        /// AcceptChangeRequest and its index are nullable ints, so either can stay unset as null,
        /// unlike ChangeRxItemIndex, which always holds a number.
        /// </summary>
        public int? AcceptChangeRequest { get; set; }
        public int? AcceptChangeRequestIndex { get; set; }
        public bool CanAccept { get; set; }
        public int ChangeRxItemIndex { get; set; }
        public string ConnectiveRxTransactionID { get; set; }
        public bool DAW { get; set; }
        public bool IsInitialized { get; set; }
        public bool IsUiPanelCollapsed { get; set; }
        public string ManualMedicationRequested { get; set; }
        /// <summary>
        /// Requested medications come as an array of the business-object RxMedication type, while
        /// ManualMedicationRequested holds free text.
        /// </summary>
        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication[] MedicationRequested { get; set; }
        public string ManualRequestComment { get; set; }
        public Guid MedicationSIGUid { get; set; }
        public string PMBCMessageID { get; set; }
        public string PharmacyFullTextSig { get; set; }
        public string PharmacyRequestNote { get; set; }
        public string PharmacyRequestType { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string RFSMessageID { get; set; }
        /// <summary>
        /// Nullable short, unlike RefillQuantity on PharmacyRefillMessageDto, which is
        /// non-nullable.
        /// </summary>
        public short? RefillQuantity { get; set; }
        public Guid RelPatientMedicationUid { get; set; }
        public string ResponseComment { get; set; }
        public List<RxAuthorizationDto> RxAuthorizations { get; set; }
        public bool RxWorkflowProcessed { get; set; }
        public DateTime? SpecialtySureScriptsDownloadDateTime { get; set; }
        /// <summary>
        /// ValidationErrors and Warnings are separate string lists; nothing in this type ties them
        /// to ValidationErrorFound on RxChangeMessageDTO.
        /// </summary>
        public List<string> ValidationErrors { get; set; }
        public SigwriterResultsDto VisitPrescription { get; set; }
        public List<string> Warnings { get; set; }
        public Guid eRxMessageDenyReasonUid { get; set; }
        public int? medid { get; set; }
        public int? rmid { get; set; }
    }

    public partial class MessagePatientChangedEventArgs
    {
        public Guid PersonUid { get; set; }
    }

    public partial class OnPatientRxAllergyListResultDto
    {
        public bool IsRxOnPatientAllergyList { get; set; }
    }

    public partial class ResponseReasonCodeDto
    {
        public string ResponseReasonCode { get; set; }
        public string ResponseReasonCodeLongDescription { get; set; }
        public string ResponseReasonCodeShortDescription { get; set; }
    }

    public partial class RxAuthorizationDto
    {
        /// <summary>
        /// Data type and value are both strings, so a typed value has to be parsed by whoever reads
        /// it.
        /// </summary>
        public string DataType { get; set; }
        public string DataValue { get; set; }
        public string MessageRequestSubCode { get; set; }
        public string MessageRequestSubCodeDescription { get; set; }
        public string MessageRequestSubCodeName { get; set; }
        public string ResponseReasonCode { get; set; }
        /// <summary>
        /// A single ResponseReasonCode string sits beside a list of full code entries, each with
        /// short and long descriptions.
        /// </summary>
        public List<ResponseReasonCodeDto> ResponseReasonCodes { get; set; }
    }

    public partial class RxChangeCanAcceptVisitPrescriptionRequestDto
    {
    }

    public partial class RxChangeCompareMessageDto
    {
        public string Caption { get; set; }
        public bool Highlight { get; set; }
        /// <summary>
        /// Compare rows pair a caption and section with a string array, so one row can show several
        /// values; Number is optional.
        /// </summary>
        public int? Number { get; set; }
        public string Section { get; set; }
        public string[] Value { get; set; }
    }

    public partial class RxChangeCompareParametersDto
    {
        /// <summary>
        /// The index is a plain int, so negative or out-of-range values are not excluded by the
        /// type.
        /// </summary>
        public int MessageSelectedIndex { get; set; }
        public Guid RelPatientMedicationId { get; set; }
    }

    public partial class RxChangeDenyReasonCodeFilterDto
    {
    }

    public partial class RxChangeMessageCalcFullTextSigRequestDto
    {
    }

    public partial class RxChangeMessageDTO
    {
        /// <summary>
        /// Carries the change items and a set of ids; ProviderUid and currentUserUid are nullable,
        /// while the supervising-provider and completion-recipient ids are plain Guids that always
        /// hold a value.
        /// </summary>
        public List<ChangeRxItemDto> ChangeRxItems { get; set; }
        public bool FowardNoteApprovalToSupervisor { get; set; }
        public bool IsRequestOriginallyUnmatched { get; set; }
        public Guid MessageTypeUid { get; set; }
        public Guid MessageUid { get; set; }
        public RxChangeMessagePersonDto Person { get; set; }
        public Guid PersonUid { get; set; }
        public Guid PharmacyUid { get; set; }
        public Guid? ProviderUid { get; set; }
        public Guid RequestSupervisingProviderUid { get; set; }
        public Guid SendCompletionToUserGuid { get; set; }
        public Guid ServiceSiteUid { get; set; }
        public Guid SupervisingProviderUid { get; set; }
        public bool ValidationErrorFound { get; set; }
        public Guid? currentUserUid { get; set; }
        public bool isMessageComplete { get; set; }
    }

    public partial class RxChangeMessageGetFormularyDisplayRequestDto
    {
    }

    public partial class RxChangeMessageNddDrugScreeningRequestDto
    {
    }

    public partial class RxChangeMessagePersonDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public PatienteRxElgibilityDto PatienteRxEligibility { get; set; }
    }

    public partial class RxChangeMessageRefillRequestDto
    {
        /// <summary>
        /// Provider, recipient and visit ids are all optional, while IsCurrentProvider is a plain
        /// flag.
        /// </summary>
        public bool IsCurrentProvider { get; set; }
        public List<global::AppService.Core.Models.Medication.RxRefillDetailDto> RefillDetails { get; set; }
        public Guid? ProviderId { get; set; }
        public Guid? RecipientId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class RxChangeOnPatientChangeDto
    {
    }

    public partial class RxChangeStateDto
    {
    }

    public partial class RxChanglanleRiationDto
    {
        /// <summary>
        /// Medication identity in several forms at once: names, NDC, RXNORM code and an optional
        /// FdbMedId, plus patient, original visit and patient-medication links.
        /// </summary>
        public string Description { get; set; }
        public string DosageUnit { get; set; }
        public string DrugName { get; set; }
        public int? FdbMedId { get; set; }
        public string FullName { get; set; }
        public string NDC { get; set; }
        public string Name { get; set; }
        public Guid OriginalVisitUid { get; set; }
        public Guid PatientUid { get; set; }
        public string Quantity { get; set; }
        public string RXNORMCode { get; set; }
        public Guid RelPatientMedicationUid { get; set; }
        /// <summary>
        /// Only the visit-medication link is optional; the patient, original visit and
        /// patient-medication ids are required Guids.
        /// </summary>
        public Guid? RelVisitMedicationUid { get; set; }
    }

    public partial class RxHistoryDiscontinueCancelItemDto
    {
        /// <summary>
        /// Whether cancelling is possible and whether it starts selected are separate flags, not
        /// derived from one another.
        /// </summary>
        public bool CanCancelMedication { get; set; }
        public bool CancelMedicationIsSelectedByDefault { get; set; }
        public string DrugName { get; set; }
        public PharmacyDto Pharmacy { get; set; }
        public Guid RelPatientMedicationId { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public DateTime StartDate { get; set; }
        public Guid? SupervisingProviderId { get; set; }
    }

    public partial class RxHistoryDiscontinueCancelResultDto
    {
        public Guid BillingProviderId { get; set; }
        public Guid? CurrentUserId { get; set; }
        /// <summary>
        /// Medications to discontinue or cancel, with a provider list held in Provders;
        /// BillingProviderId is required while the rendering provider and current user ids may be
        /// null.
        /// </summary>
        public List<RxHistoryDiscontinueCancelItemDto> Medications { get; set; }
        public List<ProviderDto> Provders { get; set; }
        public Guid? RenderingProviderId { get; set; }
    }
}
