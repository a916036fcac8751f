/*
 * Builds VisitEntity instances, either empty or from a Visit business object together with ready
 * collections of its prescription and diagnosis entities.
 */
using AppService.DomainLayer.Visits.Entities;
using cyviRix.Prm.BusinessObject;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Visits.Interfaces
{
    public interface IVisitEntityFactory
    {
        VisitEntity New();
        VisitEntity FromVisit(Visit visit, DomainEntityCollection<VisitPrescriptionEntity> prescriptions,
                              DomainEntityCollection<VisitDiagnosisEntity> diagnoses);
    }
}
