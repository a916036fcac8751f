/*
 * Links a patient to a program by id, with an optional effective and expiration date pair. The
 * id-taking constructor fixes the entity's identity up front.
 */
using System;

using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Patients.Entities
{
    public class RelPatientProgramEntity : DomainEntity
    {
        public RelPatientProgramEntity()
        { }

        public RelPatientProgramEntity(Guid id) : base(id)
        { }

        public Guid ListPatientProgramId { get; set; }

        public Guid PatientId { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public DateTime? ExpirationDate { get; set; }
    }
}
