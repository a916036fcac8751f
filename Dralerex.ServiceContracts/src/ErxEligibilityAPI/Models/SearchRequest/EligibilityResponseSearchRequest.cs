/*
 * Filter for searching eligibility responses. On top of the sorting base it adds optional ID,
 * customer, patient ID and names, an NPI list and a request-date range, plus flags for successful
 * results only and for raw messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models.SearchRequest
{
    public class EligibilityResponseSearchRequest : SortedSearchRequest
    {
        public long? ID { get; set; }
        public int? CustomerID { get; set; }
        [MaxLength(50)]
        public string ExternalPatientID { get; set; }
        public IList<string> Npis { get; set; }
        /// <summary>
        /// Each date bound is nullable, so either end of the range can be left unset.
        /// </summary>
        public DateTime? FromDateRequested { get; set; }
        public DateTime? ToDateRequested { get; set; }
        public bool SucceededOnly { get; set; }
        public bool IncludeRawMessage { get; set; }

        [MaxLength(35)]
        public string PatientFirstName { get; set; }
        [MaxLength(35)]
        public string PatientLastName { get; set; }
    }
}
