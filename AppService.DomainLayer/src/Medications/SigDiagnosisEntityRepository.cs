/*
 * Loads and writes sig diagnoses by converting between RelMedicationDiagnosis business objects and
 * SigDiagnosisEntity. Reads use a context from the injected provider and the injected factory's
 * mapping. UpdateFromEntity copies entity values back onto a record the caller supplies and saves
 * nothing itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Core.Extensions;
using AppService.DomainLayer.Medications.Entities;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Medications.Interfaces;

namespace AppService.DomainLayer.Medications
{
    public class SigDiagnosisEntityRepository : ISigDiagnosisEntityRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ISigDiagnosisEntityFactory _entityFactory;

        public SigDiagnosisEntityRepository(IAppServerDbContext dbContextProvider, ISigDiagnosisEntityFactory entityFactory)
        {
            _dbContextProvider = dbContextProvider;
            _entityFactory = entityFactory;
        }

        public IEnumerable<SigDiagnosisEntity> GetDiagnosesForSig(Guid sigId)
        {
            // The context is disposed at the end of the block, so ToList must materialize the
            // results before the method returns.
            using (var ctx = _dbContextProvider.GetDefaultObjectContext(nameof(SigDiagnosisEntityRepository)))
            {
                var factory = new RelMedicationDiagnosisFactory(ctx);
                // Selects only records whose MedicationSIGUid matches the given sig id.
                var qry = Qualifier.Format("MedicationSIGUid = {0}", sigId);
                return factory.Find(qry).Cast<RelMedicationDiagnosis>().Select(x=>_entityFactory.FromRelMedicationDiagnosis(x)).ToList();
            }
        }

        /// <summary>
        /// Writes the reverse of the factory mapping, except that FullDescription and DiagnosisId
        /// are not written; the nullable SigId and LastModifiedBy pass through AsNonNullable to fit
        /// the record's Guid fields.
        /// </summary>
        public void UpdateFromEntity(RelMedicationDiagnosis relMedicationDiagnosis, SigDiagnosisEntity entity)
        {
            relMedicationDiagnosis.MedicationSIGUid = entity.SigId.AsNonNullable();
            relMedicationDiagnosis.Code9 = entity.Icd9Code;
            relMedicationDiagnosis.Code10 = entity.Icd10Code;
            relMedicationDiagnosis.CodeDescription = entity.Description;
            relMedicationDiagnosis.DisplayOrder = entity.DisplayOrder;
            relMedicationDiagnosis.SnomedCTConceptIdNull = entity.SnomedCtConceptId;
            relMedicationDiagnosis.Inactive = entity.Inactive;
            relMedicationDiagnosis.IsDelete = entity.Deleted;
            relMedicationDiagnosis.LastModifiedByUid = entity.LastModifiedBy.AsNonNullable();
            relMedicationDiagnosis.LastModifiedDate = entity.LastModifiedDate;
        }
    }
}
