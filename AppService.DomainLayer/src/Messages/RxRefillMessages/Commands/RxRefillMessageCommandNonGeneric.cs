/*
 * Holds the fields of a refill message command as settable properties on an abstract base, pairing
 * general message data such as header, body, status and assigned users with refill data such as
 * pharmacy, medications, quantity and visit.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Visits.Commands;
using AppService.Frameworks.DomainModels.Commands;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Commands
{
    /// <summary>
    /// Declares no behavior beyond CommandBase, so derived command types supply any handling.
    /// </summary>
    public abstract class RxRefillMessageCommand : CommandBase
    {
        public string Note { get; set; }
        public string Header { get; set; }
        public MessageStatus Status { get; set; }
        public IEnumerable<MessageCommandUser> AssignedUsers { get; set; }
        /// <summary>
        /// Nullable, so a command can carry no lock instance id.
        /// </summary>
        public Guid? LockInstanceId { get; set; }
        public PatientValue Patient { get; set; }
        public string Body { get; set; }
        public UrgencyValue Urgency { get; set; }
        public DateTime? DueDate { get; set; }
        public MessageTypeValue MessageType { get; set; }
        public MessageSubTypeValue MessageSubType { get; set; }
        
        public PharmacyValue Pharmacy { get; set; }
        public ServiceSiteValue ServiceSite { get; set; }
        public ProviderValue Provider { get; set; }
        /// <summary>
        /// Int16 bounds the quantity to the range -32768 through 32767.
        /// </summary>
        public Int16 RefillQuantity { get; set; }
        /// <summary>
        /// Nullable, leaving a third unset state beside true and false.
        /// </summary>
        public bool? DispenseAsWritten { get; set; }
        public IEnumerable<RxRefillMedicationCommand> Medications { get; set; }
        public VisitCommand Visit { get; set; }
        public PersonValue CompletionResponseReceiver { get; set; }

        public EpcsSignatureDto EpcsSignature { get; set; }
    }
}
