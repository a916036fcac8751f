/*
 * Adds to the shared message repository contract, for DemographicsMessageEntity, one lookup
 * returning a single entity for a patient Guid.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.DemographicsMessage.Entities;
using System;

namespace AppService.DomainLayer.Messages.DemographicsMessage.Interfaces
{
    public interface IDemographicsMessageEntityRepository : IMessageEntityRepository<DemographicsMessageEntity>
    {
        DemographicsMessageEntity GetDemographicsRequestFromPatientId(Guid patientId);
    }
}
