using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Component that represents component information for a
    /// component in a Structure.. Examples of Components: 
    /// Chief Complaint, Pain section, or Dizziness section.
    ///</summary>
    public class AnsweredComponentTree
    {

        /// <summary>
        /// This should never be empty or we would not ask about this component
        /// </summary>
        [Required]
        public Component Component { get; set; }

        /// <summary>
        /// This can be null but may be present
        /// </summary>
        public ComponentAnswer Answer { get; set; }

        /// <summary>
        /// This is a list of component comments.  If we have no answer prsent this should always be empty
        /// When we have an answer this can still be empty if no comments are returned or comments 
        /// exist for this component
        /// </summary>
        public List<ComponentComment> Comments { get; set; }

        /// <summary>
        /// I will contain a tree of segments, the segments may not be populated if not selected or if selected and required answers not present
        /// </summary>
        public List<AnsweredSegmentTree> Segments { get; set; }
    }
}
