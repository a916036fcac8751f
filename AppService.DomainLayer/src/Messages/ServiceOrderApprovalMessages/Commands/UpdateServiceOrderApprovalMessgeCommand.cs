/*
 * Carries the input for updating a service order approval message: its id, status and approver,
 * per-order approval decisions, a new note, the assigned users and an optional lock instance id.
 * It only holds data and has no behavior.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Commands
{
    public class UpdateServiceOrderApprovalMessgeCommand
    {
        public Guid Id { get; set; }
        public MessageEntityBase.MessageStatus Status { get; set; }
        public PersonValue Approver { get; set; }

        /// <summary>
        /// One decision for a single observation order, identified by ObservationOrderId, with its
        /// own note and approver.
        /// </summary>
        public class ObservationOrderCommand
        {
            public Guid ObservationOrderId { get; set; }
            public bool Approved { get; set; }
            public string NewNote { get; set; }
            public PersonValue Approver { get; set; }
        }

        public IEnumerable<ObservationOrderCommand> ObservationOrders { get; set; }

        public string NewNote { get; set; }

        public IEnumerable<AssignedUserValue> AssignedUsers { get; set; }

        public Guid? LockInstanceId { get; set; }
    }
}
