/*
 * Flattened view of an eligibility and benefits request for display: patient name, request date,
 * statuses as text, the sections to print and the raw eligibility benefits string.
 */
using System;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class EligibilityBenefitsViewRequest
    {

        public string PatientFullName { get; set; }

        public DateTime? DateRequested { get; set; }

        public string EligibilityStatus { get; set; }

        public string ResponseStatus { get; set; }

        public string SectionsToPrint { get; set; }

        public string RawEligibilityBenefitsString { get; set; }
    }
}
