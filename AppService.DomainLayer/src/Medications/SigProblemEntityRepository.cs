/*
 * Loads and writes problem rows linked to prescription sigs through the database object context,
 * turning rows into SigProblemEntity through the factory. Reading opens its own context per call.
 * Writing only copies entity fields onto a row the caller already holds and saves nothing itself.
 */
namespace AppService.DomainLayer.Medications
{
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using System;
    using DomainLayer.Medications.Entities;
    using DomainLayer.Medications.Interfaces;
    using System.Collections.Generic;
    using System.Linq;
    using cyviRix.FrameworkBO.Interfaces;

    /// <summary>
    /// See <see cref="ISigProblemEntityRepository"/>
    /// </summary>
    public class SigProblemEntityRepository : ISigProblemEntityRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ISigProblemEntityFactory _entityFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public SigProblemEntityRepository(IAppServerDbContext dbContextProvider, ISigProblemEntityFactory entityFactory) {
            _dbContextProvider = dbContextProvider;
            _entityFactory = entityFactory;
        }

        /// <summary>
        /// See <see cref="ISigProblemEntityRepository.GetProblemsForSig(Guid)"/>
        /// </summary>
        public IEnumerable<SigProblemEntity> GetProblemsForSig(Guid sigId)
        {
            // The query filters on MedicationSIGUid equal to sigId, and ToList builds every entity
            // while the context is still open, before the using block disposes it.
            using (var p4mDb = _dbContextProvider.GetDefaultObjectContext(nameof(SigProblemEntityRepository)))
            {
                var queryFactory = new RelMedicationProblemFactory(p4mDb);
                var queryResult = queryFactory.Find(Neo.Core.Qualifier.Format($"{nameof(RelMedicationProblem.MedicationSIGUid)} = {{0}}", sigId));
                var result = queryResult.Cast<RelMedicationProblem>()
                    .Select(x => _entityFactory.FromRelMedicationProblem(x))
                    .ToList();
                return result;
            }
        }

        /// <summary>
        /// See <see cref="ISigProblemEntityRepository.UpdateFromEntity(RelMedicationProblem, SigProblemEntity)"/>
        /// </summary>
        public void UpdateFromEntity(RelMedicationProblem problem, SigProblemEntity entity)
        {
            // Disease, modifier and sig id are written only when the entity has them, so nulls
            // keep the row's current values; display order, deleted flag, modified date and SNOMED
            // CT id are always overwritten.
            if(entity.Disease != null) problem.DiseaseUid = entity.Disease.Id;
            problem.DisplayOrder = entity.DisplayOrder;
            problem.IsDelete = entity.Deleted;
            if (entity.LastModifiedBy.HasValue) problem.LastModifiedByUid = entity.LastModifiedBy.Value;
            problem.LastModifiedDate = entity.LastModifiedDate;
            if (entity.SigId.HasValue) problem.MedicationSIGUid = entity.SigId.Value;
            problem.SnomedCTConceptIdNull = entity.SnomedCtConceptId;
        }
    }
}
