using System;
using AppService.Core.Models.Messages;

namespace AppService.DomainLayer.Messages.PortalMessages.Commands
{
    /// <summary>
    /// This command represents data required when the INDIVIDUAL is creating a message to send to AN INDIVIDUAL.
    /// </summary>
    public class CreatePortalMessageCommand
    {
        public Guid PatientId { get; set; }

        public Guid? UrgencyId { get; set; }

        public Guid SubTypeId { get; set; }

        public Guid? ProviderOrServiceSiteId { get; set; }

        public DateTime? DueDate { get; set; }

        public string Header { get; set; }

        public string Message { get; set; }

        public MessageStatus Status { get; set; }
    }
}
