/*
 * Builds PatientMedicationEntity objects, either empty for new records or from a stored
 * RelPatientMedication business object. The visit and visit medication are mapped into value
 * objects, and the sig is built by the sig entity factory from the record's MedicationSIG.
 */
using AppService.Frameworks.Core.Extensions;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.DomainLayer.Visits.Values;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients
{
    public class PatientMedicationEntityFactory : IPatientMedicationEntityFactory
    {
        private readonly ISigEntityFactory _sigEntityFactory;

        public PatientMedicationEntityFactory(
            ISigEntityFactory sigEntityFactory)
        {
            _sigEntityFactory = sigEntityFactory;
        }

        public PatientMedicationEntity New()
        {
            return new PatientMedicationEntity();
        }

        public PatientMedicationEntity FromRelPatientMedication(RelPatientMedication source)
        {
            // A null source yields null rather than an exception, so a lookup that finds nothing
            // passes null on to the caller.
            if (source == null) return null;

            // The entity keeps the source's RelPatientMedicationUid as its Id; the discontinue
            // comment is read through DCReasonComment() rather than a property.
            return new PatientMedicationEntity(source.RelPatientMedicationUid)
            {
                ActiveDate = source.ActiveDate,
                InactiveDate = source.InactiveDate,
                IsDeleted = source.IsDeleted,
                Notes = source.Notes,
                Visit = source.EnteredFromVisit.Map<VisitValue>(),
                VisitMedication = source.RelVisitMedication.Map<VisitMedicationValue>(),
                IsPatientInput = source.IsPatientInput,
                Sig = _sigEntityFactory.FromMedicationSig(source.MedicationSIG),
                DiscontinueReasonComment = source.DCReasonComment()
            };
        }
    }
}
