/*
 * Extends SortedSearchRequest with claim case filters: a created date range, an onset date range,
 * guarantor, patient, case number, case type, disposition and an active flag.
 */
using System;
using System.ServiceModel;
using Dralerex.ServiceContracts.CodeMaps;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.CaseManager
{
    public class ClaimCaseSearchRequest : SortedSearchRequest
    {
        public Nullable<DateTimeOffset> DateCreatedStart { get; set; }

        public Nullable<DateTimeOffset> DateCreatedEnd { get; set; }

        public Nullable<DateTime> OnsetDateStart { get; set; }

        public Nullable<DateTime> OnsetDateEnd { get; set; }

        public string GuarantorID { get; set; }

        public Nullable<CodeMapName.CaseType> CaseType { get; set; }

        public Nullable<CodeMapName.CaseDisposition> DispositionType { get; set; }

        public string PatientID { get; set; }

        public string Number { get; set; }

        /// <summary>
        /// IsActive is a plain bool, not nullable, so a request that leaves it unset carries false.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
