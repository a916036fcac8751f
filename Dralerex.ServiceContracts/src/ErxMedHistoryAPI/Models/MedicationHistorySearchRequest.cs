/*
 * Two medication-history shapes. One is a search filter on the sorting base with optional request,
 * customer, patient and end-date filters and a flag. The other is a request that ties a customer
 * ID to a patient, a prescriber and a control number.
 */
using System;
using Dralerex.ServiceContracts.EnterpriseErx.Models;

namespace Dralerex.ServiceContracts.ErxMedHistoryAPI.Models
{
    public class MedicationHistorySearchRequest : SortedSearchRequest
    {
        public long? RequestID { get; set; }
        public int? CustomerID { get; set; }
        public string ExternalPatientID { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IncludlanleRiationDispensed { get; set; }
    }

    public class MedicationHistoryRequest
    {
       public int CustomerId { get; set; }
       public Patient Patient { get;set; }
       public Prescriber Prescriber { get; set; }
       public string ControlNumber { get; set; }
    }
}
