/*
 * Event that carries a VisitEntity through one settable property added to EntityEventBase.
 */
using AppService.Frameworks.DomainModels.Events;
using AppService.DomainLayer.Visits.Entities;

namespace AppService.DomainLayer.Visits.Events;

public class VisitCompletedEvent : EntityEventBase
{
    public VisitEntity VisitEntity { get; set; }
}
