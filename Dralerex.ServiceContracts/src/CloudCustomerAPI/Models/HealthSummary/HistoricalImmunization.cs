/*
 * Base record for an immunization given to a patient, with the coded drug, date and precision,
 * facility, and a delete reason; AdministeredImmunization extends it.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class HistoricalImmunization
    {
        /// <summary>
        /// Marked read-only, and the two length attributes together require exactly 10 characters.
        /// </summary>
        [ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string ImmunizationID { get; set; }
        public string PatientID { get; set; }
        public string LastUpdateLoginID { get; set; }
        public string MedicalFacilityID { get; set; }
        public string MedicalFacilityCode { get; set; }
        public CodeableConcept Drug { get; set; }
        public CodeableConcept DeleteReason { get; set; }
        public DateTime ImmunizationDate { get; set; }
        public DateTimePrecision ImmunizationDatePrecision { get; set; }
    }
}
