/*
 * Holds a mutable summary of one patient medication, filled either by setters after the
 * parameterless constructor or through the constructor that sets the core fields.
 */
using System;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients.Values
{
    public class MedicationValue
    {
        public MedicationValue()
        {
        }

        /// <summary>
        /// This constructor leaves Name, IsDiscontinued and the three visit fields at their
        /// defaults; providerId is a required Guid stored in a nullable property, so values built
        /// here always have a ProviderId.
        /// </summary>
        public MedicationValue(
            Guid relPatientMedicationId,
            Guid medicationSIGUid,
            DateTime? startDate,
            DateTime? endDate,
            string drugName,
            bool isActive,
            string instructions, 
            Guid providerId,
            bool refillRequestPending)
        {
            RelPatientMedicationId = relPatientMedicationId;
            MedicationSIGUid = medicationSIGUid;
            StartDate = startDate;
            EndDate = endDate;
            DrugName = drugName;
            IsActive = isActive;
            Instructions = instructions;
            ProviderId = providerId;
            RefillRequestPending = refillRequestPending;
        }

        public Guid RelPatientMedicationId { get; set; }
        public Guid MedicationSIGUid { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string DrugName { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public bool IsDiscontinued { get; set; }
        public string Instructions { get; set; }
        public Guid? ProviderId { get; set; }
        public bool RefillRequestPending { get; set; }
        /// <summary>
        /// These visit fields are nullable and stay null unless a caller sets them.
        /// </summary>
        public Guid? VisitId { get; set; }
        public Guid? VisitTypeId { get; set; }
        public bool? VisitIsCompleted { get; set; }
    }
}
