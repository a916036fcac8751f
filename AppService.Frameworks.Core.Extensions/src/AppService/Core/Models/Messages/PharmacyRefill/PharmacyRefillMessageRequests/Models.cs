/*
 * Visit data for a refill message: whether it concerns a patient medication, that medication's
 * optional id, and the visit's prescriptions as VisitDetailDto.PrescriptionDto items.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Medication;

namespace AppService.Core.Models.Messages.PharmacyRefill.PharmacyRefillMessageRequests
{
    public partial class PharmacyRefillVisitDto
    {
        public bool IsPatientMedication { get; set; }
        public Guid? PatientMedicationId { get; set; }
        public List<Visits.VisitDetailDto.PrescriptionDto> Prescriptions { get; set; }
    }
}
