using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// An allergy kept as a patient problem record; the field names in the summaries show the
    /// problem columns each value maps to.
    /// </summary>
    public class Allergy
    {
        /// <summary>
        /// Problem identifier (Problem.ProblemID):
        /// <para />
        /// Patient Problem identifier
        /// </summary>
        public string AllergyID { get; set; }
        /// <summary>
        /// Patient id (Problem.PatientID) <b>and</b> the Dependent Of Patient ID (if applicable)
        /// </summary>
        [Required]
        public string PatientID { get; set; }

        /// <summary>
        /// Start date (Problem.ProblemDate)
        /// <para />
        /// Estimated date if occurred before today (otherwise date precision is used)
        /// </summary>
        [DateOnly]
        public DateTime? OnsetDate { get; set; }
        /// <summary>
        /// Use precision of start date (Problem.ProblemOccurenceCode)
        /// </summary>
        public DatePrecision? OnsetDatePrecision { get; set; }

        /// <summary>
        /// Allergy code (Problem.ProblemDescriptionCodeValue, Problem.ProblemDescriptionCodingSystem, Problem.ProblemDescriptionCommonName, dependent on LocalCodeMap)
        /// </summary>
        public CodeableConcept Code { get; set; }

        /// <summary>
        /// (Obs.Status)
        /// </summary>
        public AllergyStatus AllergyStatus { get; set; }

        /// <summary>
        /// Severity of allergy (Problem.LKUPSeverity)
        /// </summary>
        /// <remarks>
        /// <see cref="ProblemSeverity.Mild"/> --> 3, Mild<br />
        /// <see cref="ProblemSeverity.Mild_To_Moderate"/> --> 6, Mild to Moderate<br />
        /// <see cref="ProblemSeverity.Moderate"/> --> 9, Moderate<br />
        /// <see cref="ProblemSeverity.Moderate_To_Severe"/> --> 12, Moderate to Severe<br />
        /// <see cref="ProblemSeverity.Severe"/> --> 15, Severe<br />
        /// <see cref="ProblemSeverity.Life_Threatening_Severity"/> --> 18, Potentially life-threatening
        /// </remarks>
        public ProblemSeverity AllergySeverity { get; set; }

        /// <summary>
        /// Additional comments (Problem.TextComment)
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// A plain bool, so when no value is given it reads false and cannot tell "not an adverse
        /// reaction" from "not stated".
        /// </summary>
        public bool IsAdverseReaction { get; set; }
    }
}
