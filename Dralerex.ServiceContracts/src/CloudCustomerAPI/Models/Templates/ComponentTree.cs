using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Used when we are not answering a question but just browsing the manager and we want to know what a particular
    /// branch of a tree would look like           Component Tree does not contain answers
    /// </summary>
    public class ComponentTree
    {
        /// <summary>
        /// This should never be empty or we would not ask about this component
        /// </summary>
        [Required]
        public Component Component { get; set; }

        /// <summary>
        /// This can be null but may be present, I will contain a tree of segments, the segments ay not be populated if not selected and no answers present
        /// </summary>
        public List<SegmentTree> Segments { get; set; }
    }
}
