/*
 * Carries changes to an existing message picked by Id: a note, a status, the users to assign as
 * MessageCommandUser entries, and an optional LockInstanceId.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Commands;

namespace AppService.DomainLayer.Messages.PortalMessages.Commands
{
    public class UpdatePortalMessageCommand
    {
        public Guid Id { get; set; }
        public string Note { get; set; }
        public MessageStatus Status { get; set; }
        public IEnumerable<MessageCommandUser> AssignedUsers { get; set; }
        public Guid? LockInstanceId { get; set; }
    }
}
