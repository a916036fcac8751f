/*
 * Detail model for a pharmacy refill message, built on MessageDetailDtoBase and linking the refill
 * request, visit, pharmacy, provider, service site and signature data.
 */
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Messages.PharmacyRefill.ESigHistory;
using AppService.Core.Models.Messages.PharmacyRefill.PharmacyRefillMessageRequests;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Messages.PharmacyRefill
{
    public partial class PharmacyRefillMessageDto : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        /// <summary>
        /// The refill answer and extra refills are nullable shorts so each can be left unset;
        /// RefillQuantity is a plain short and reads 0 when unset.
        /// </summary>
        public short? AcceptRefillRequest { get; set; }
        public string Body { get; set; }
        public MessageUserDto CompletionResponseReceiver { get; set; }
        public ERxMessageDenyReasonDto DenyReason { get; set; }
        public bool? DispenseAsWritten { get; set; }
        public EpcsSignatureDto EpcsSignature { get; set; }
        public short? ExtraRefills { get; set; }
        public string LatestNote { get; set; }
        public Guid? LockInstanceId { get; set; }
        public Guid? MedicationSigId { get; set; }
        /// <summary>
        /// Hides the base Patient, a MessagePatientDto, with a PatientDto; the two are stored apart
        /// and which is read depends on the reference's static type.
        /// </summary>
        public PatientDto Patient { get; set; }
        public MasterPharmacyDto Pharmacy { get; set; }
        public string PharmacyComments { get; set; }
        public ProviderDto Provider { get; set; }
        public short RefillQuantity { get; set; }
        public PharmacyRefillRequestDto RefillRequest { get; set; }
        public PharmacyRefillVisitDto RefillVisit { get; set; }
        public ServiceSiteDto ServiceSite { get; set; }
        /// <summary>
        /// Urgency is an object here, while the other detail DTOs keep it as a name string plus a
        /// color.
        /// </summary>
        public UrgencyDto Urgency { get; set; }
        public Guid? VisitId { get; set; }
        public Guid? VisitMedicationId { get; set; }
    }
}
