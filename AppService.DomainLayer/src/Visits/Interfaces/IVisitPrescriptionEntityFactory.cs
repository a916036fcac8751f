/*
 * Builds VisitPrescriptionEntity instances: empty, empty with a caller-supplied id, or from a
 * RelVisitMedication.
 */
using AppService.DomainLayer.Visits.Entities;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Visits.Interfaces
{
    public interface IVisitPrescriptionEntityFactory
    {
        VisitPrescriptionEntity New();

        VisitPrescriptionEntity New(Guid id);

        VisitPrescriptionEntity FromRelVisitMedication(RelVisitMedication relVisitMedication);
    }
}
