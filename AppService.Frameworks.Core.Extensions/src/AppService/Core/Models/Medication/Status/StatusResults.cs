/*
 * Gives the visit and patient medication status DTOs their Guid keys and wraps lists of them in
 * KeyedResultDto results keyed by those Guids. Each result class offers an empty constructor, one
 * taking results and failures, a Create that passes null failures, and a DeriveFailures that hands
 * the base a selector reading each item's key together with the requested IDs.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Medication.Status
{
    public partial class VisitMedicationStatusDto
    {
        public Guid RelVisitMedicationId { get; set; }
    }

    public partial class PatientMedicationStatusDto
    {
        public Guid RelPatientMedicationId { get; set; }
    }

    public partial class VisitMedicationStatusResultDto : KeyedResultDto<VisitMedicationStatusDto, Guid>
    {
        /// <summary>
        /// Passes null for both collections; what that means is left to KeyedResultDto.
        /// </summary>
        public VisitMedicationStatusResultDto() : base(null, null) { }
        public VisitMedicationStatusResultDto(IEnumerable<VisitMedicationStatusDto> results, IEnumerable<Guid> failures) : base(results, failures) { }

        public static VisitMedicationStatusResultDto Create(IEnumerable<VisitMedicationStatusDto> results) => new VisitMedicationStatusResultDto(results, null);

        /// <summary>
        /// params allows calling with no IDs, which passes an empty array.
        /// </summary>
        public void DeriveFailures(params Guid[] relVisitMedicationIds) => DeriveFailures(x => x.RelVisitMedicationId, relVisitMedicationIds);
    }

    public partial class PatientMedicationStatusResultDto : KeyedResultDto<PatientMedicationStatusDto, Guid>
    {
        public PatientMedicationStatusResultDto() : base(null, null) { }
        public PatientMedicationStatusResultDto(IEnumerable<PatientMedicationStatusDto> results, IEnumerable<Guid> failures) : base(results, failures) { }

        public static PatientMedicationStatusResultDto Create(IEnumerable<PatientMedicationStatusDto> results) => new PatientMedicationStatusResultDto(results, null);

        public void DeriveFailures(params Guid[] relPatientMedicationIds) => DeriveFailures(x => x.RelPatientMedicationId, relPatientMedicationIds);
    }
}
