/*
 * Defines the request for creating an attachment approval message for a patient, addressed to a
 * provider or service site. It has no behaviour of its own and holds only settable properties
 * inherited alongside whatever CommandBase supplies.
 */
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages;
using AppService.Frameworks.DomainModels.Commands;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands
{
    public class CreateAttachmentApprovalMessageCommand : CommandBase
    {
        public Guid PatientId { get; set; }
        public Guid UrgencyId { get; set; }
        public Guid ProviderOrServiceSiteId { get; set; }
        public Guid SubTypeId { get; set; }
        public Guid MessageTypeId { get; set; }
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }
        public MessageStatus Status { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Holds any number of attachment contents; the practice form command carries exactly one.
        /// </summary>
        public IEnumerable<AttachmentContentsDto> AttachmentDto { get; set; }
    }
}
