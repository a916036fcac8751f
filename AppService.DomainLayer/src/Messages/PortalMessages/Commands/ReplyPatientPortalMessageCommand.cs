/*
 * Carries a patient's reply: the patient, the message being answered, and the reply text.
 */
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Commands
{
    public class ReplyPatientPortalMessageCommand
    {
        public Guid PatientId { get; set; }
        public Guid ParentMessageId { get; set; }
        public string MessageBody { get; set; }
    }
}
