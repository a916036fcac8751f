/*
 * A patient's medication with its drug and sig. CanAccept on the refill message reads
 * IsControlledSubstance and the drug's federal DEA class code.
 */
using AppService.DomainLayer.Medications.Values;
using System;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Values
{
    public class PatientMedicationValue
    {
        public Guid Id { get; set; }
        public Guid SigId { get; set; }
        public DrugValue Drug { get; set; }
        public bool IsControlledSubstance { get; set; }

        public string SigText { get; set; }
        public bool IsActive { get; set; }

        public bool CanBeCopiedAsIsWithoutSigwriter { get; set; } 
    }
}
