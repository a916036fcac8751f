/*
 * Input for creating a task message: TaskMessageEntityService resolves the nullable ids through
 * its repository, copies DueDate and Task onto the entity, and maps Status before changing it.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Commands;

namespace AppService.DomainLayer.Messages.TaskMessages.Commands
{
    public class CreateTaskMessageCommand
    {
        public Guid? PatientId { get; set; }
        public Guid? UrgencyId { get; set; }
        public Guid? SubTypeId { get; set; }
        public DateTime? DueDate { get; set; }
        public string Task { get; set; }
        public MessageStatus Status { get; set; }
        public IEnumerable<MessageCommandUser> AssignedUsers { get; set; }
    }
}
