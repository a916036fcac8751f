using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Contains information about an answered segment, if the segment has no answers Answers will
    /// be null or empty and the user needs to be prompted if they so desire.  If answers exist but 
    /// only provide statements indicating there answer Components will not be populated
    /// because we did not requested that information.  If no answered are provided
    /// </summary>
    public class AnsweredSegmentTree
    {

        /// <summary>
        /// The segment for this tree.  This should never be empty or we would not ask about this segment
        /// </summary>
        [Required]
        public Segment Segment { get; set; }

        /// <summary>
        /// This should always be returned if the list exists on the segment and we will almost always be
        /// able to provide a list but sometime a list it not set
        /// </summary>
        public SegmentList List { get; set; }

        /// <summary>
        /// This should always be returned if the Measurable exists on the segment and we will almost always be
        /// able to provide a list but sometime a measurable it not set
        /// </summary>
        public SegmentMeasurable  Measurable { get; set; }

        /// <summary>
        /// This tree is returned if the list links to a "Positive Component Link".  This link is usually the case
        /// when we discover that the option is an association to some other MDM request/Order/Result.  This is not
        /// populated if it is not present of they are populated if the component they refer to is not selected and/or 
        /// no answers are present, user will be prompted.
        /// </summary>
        public AnsweredComponentTree PositiveComponent { get; set; }


        /// <summary>
        /// This tree is returned if the list links to a "Positive Component Link".  This link is usually the case
        /// when we discover that the option is an association to some other MDM request/Order/Result.  This is not
        /// populated if it is not present of they are populated if the component they refer to is not selected and/or 
        /// no answers are present, user will be prompted.
        /// </summary>
        public AnsweredComponentTree NegativeComponent { get; set; }

        /// <summary>
        /// Answers value are provided if they are present, it may not include
        /// all the index when X number of values are required.  We will populate this tree
        /// from the list of answer provided in AnswerSet props with a type as Type.Answered
        /// </summary>
        public List<SegmentAnswer> Answers { get; set; }

        /// <summary>
        /// This tree is returned if the list links to an component.  We will only populate this tree
        /// when the component is linked to a "Selected" option or it is required in the final output
        /// This is returned if the answers have been set.  If only on of N answers is present even if multiple 
        /// are required we only return on tree.
        /// </summary>
        public List<AnsweredComponentTree> Components { get; set; }
    }
}
