/*
 * Declares the lookups an rx refill message repository adds to the generic message repository:
 * each takes a Guid and returns a visit, patient medication or visit medication value.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Visits.Values;
using System;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Interfaces
{
    public interface IRxRefillMessageEntityRepository : IMessageEntityRepository<RxRefillMessageEntity>
    {
        VisitValue GetVisit(Guid id);
        PatientMedicationValue GetPatientMedication(Guid id);
        VisitMedicationValue GetVisitMedication(Guid id);
    }
}
