namespace AppService.DomainLayer.Messages.RxRefillMessages.Commands
{
    using System;
    using System.Collections.Generic;

    using AppService.Core.Models.Common;
    using AppService.Core.Models.Messages;
    using AppService.DomainLayer.Common.Values;
    using AppService.DomainLayer.Messages.Common.Commands;
    using AppService.DomainLayer.Messages.Common.Values;
    using AppService.DomainLayer.Visits.Commands;
    using AppService.Frameworks.DomainModels.Commands;

    /// <summary>
    /// Base class for rx refill and assign messages commands
    /// when rx refill is generated from mobileMD, pharmacy application or portal message
    /// This command encompasses detailed information about the message structure
    /// </summary>
    public abstract class RxRefillMessageCommand<TMed> : CommandBase
    {
        /// <summary>
        /// Gets or sets Note
        /// </summary>
        public string Note
        {
            // Free-text note sent alongside the message fields.
            get; set;
        }

        /// <summary>
        /// Gets or sets the Message Header
        /// </summary>
        public string Header
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets MessageStatus
        /// </summary>
        public MessageStatus Status
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the assigned users.
        /// </summary>
        public IEnumerable<MessageCommandUser> AssignedUsers
        {
            // The entity rule rejects a null or empty assigned-user list, so this should have at
            // least one entry.
            get; set;
        }

        /// <summary>
        /// Gets or sets LockInstanceId which identifies locking instance (with relationship to the logged in user token)
        /// </summary>
        public Guid? LockInstanceId
        {
            // Nullable: a null value means no lock instance is supplied with the command.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the message urgency.
        /// </summary>
        public UrgencyValue Urgency
        {
            // Required by the entity rules, including a non-empty Id.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the message due date.
        /// </summary>
        public DateTime? DueDate
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the message type.
        /// </summary>
        public MessageTypeValue MessageType
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the message subtype.
        /// </summary>
        public MessageSubTypeValue MessageSubType
        {
            // Optional, but if it is set its Id is checked as a required field.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the patient.
        /// </summary>
        public PatientValue Patient
        {
            // Required by the entity rules, including its Id.
            get; set;
        }

        /// <summary>
        /// Gets or sets the message body
        /// </summary>
        public string Body
        {
            // Required by the entity rules.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the Provider involved in this Message
        /// </summary>
        public ProviderValue Provider
        {
            // Required by the entity rules, including its Id.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the pharmacy.
        /// </summary>
        public PharmacyValue Pharmacy
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the service site.
        /// </summary>
        public ServiceSiteValue ServiceSite
        {
            // Becomes required when Status is Complete or any medication has a VisitMedication.
            get; set;
        }

        /// <summary>
        /// Gets or sets the quantity of refills asked for the requests
        /// only used for portal refill requests
        /// </summary>
        public short RefillQuantity
        {
            // A non-nullable short, so an unset value reads as 0.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether we are only filling exactly what is on the prescription,
        /// no preparation is allowed by the pharmacy.
        /// </summary>
        public bool? DispenseAsWritten
        {
            // Nullable: null is kept separate from an explicit false.
            get; set;
        }

        /// <summary>
        /// Gets or sets the medications.
        /// </summary>
        public IEnumerable<TMed> Medications
        {
            // TMed chooses the medication shape: RxRefillMedicationCommand for create/update,
            // RxRefillMedicationCommandV2 for the V2 update.
            get; set;
        }


        /// <summary>
        /// Gets or sets a value for the Visit.
        /// </summary>
        public VisitCommand Visit
        {
            // Optional; when present its Id must be set.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the CompletionResponseReceiver.
        /// </summary>
        public PersonValue CompletionResponseReceiver
        {
            // Optional; when present its Id must be set.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for EPCS Token when providing EPCS two factor authentication credentials
        /// </summary>
        public EpcsSignatureDto EpcsSignature { get; set; }
    }
}
