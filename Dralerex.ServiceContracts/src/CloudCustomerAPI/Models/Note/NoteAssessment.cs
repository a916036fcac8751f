/*
 * Records one assessment row on a chart note. It holds a diagnosis, with severity, course,
 * chronicity and status as CodeableConcept values, plus free-text rule-out, exclusion and
 * discussion notes, an optional problem ID and an onset date with its precision.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class NoteAssessment
	{
        public string AssessmentID { get; set; }

        public string ChartNoteID { get; set; }

        public int RowSequence { get; set; }

        public CodeableConcept Diagnosis { get; set; }

        public CodeableConcept Severity { get; set; }

        public CodeableConcept Course { get; set; }

        public CodeableConcept Chronicity { get; set; }

        public string DiagnosesRuleOut { get; set; }

        public string DifferentialDiagnosesExcluded { get; set; }

        public string DiscussionFreeText { get; set; }

        public CodeableConcept Status { get; set; }

        public bool AddToHealthSummary { get; set; }

        public string ProblemID { get; set; }

        public System.DateTimeOffset? OnsetDate { get; set; }

        /// <summary>
        /// OnsetDatePrecision is a separate nullable short, so it can be null even when OnsetDate
        /// is set.
        /// </summary>
        public short? OnsetDatePrecision { get; set; }

        public string AutoLoadedByAnswerSetID { get; set; }
	}
}
