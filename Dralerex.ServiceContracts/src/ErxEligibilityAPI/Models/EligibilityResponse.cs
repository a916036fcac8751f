/*
 * Result of one eligibility request: coverage results and errors as lists, raw request and
 * response text, nullable request, success and failure times, an NPI, patient details and a
 * customer ID.
 */
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models
{
    public class EligibilityResponse
    {
        /// <summary>
        /// Both lists start empty, so a new response can be added to or enumerated without null
        /// checks.
        /// </summary>
        public EligibilityResponse()
        {
            Eligibilities = new List<Eligibility>();
            EligibilityErrors = new List<EligibilityError>();
        }

        public long EligibilityRequestID { get; set; }
        public List<Eligibility> Eligibilities { get; set; }
        public List<EligibilityError> EligibilityErrors { get; set; }
        public string RawResponse { get; set; }
        public string RawRequest { get; set; }
        public DateTime? DateRequested { get; set; }
        public DateTime? DateSucceeded { get; set; }
        public DateTime? DateFailed { get; set; }
        public string NPI { get; set; }
        public string PatientExternalID { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }
        public int? CustomerID { get; set; } 
        public string ControlNumber { get; set; }

    }


    
}
