using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Tree of a segment with its list, measurable and the component trees
    /// linked to it.
    ///</summary>
    public class SegmentTree
    {
        /// <summary>
        /// This should always be supplied as you would never get an empty tree back
        /// from the server
        /// </summary>
        [Required]
        public Segment Segment { get; set; }

        /// <summary>
        /// This should not be returned unless we are asking for a Answered tree
        /// </summary>
        public SegmentList List { get; set; }

        /// <summary>
        /// This should not be returned unless we are asking for a Answered tree
        /// </summary>
        public SegmentMeasurable Measurable { get; set; }

        /// <summary>
        /// This collection contains all the sub components that may be returned if the list
        /// is "Bold" when it is not extended.  Up to 3 sub-components may exist
        /// (Positive, Negative and Something to go here).
        /// </summary>
        public ComponentTree PositiveComponent { get; set; }

        /// <summary>
        /// This collection contains all the sub components that may be returned if the list
        /// is "Bold" when it is not extended.  Up to 3 sub-components may exist
        /// (Positive, Negative and Something to go here).
        /// </summary>
        public ComponentTree NegativeComponent { get; set; }

        /// <summary>
        /// This collection contains all the sub components that may be returned if the list
        /// is "Bold" when it is not extended.  Up to 3 sub-components may exist
        /// (Positive, Negative and Something to go here).
        /// </summary>
        public List<ComponentTree> Components { get; set; }
    }
}
