/*
 * Input for updating an existing phone message found by Id. Note is appended only when it is
 * non-blank and differs from the latest note, and LockInstanceId is copied onto the entity.
 */
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Commands;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.PhoneMessages.Commands
{
    public class UpdatePhoneMessageCommand
    {
        public Guid Id { get; set; }

        public string Note { get; set; }

        public MessageStatus Status { get; set; }

        public IEnumerable<MessageCommandUser> AssignedUsers { get; set; }

        public Guid? LockInstanceId { get; set; }
    }
}
