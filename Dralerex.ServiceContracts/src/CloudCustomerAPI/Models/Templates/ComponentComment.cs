using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Selected comment for the component that were selected for the result.
    /// </summary>
    public class ComponentComment
    {
        /// <summary>
        /// Primary key of the comment. This is assigned when inserted. 
        /// </summary>
        public string ComponentCommentID { get; set; }

        /// <summary>
        /// Links the comment to the ComponentID. 
        /// </summary>
        [Required]
        public string ComponentID { get; set; }

        /// <summary>
        /// The AnswerSetID of the answer set that has the results for this component answer
        /// </summary>
        [Required]
        public string AnswerSetID { get; set; }

        /// <summary>
        /// This is the original text prior to segments being placed inside the string.
        /// Used to hold the comment prior to processing.
        /// </summary>
        [MaxLength(250)]
        public string Comment { get; set; }

        /// <summary>
        /// Helps determine the what order the comments should be displayed.
        /// When multiple components are answered.
        /// this represents the order of precedence.
        /// </summary>
        public TemplateComponentCommentType ComponentCommentType { get; set; }

    }
}
