/*
 * Returns a visit's prescription entities as an IList by visit id, and UpdateFromEntity takes a
 * RelVisitMedication, a prescription entity and its visit.
 */
using AppService.DomainLayer.Visits.Entities;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Visits.Interfaces
{
    public interface IVisitPrescriptionEntityRepository
    {
        IList<VisitPrescriptionEntity> GetPrescriptionsForVisit(Guid id);

        void UpdateFromEntity(RelVisitMedication visitMedication, VisitPrescriptionEntity entity, VisitEntity visit);
    }
}
