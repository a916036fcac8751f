/*
 * Declares a VitalObservation nested in ComprehensivePatientVitalsDto, a separate type from the
 * namespace-level one, so the value id and MetricValue1 added there are absent here.
 */
using AppService.Core.Models.Attachments;
using AppService.Core.Models.FND.PatientStory;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Lists;
using AppService.Core.Models.PatientPortal;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Patients.Results
{
    public partial class ComprehensivePatientVitalsDto
    {
        public partial class VitalObservation
        {
            public VitalColumn Column { get; set; }
            public bool IsInRange { get; set; }
            public string Value { get; set; }
        }
    }
}
