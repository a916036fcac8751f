/*
 * Records a coded procedure for a patient, with optional date, date precision, facility and
 * comments; PatientID and Code are required, and PatientID is also marked read-only.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class Procedure
    {
        public string ProcedureID { get; set; }
        [Required]
        [ReadOnly(true)]
        public string PatientID { get; set; }
        public string MedicalFacilityID { get; set; }
        [Required]
        public CodeableConcept Code { get; set; }
        public DateTime? ProcedureDate { get; set; }
        public DateTimePrecision? ProcedureDatePrecision { get; set; }
        public string Comments { get; set; }
    }
}
