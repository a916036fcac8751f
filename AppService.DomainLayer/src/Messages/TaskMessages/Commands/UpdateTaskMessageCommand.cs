/*
 * Input for updating the task message found by Id: Note becomes a new note only when it is
 * non-blank and differs from the latest note, and LockInstanceId is copied as given.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Commands;

namespace AppService.DomainLayer.Messages.TaskMessages.Commands
{
    public class UpdateTaskMessageCommand
    {
        public Guid Id { get; set; }
        public string Note { get; set; }
        public MessageStatus Status { get; set; }
        public IEnumerable<MessageCommandUser> AssignedUsers { get; set; }
        public Guid? LockInstanceId { get; set; }
    }
}
