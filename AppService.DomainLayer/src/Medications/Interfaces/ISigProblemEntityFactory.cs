/*
 * Creates SigProblemEntity objects from a sig Guid, from a RelMedicationProblem, or, through
 * CloneNew, from an existing entity paired with a sig Guid.
 */
using AppService.DomainLayer.Medications.Entities;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Medications.Interfaces
{
    public interface ISigProblemEntityFactory
    {
        SigProblemEntity New(Guid sigId);

        SigProblemEntity FromRelMedicationProblem(RelMedicationProblem source);

        SigProblemEntity CloneNew(Guid sigId, SigProblemEntity entity);
    }
}
