using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Answers from this component.  This is assigned once a Structure is asked and some answers
    /// are provided.  The answers only reflect the answers for this component and path to 
    /// get there.  If the components is connected to more than one parent list 
    /// correct answer will be found only for the single tree this component has been answered on.
    /// </summary>
    public class ComponentAnswer
    {

        /// <summary>
        /// Unique identifier of the answer. 0 is disallowed. Assigned during insert.
        /// </summary>
        public string ComponentAnswerID { get; set; }

        /// <summary>
        /// This represents a pointer to the component this answer was connected to
        /// </summary>
        [Required]
        public string SelectedComponentID { get; set; }

        /// <summary>
        /// This is the ID of the parent AnswerSet that contains this answer
        /// </summary>
        [Required]
        public string AnswerSetID { get; set; }

        /// <summary>
        /// This true if we verified the selection was pressed, false otherwise
        /// </summary>
        public Boolean IsSelected { get; set; }

        /// <summary>
        /// True if selection matches PositiveAnswerTest rules for MDM
        /// </summary>
        public Boolean IsPositive { get; set; }

        /// <summary>
        /// True if selection matches NegativeAnswerTest rules for MDM
        /// </summary>
        public Boolean IsNegative { get; set; }

    }
}
