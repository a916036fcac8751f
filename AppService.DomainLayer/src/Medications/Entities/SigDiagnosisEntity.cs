/*
 * Holds one diagnosis linked to a sig through SigId, with its two code fields, description,
 * concept id and display order. The Guid constructor hands an existing id to the DomainEntity
 * base. Inactive and Deleted are separate flags, and FullDescription sits outside the schema
 * region.
 */
using AppService.Frameworks.DomainModels.DomainModels;
using System;

namespace AppService.DomainLayer.Medications.Entities
{
    public class SigDiagnosisEntity : DomainEntity
    {
        #region c'tor

        public SigDiagnosisEntity()
        {
        }

        public SigDiagnosisEntity(Guid id) : base(id)
        {
        }

        #endregion c'tor

        #region Schema

        public Guid? SigId { get; set; }
        public Guid? DiagnosisId { get; set; }
        public string Icd9Code { get; set; }
        public string Icd10Code { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public long? SnomedCtConceptId { get; set; }
        public bool Inactive { get; set; }
        public bool Deleted { get; set; }

        public Guid? LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }

        #endregion Schema
        #region plan

        public string FullDescription { get; set; }

        #endregion plan

    }
}
