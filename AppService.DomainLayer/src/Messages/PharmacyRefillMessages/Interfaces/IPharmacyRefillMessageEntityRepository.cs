/*
 * Adds to the shared message repository contract a unit of measure lookup by ncitCode, with an
 * optional name defaulting to null, that returns a nullable Guid.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using System;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Interfaces
{
    public interface IPharmacyRefillMessageEntityRepository : IMessageEntityRepository<PharmacyRefillMessageEntity>
    {
        Guid? GetQuantityUnitOfMeasure(string ncitCode, string name = null);
    }
}
