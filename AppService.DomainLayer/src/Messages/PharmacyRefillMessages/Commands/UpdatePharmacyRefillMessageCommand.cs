using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Visits.Commands;
using AppService.Frameworks.DomainModels.Commands;
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Messages.Common.Commands;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Commands
{
    /// <summary>
    /// UpdatePharmacyRefillMessageCommand
    /// </summary>
    public class UpdatePharmacyRefillMessageCommand : CommandBase
    {
        /// <summary>
        /// Note
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Header
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public MessageStatus Status { get; set; }

        /// <summary>
        /// AssignedUsers
        /// </summary>
        public IEnumerable<MessageCommandUser> AssignedUsers { get; set; }

        /// <summary>
        /// LockInstanceId
        /// </summary>
        public Guid? LockInstanceId { get; set; }

        /// <summary>
        /// Urgency
        /// </summary>
        public UrgencyValue Urgency { get; set; }

        /// <summary>
        /// Due Date
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Message Type
        /// </summary>
        public MessageTypeValue MessageType { get; set; }

        /// <summary>
        /// Message SubType
        /// </summary>
        public MessageSubTypeValue MessageSubType { get; set; }


        /// <summary>
        /// Patient Value
        /// </summary>
        public PatientValue Patient { get; set; }

        /// <summary>
        /// MessageBody
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// MessageId
        /// </summary>
        public Guid MessageId { get; set; }

        /// <summary>
        /// Client sides Site
        /// </summary>
        public ServiceSiteValue ServiceSite { get; set; }

        /// <summary>
        /// Optional; null when no response recipient is given.
        /// </summary>
        public Guid? ResponseMessageRecepientId { get; set; }

        /// <summary>
        /// Provider
        /// </summary>
        public ProviderValue Provider { get; set; }

        /// <summary>
        /// RefillQuantity
        /// </summary>
        public short RefillQuantity { get; set; }

        /// <summary>
        /// PharmacyComments
        /// </summary>
        public string PharmacyComments { get; set; }

        /// <summary>
        /// Null when no accept or deny choice has been made; on the entity, completing the message
        /// requires a value here.
        /// </summary>
        public AcceptRefillRequestType? AcceptRefillRequest { get; set; }

        /// <summary>
        /// ToBeCreated Patient Medication
        /// </summary>
        public VisitCommand Visit { get; set; }

        /// <summary>
        /// Optional person; when given, the entity rules require its Id.
        /// </summary>
        public PersonValue CompletionResponseReceiver { get; set; }

        /// <summary>
        /// On the entity, required whenever AcceptRefillRequest is Deny.
        /// </summary>
        public ERxMessageDenyReasonDto DenyReason { get; set; }

        /// <summary>
        /// Signature data carried along with the update; nothing in this command checks it.
        /// </summary>
        public EpcsSignatureDto EpcsSignature { get; set; }
    }
}
