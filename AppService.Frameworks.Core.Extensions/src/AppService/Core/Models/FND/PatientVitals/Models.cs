using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.PatientVitals
{
    /// <summary>The vitals record (observation order) to remove.</summary>
    public partial class DeleteVitalsDto
    {
        public Guid? VisitId { get; set; }
        public Guid PatientId { get; set; }
        public Guid ObservationOrderId { get; set; }
    }

    /// <summary>The patient's latest value of each vitals item, up to a date.</summary>
    public partial class LatestVitalsDto
    {
        public List<LatestVitalDto> Vitals { get; set; }
    }

    public partial class LatestVitalDto
    {
        public Guid ObservationItemId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public DateTime ObservationDateTime { get; set; }
        public Guid? ObservationValueId { get; set; }
        public bool IsInRange { get; set; }
    }

    /// <summary>
    /// A vitals record (observation order) of the patient, on the visit when one is given: a new one when
    /// ObservationOrderId is empty. Each value sets one observation item; an empty value removes it.
    /// </summary>
    public partial class UpdateVitalsDto
    {
        public Guid? VisitId { get; set; }
        public Guid PatientId { get; set; }
        public Guid? ObservationOrderId { get; set; }
        public DateTime? PerformedDateTime { get; set; }
        public List<VitalValueDto> Values { get; set; }
    }

    public partial class VitalValueDto
    {
        public Guid ObservationItemId { get; set; }
        public string Value { get; set; }
    }

    public partial class UpdatedVitalsDto
    {
        public Guid? VisitId { get; set; }
        public Guid PatientId { get; set; }
        public Guid? ObservationOrderId { get; set; }
        public DateTime? PerformedDateTime { get; set; }
        public List<VitalValueDto> Values { get; set; }
        public bool DiagnosisChanged { get; set; }
        public bool ProcedureChanged { get; set; }
    }
}
