/*
 * Request for an external medication history lookup. Every member except RelatesToMessageID is
 * marked Required for data-annotation validation.
 */
using System;
using Dralerex.ServiceContracts.EnterpriseErx.Models;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.ErxEligibilityAPI.Models;


namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class ExternalMedicationHistoryRequest
    {
        [Required]
        public int CustomerID { get; set; }

        [Required]
        public Prescriber Prescriber { get; set; }

        [Required]
        public Patient Patient { get; set; }

        [Required]
        public Eligibility Eligibility { get; set; }

        [Required]
        public string PatientConsentCode { get; set; }

        /// <summary>
        /// Both dates are nullable so that Required can fail when they are missing. A plain
        /// DateTime always holds a value and would always pass.
        /// </summary>
        [Required]
        public DateTime? EffectiveDate
        {
            get;
            set;
        }

        public string RelatesToMessageID { get; set; }
        
        [Required]
        public DateTime? ExpirationDate { get; set; } 
    }
}
