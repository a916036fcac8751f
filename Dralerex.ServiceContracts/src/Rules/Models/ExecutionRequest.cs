/*
 * Carries the inputs for one rule execution: customer, trigger, patient, report, rule and document
 * ids, plus the patient's gender and birth date.
 */
using System;

namespace Dralerex.ServiceContracts.Rules.Models
{
    public class ExecutionRequest
    {
        public Int32 CustomerID { get; set; }
        public String POCTriggerID { get; set; }
        public String PatientID { get; set; }
        public String ReportRunID { get; set; }
        public String ReportID { get; set; }
        /// <summary>
        /// Null means no facility offset was supplied.
        /// </summary>
        public TimeSpan? FacilityTimeZoneOffset { get; set; }
        public String RuleID { get; set; }
        public String DocumentID { get; set; }
        public string Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public Boolean IsStartofDayTrigger { get; set; }
    }
}
