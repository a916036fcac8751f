/*
 * Defines two nested types: the medication entry held by GroupedPatientMedicationList, pairing a
 * cyviRix RelPatientMedication with an IsActive flag, and StartRefillsResponseDto.RefillDto, which
 * that response's Refills list resolves to ahead of the same-named top-level RefillDto.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.RxWorkflow;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Medication.Status
{
    public partial class GroupedPatientMedicationList
    {
        /// <summary>A patient medication and whether it is active at the date it was grouped for.</summary>
        public partial class PmlPatientMedication
        {
            public global::cyviRix.Prm.BusinessObject.RelPatientMedication RelPatientMedication { get; set; }
            public bool IsActive { get; set; }
        }
    }

    public partial class StartRefillsResponseDto
    {
        public partial class RefillDto
        {
            /// <summary>
            /// Same members as the top-level RefillDto, but a distinct type, so values do not
            /// convert between them.
            /// </summary>
            public bool CanSkipSigwriter { get; set; }
            public SigwriterResultsDto Prescription { get; set; }
            public Guid RelPatientMedicationId { get; set; }
        }
    }
}
