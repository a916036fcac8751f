/*
 * Shape visit assessment forms and the results of deleting a form or moving one forward.
 * VisitAssessmentDto is the row type held by both VisitAssessmentDtos and
 * HistoricalVisitAssessmentDtos. AssessmentMoveForwardDto names a source form and a target visit.
 * Its result reports whether the form was added and whether vaccines changed, along with warnings
 * and messages.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.VisitAssessment
{
    public partial class AssessmentDeleteResultDto
    {
        public IEnumerable<string> Warnings { get; set; }
    }

    public partial class AssessmentMoveForwardDto
    {
        public Guid FromVisitAssessmentFormId { get; set; }
        public Guid ToVisitId { get; set; }
    }

    public partial class AssessmentMoveForwardResultDto
    {
        public bool AssessmentAdded { get; set; }
        public bool HasVaccineChanges { get; set; }
        /// <summary>
        /// Messages kept as a list of strings, separate from Warnings; the list is null if never
        /// set.
        /// </summary>
        public List<string> SPsAddedMessages { get; set; }
        public IEnumerable<string> Warnings { get; set; }
    }

    /// <summary>The assessment forms of the patient's other visits, newest visit first.</summary>
    public partial class HistoricalVisitAssessmentDtos
    {
        public List<VisitAssessmentDto> Assessments { get; set; }
    }

    /// <summary>An assessment form laid out by its formatting template.</summary>
    public partial class ViewAssessmentDto
    {
        public Guid VisitAssessmentId { get; set; }
        public string Name { get; set; }
        public string Html { get; set; }
    }

    public partial class VisitAssessmentDto
    {
        public string Data { get; set; }
        /// <summary>
        /// Date is non-nullable, while VisitDate may be null.
        /// </summary>
        public DateTime Date { get; set; }
        public int DisplayOrder { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Guid VisitAssessmentId { get; set; }
        public DateTime? VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    /// <summary>The assessment forms of a visit (VisitAssessmentForm), in display order.</summary>
    public partial class VisitAssessmentDtos
    {
        public Guid VisitId { get; set; }
        public List<VisitAssessmentDto> Assessments { get; set; }
    }
}
