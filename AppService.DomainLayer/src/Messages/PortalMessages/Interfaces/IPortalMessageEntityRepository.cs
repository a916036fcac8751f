/*
 * Adds to the shared message repository contract one lookup by a sub message type Guid and a
 * patient Guid that returns a single PortalMessageEntity.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Interfaces
{
    public interface IPortalMessageEntityRepository : IMessageEntityRepository<PortalMessageEntity>
    {
        PortalMessageEntity GetIncompletedPortalMessage(Guid patientSurveySubMessageType, Guid patientId);
    }
}
