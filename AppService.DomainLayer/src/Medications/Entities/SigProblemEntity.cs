/*
 * Holds one problem linked to a sig through SigId, referencing a Disease value with a concept id
 * and display order. It has separate Inactive and Deleted flags and last-modified fields, and
 * takes an existing id through its Guid constructor.
 */
using AppService.DomainLayer.Medications.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using System;

namespace AppService.DomainLayer.Medications.Entities
{
    public class SigProblemEntity : DomainEntity
    {
        #region c'tor

        public SigProblemEntity()
        {
        }

        public SigProblemEntity(Guid id) : base(id)
        {
        }

        #endregion c'tor

        public Guid? SigId { get; set; }
        public int DisplayOrder { get; set; }
        public DiseaseValue Disease { get; set; }  // ref
        public long? SnomedCtConceptId { get; set; }

        public bool Inactive { get; set; }
        public bool Deleted { get; set; }

        public Guid? LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
