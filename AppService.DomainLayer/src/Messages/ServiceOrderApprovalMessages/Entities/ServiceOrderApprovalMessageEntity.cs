/*
 * Extends MessageEntityBase with the observation orders of a service order approval message and an
 * operation for approving one order. Approval changes the order value in place and records a rule
 * violation through the base class when no approver is given.
 */
using System;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.Common;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities
{
    public class ServiceOrderApprovalMessageEntity : MessageEntityBase
    {
        public ServiceOrderApprovalMessageEntity()
            : base()
        { }

        public ServiceOrderApprovalMessageEntity(Guid messageId, IEnumerable<MessageNoteValue> notes, IEnumerable<SubMessageValue> tasks, IEnumerable<AssignedUserValue> assignedUsers, PersonValue completedBy, DateTime? completedDate)
            : base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {

        }
        public IEnumerable<ObservationOrderValue> ObservationOrders { get; set; }

        public void ApproveObservationOrder(ObservationOrderValue order, PersonValue approver, DateTime approveDate)
        {
            // An already approved order is left untouched, so the first approver and approval date
            // are kept.
            if (order.IsApproved)
            {
                return;
            }

            order.IsApproved = true;
            order.ApproveDate = approveDate;
            order.Approver = approver;
            // IsApproved is always true at this point, so the condition is false exactly when
            // approver is null; the order is still marked approved in that case, with the
            // violation recorded.
            AddOrRemoveRuleViolation(order.IsApproved && order.Approver != null, "Cannot approve observation order without an approver");
        }
    }
}
