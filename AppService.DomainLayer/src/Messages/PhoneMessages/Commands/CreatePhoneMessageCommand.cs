/*
 * Input for creating a phone message, read by PhoneMessageEntityService. Its ids are resolved
 * through repositories. A PhoneTypeId that matches no listed phone type makes the command fail,
 * and a null AssignedUsers skips user assignment.
 */
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Commands;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.PhoneMessages.Commands
{
    public class CreatePhoneMessageCommand
    {
        public Guid PatientId { get; set; }

        public Guid UrgencyId { get; set; }

        public Guid? SubTypeId { get; set; }

        public DateTime? DueDate { get; set; }

        public string Message { get; set; }

        public string PhoneNumber { get; set; }

        public Guid PhoneTypeId { get; set; }

        public MessageStatus Status { get; set; }

        public IEnumerable<MessageCommandUser> AssignedUsers { get; set; }
    }
}
