using System;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages;

namespace AppService.DomainLayer.Messages.PortalMessages.Commands
{
    /// <summary>
    /// This is a hybrid command that supports both patient portal (patient side) and Staff interaction. 
    /// This will ensure for Portal users that this command contains all the necessary information to create a message 
    /// without relying on additional queries to get information like, clinic and provider information along with all routing to the Staff member
    /// responsible for answering incoming messages. 
    /// </summary>
    public class CreatePatientPortalMessageCommand
    {
        public Guid PatientId { get; set; }
        public Guid UrgencyId { get; set; }
        public Guid ProviderOrServiceSiteId { get; set; }
        public Guid SubTypeId { get; set; }
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Defaults to the first MessageStatus value when not set.
        /// </summary>
        public MessageStatus Status { get; set; }
        public AttachmentContentsDto AttachmentDto { get; set; }
    }
}
