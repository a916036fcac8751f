/*
 * Post-save event that the message entity queues when its status changes to Complete from a
 * different loaded status.
 */
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.Frameworks.DomainModels.Events;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Events
{
    public class PharmacyRefillMessageCompletedEvent : EntityEventBase
    {
        public PharmacyRefillMessageEntity PharmacyRefillMessage { get; set; }
    }
}
