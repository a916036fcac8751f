/*
 * Declares the types nested in Condition and Observation: a condition's stage, with its summary
 * concept and assessment reference, and an observation's reference range, bounded by low and high
 * quantities and labelled by type.
 */
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request.Parameters;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.IntegrationPartners.SureScripts;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Fhir.Resources
{
    public partial class Condition
    {
        public partial class Stage
        {
            public Reference assessment { get; set; }
            public CodeableConcept summary { get; set; }
        }
    }

    public partial class Observation
    {
        public partial class ReferenceRange
        {
            public SimpleQuantity high { get; set; }
            public SimpleQuantity low { get; set; }
            public CodeableConcept type { get; set; }
        }
    }
}
