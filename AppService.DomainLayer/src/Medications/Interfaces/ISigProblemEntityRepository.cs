using AppService.DomainLayer.Medications.Entities;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Data access for working with sig problem
    /// </summary>
    public interface ISigProblemEntityRepository
    {
        /// <summary>
        /// Returns all problems linked to the given sig.
        /// </summary>
        IEnumerable<SigProblemEntity> GetProblemsForSig(Guid sigId);

        /// <summary>
        /// Writes the entity's values back onto the stored link.
        /// </summary>
        void UpdateFromEntity(RelMedicationProblem problem, SigProblemEntity entity);
    }
}
