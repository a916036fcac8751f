using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// List of selections that will be displayed for the Segment.
    ///</summary>		
    public class SegmentList
    {

        /// <summary>
        /// Unique identifier of this question.
        /// </summary>
        public string SegmentListID { get; set; }

        /// <summary>
        /// Pointer back to the text we represent
        /// </summary>
        [Required]
        public string SegmentID { get; set; }

        /// <summary>
        /// Indicates that this list contains linked components to the positive selections.
        /// Lists can have at most of the following things (This value, Positive Components, and Negative Components).
        /// </summary>
        public string PositiveComponentID { get; set; }

        /// <summary>
        /// Indicates that this list contains linked components to the negative selections.
        /// Lists can have at most of the following things (This value, Positive Components, and Negative Components).
        /// </summary>
        public string NegativeComponentID { get; set; }

        /// <summary>
        /// This flag indicates if we should use the associated concept of the parent Component
        /// as our main display point for this segment.
        /// </summary>
        public Boolean UseCoreConcept { get; set; }

        /// <summary>
        /// Indicates that when this list is linked to a component and therefore is an option
        /// to the main question, we should allow the inclusion of customAnswers.  Not so common
        /// outside of simple list/component combinations.
        /// </summary>
        public Boolean AllowCustomAnswer { get; set; }

        /// <summary>
        /// This defines how to handle bolding the final output.
        /// </summary>
        public TemplateBoldType BoldType { get; set; }

        /// <summary>
        /// Optional conjunction (AND/OR) used to join the selected options of this list.
        /// </summary>
        public TemplateConjunctionType? ConjunctionType { get; set; }

        /// <summary>
        /// This defines what are location should be for reporting
        /// information about this concept.
        /// </summary>
        public CodeableConcept LinkedConcept { get; set; }

        /// <summary>
        /// This defines an arbitrary block for grouping statements together.
        /// This might typically be coded e&amp;m block or some time of grouping.
        /// Useful in the engine when outputting orders/results.
        /// </summary>
        public CodeableConcept ContentGroup { get; set; }
    }
}
