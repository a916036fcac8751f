/*
 * Event that ChangeStatus queues when a refill message newly completes, carrying the completed
 * entity itself.
 */
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.Frameworks.DomainModels.Events;
using JetBrains.Annotations;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Events
{
    public class RxRefillMessageCompletedEvent : EntityEventBase
    {
        public RxRefillMessageEntity RxRefillMessage { get; [UsedImplicitly] set; }
    }
}
