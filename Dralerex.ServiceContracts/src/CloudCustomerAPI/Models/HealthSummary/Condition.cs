using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// A patient problem with a coded description, onset and resolution dates each with their own
    /// precision, status and severity.
    /// </summary>
    public class Condition
    {
        /// <summary>
        /// Problem identifier (Problem.ProblemID)
        /// </summary>
        [MinLength(20)]
        [MaxLength(20)]
        public string ConditionID { get; set; }
        /// <summary>
        /// Patient id (Problem.PatientID) <b>and</b> the Dependent Of Patient ID (if applicable)
        /// </summary>
        [Required]
        [ReadOnly(true)]
        public string PatientID { get; set; }

        /// <summary>
        /// SNOMED Code (Problem.ProblemDescriptionCodeValue, Problem.ProblemDescriptionCodingSystem)
        /// </summary>
        [Required]
        public CodeableConcept Code { get; set; }
        /// <summary>
        /// Start date (Problem.ProblemDate)
        /// <para />
        /// Estimated date if occurred before today (otherwise date precision is used)
        /// </summary>
        public DateTime? OnsetDate { get; set; }
        /// <summary>
        /// Use precision of start date (Problem.ProblemOccurenceCode)
        /// </summary>
        public DatePrecision? OnsetDatePrecision { get; set; }
        /// <summary>
        /// End date (Problem.ProblemResolutionDate)
        /// </summary>
        public DateTime? ResolutionDate { get; set; }
        /// <summary>
        /// Use precision of end date (Problem.ProblemResolutionCode)
        /// </summary>
        public DatePrecision? ResolutionDatePrecision { get; set; }

        /// <summary>
        /// Problem status (Problem.LKUPStatus)
        /// </summary>
        public ProblemStatus Status { get; set; }

        /// <summary>
        /// Severity of problem (Problem.LKUPSeverity and Problem.SeverityCodingSystem)
        /// </summary>
        /// <remarks>
        /// 100.3 mild; SNOMED 255604002<br />
        /// 100.6 mild to moderate; SNOMED 371923003<br />
        /// 100.9 moderate; SNOMED 6736007<br />
        /// 100.12 moderate to severe; SNOMED 371924009<br />
        /// 100.15 severe; SNOMED 24484000<br />
        /// 100.18 life-threatening severity; SNOMED 442452003
        /// </remarks>
        public CodeableConcept Severity { get; set; }
        /// <summary>
        /// Problem chronicity (Problem.Chronicity)
        /// </summary>
        public ProblemChronicity? Chronicity { get; set; }
        /// <summary>
        /// Problem course (Problem.Course)
        /// </summary>
        public ProblemCourse? Course { get; set; }
        /// <summary>
        /// Additional comments (Problem.TextComment)
        /// </summary>
        public string Comments { get; set; }
    }
}
