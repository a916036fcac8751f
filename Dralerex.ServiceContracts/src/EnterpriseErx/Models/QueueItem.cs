using System;

using Dralerex.ServiceContracts.EnterpriseErx.Attributes;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    using Attributes = System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A prescription or transaction in the active queue. A null DateDeleted marks the item as
    /// still active. The medication rules depend on QueueItemType: NewRx needs a base medication,
    /// while the change, renewal, no-change and verify types need an adjustment medication.
    /// </summary>
    public class QueueItem
    {
        /// <summary>
        /// Platform identifier of the queue item. It is 0 when unset.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// Unique session identifier.
        /// </summary>
        public long SessionID { get; set; }

        /// <summary>
        /// External identifier for a queue item.  Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(50)]
        public string ExternalID { get; set; }

        /// <summary>
        /// ID of the medication associated with the queued item.  Corresponds to the 'ID' property of the medication model.  BaslanleRiationId or BaslanleRiationExternalID must be populated for NewRx queue items
        /// </summary>
        public long? BaslanleRiationID { get; set; }

        /// <summary>
        /// External Identifier of the medication associated with the queued item.  Corresponds to the 'ExternalID' property of the medication model.  BaslanleRiationId or BaslanleRiationExternalID must be populated for NewRx queue items. Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(50)]
        public string BaslanleRiationExternalID { get; set; }

        /// <summary>
        /// ID of the adjusted medication associated with the queued item.  Corresponds to the 'ID' property of the adjusted medication model.  AdjustmentMedicationID or AdjustmentMedicationExternalID must be populated for queue items that are RxChangeRequests, RxRenewalRequests, NoChangeRequests, or RxVerifys
        /// </summary>
        public long? AdjustmentMedicationID { get; set; }

        /// <summary>
        /// External ID of the adjusted medication associated with the queued item.  Corresponds to the 'ExternalID' property of the adjusted medication model.  AdjustmentMedicationID or AdjustmentMedicationExternalID must be populated for queue items that are RxChangeRequests, RxRenewalRequests, NoChangeRequests, or RxVerifys.  Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(50)]
        public string AdjustmentMedicationExternalID { get; set; }

        /// <summary>
        /// Active Queue Item Type, accepted values: NewRx = 1, RxFill = 2, RxChangeRequest = 3, RxRenewalRequest = 4, ComposedMedication = 5, NoChange = 6, RxVerify = 7
        /// </summary>
        [ValidEnum]
        public QueueItemType? QueueItemType { get; set; }

        /// <summary>
        /// Send method
        /// </summary>
        [ValidEnum]
        public MedicationSendMethod? SendMethod { get; set; }

        /// <summary>
        ///  Unique identifier for the customer owned pharmacy, corresponds to 'ID' property in the customer owned pharmacy model.  Either CustomPharmacyID or PharmacyNcpdpId must be populated if associated with a pharmacy.
        /// </summary>
        public long? CustomPharmacyID { get; set; }

        /// <summary>
        /// NCPDP ID of the pharmacy associated with the prescription. A value of 7 or less characters is required. Either this property or the CustomPharmacyID property must be populated if the medication is associated with a pharmacy.
        /// </summary>
        [Attributes.MaxLength(7)]
        public string PharmacyNcpdpID { get; set; }

        /// <summary>
        /// Name of the pharmacy associated with the prescription. Either this property or the CustomPharmacyID property must be populated if the medication is associated with a pharmacy.
        /// </summary>
        public string PharmacyName { get; set; }

        /// <summary>
        /// The ID returned from the RXHistory API representing a request for current eligibility and benefits/coverage information for a patient.
        /// </summary>
        public long? EligibilityID { get; set; }

        /// <summary>
        ///  DateTime queue item was dropped from active queue, if date is null queue item is currently active
        /// </summary>
        public DateTimeOffset? DateDeleted { get; set; }

        /// <summary>
        ///  DateTime queue item was sent (fax or erx transaction committed)
        /// </summary>
        public DateTimeOffset? DateSent { get; set; }

        /// <summary>
        ///  Number of refills authorized for the prescription.  This field is used instead of the .RefillQuantity and .RefillValue legacy properties.
        /// </summary>
        public byte? NumberOfRefills { get; set; }

        /// <summary>
        /// If populated this property will override the DeaClassCode property of the Medication object.
        /// </summary>
        [ValidEnum]
        public DeaClassCode? StateDeaClassCode { get; set; }

        /// <summary>
        /// ICD-10 Diagnosis Code. This must be a valid ICD-10 code and cannot exceed 8 characters.
        /// </summary>
        [Attributes.MaxLength(8)]
        public string PrimaryICD10 { get; set; }

        /// <summary>
        /// Secondary ICD-10 Diagnosis Code. This must be a valid ICD-10 code and cannot exceed 8 characters.
        /// </summary>
        [Attributes.MaxLength(8)]
        public string SecondaryICD10 { get; set; }

        /// <summary>
        /// Description for the ICD-10 code in the PrimaryICD10 property.
        /// </summary>
        public string PrimaryICD10Description { get; set; }

        /// <summary>
        /// Description for the ICD-10 code in the SecondaryICD10 property.
        /// </summary>
        public string SecondaryICD10Description { get; set; }

        /// <summary>
        /// The prior authorization code provided by the payer as described by https://www.nuspl.com/data_dict/summary/nm109.htm.  Any values exceeding 35 characters in length will be rejected.
        /// </summary>
        [Attributes.MaxLength(35)]
        public string PriorAuthorization { get; set; }

        /// <summary>
        /// The failure code received from the pharmacy if the prescription transmission failed.
        /// </summary>
        [Attributes.MinLength(3)]
        [Attributes.MaxLength(3)]
        public string MessageFailureCode { get; set; }

        /// <summary>
        /// The failure description associated with the failure code received from the pharmacy if the prescription transmission failed.
        /// </summary>
        [Attributes.MaxLength(500)]
        public string MessageFailureDescription { get; set; }

        /// <summary>
        /// The date returned if the prescription transmission fails.
        /// </summary>
        public DateTimeOffset? MessageFailureDateReceived { get; set; }

        /// <summary>
        /// This will be the reference number generated in an RX Fill Status response. This property is needed for Cancel RX.
        /// </summary>
        [Attributes.MaxLength(35)]
        public string RxReferenceNumber { get; set; }
        
        /// <summary>
        /// ID of the erx message.
        /// </summary>
        public int? ErxMessageID { get; set; }

        /// <summary>
        /// Routing Message ID of the inbound erx transaction.  This identifier differs from ErxMessageID, which identifies the original transaction for which the inbound transaction is reporting.
        /// </summary>
        public long? InboundRoutingMessageID { get; set; }

        /// <summary>
        /// Routing Message ID of the outbound erx transaction.  This identifier differs from ErxMessageID, which identifies the original transaction for which the outbound transaction is associated. This property will be null is no outbound transaction is tied to the underlying queue item
        /// </summary>
        public long? OutboundRoutingMessageID { get; set; }

        /// <summary>
        /// Date the queue item was added to the ExternalPrescriber processing queue
        /// </summary>
        public DateTimeOffset DateAddedToQueue { get; set; }

        /// <summary>
        /// Message Success Status of the queue item
        /// </summary>
        [ValidEnum]
        public MessageSuccessStatus? MessageSuccessStatus { get; set; }

        /// <summary>
        /// Routing Message ID of the outbound CancelRx transaction
        /// </summary>
        public long? CancelRxRequestRoutingMessageID { get; set; }

        /// <summary>
        /// NADEA number (9 digits: 2 alpha, 7 digit numeric with leading zeros)
        /// </summary>
        [Attributes.MaxLength(9)]
        public string NADEAN { get; set; }

        /// <summary>
        /// Date the prescription is to take effect
        /// </summary>
        [DateOnly]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Additional properties for the queue item.
        /// </summary>
        public AdditionalProperties AdditionalProperties { get; set; }

        /// <summary>
        /// The fill indicator is used by patients to define what fill status of the medication they would like to see.
        /// </summary>
        [ValidEnum]
        public FillIndicator RxFillIndicator { get; set; }
    }
}
