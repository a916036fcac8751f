/*
 * Factory that creates RelPatientProgramEntity objects, either empty or copied from a
 * RelPatientProgram business object.
 */
namespace AppService.DomainLayer.Patients
{
    using AppService.DomainLayer.Patients.Entities;
    using AppService.DomainLayer.Patients.Interfaces;

    using cyviRix.Prm.BusinessObject;

    public class RelPatientProgramEntityFactory : IRelPatientProgramEntityFactory
    {
        public RelPatientProgramEntity New()
        {
            return new RelPatientProgramEntity();
        }

        public RelPatientProgramEntity FromRelPatientProgram(RelPatientProgram source)
        {
            // The source uid goes into the constructor, PatientProgramUid becomes
            // ListPatientProgramId and PatientUid becomes PatientId. Both dates are copied
            // unchanged.
            return new RelPatientProgramEntity(source.RelPatientProgramUid)
            {
                ListPatientProgramId = source.PatientProgramUid,
                PatientId = source.PatientUid,
                ExpirationDate = source.ExpirationDate,
                EffectiveDate = source.EffectiveDate
            };
        }
    }
}
