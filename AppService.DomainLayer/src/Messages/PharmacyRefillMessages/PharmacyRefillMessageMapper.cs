/*
 * Builds a PatientMedicationValue from a patient medication record and its drug. It copies the
 * ids, sig text and copy flag, maps the drug to a DrugValue, and works out whether the medication
 * is active.
 */
using AppService.Core.Models.Medication;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Values;
using AppService.DomainLayer.Medications.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages
{
    public class PharmacyRefillMessageMapper : ITypeMapper<RelPatientMedication, DrugDto, PatientMedicationValue>
    {
        public PatientMedicationValue Map(RelPatientMedication source, DrugDto drug)
        {
            // A record without a sig id yields null rather than a value.
            if (source == null || source.MedicationSIGUid == Guid.Empty)
            {
                return null;
            }

            return new PatientMedicationValue()
            {
                Id = source.RelPatientMedicationUid,
                SigId = source.MedicationSIGUid,
                Drug = drug.Map<DrugValue>(),
                IsActive = source.IsActiveDrug(DateTime.Today),
                SigText = source.MedicationSIG.FullTextSIG,
                CanBeCopiedAsIsWithoutSigwriter = source.CanBeCopiedAsIsWithoutSigwriter
            };
        }
    }
}
