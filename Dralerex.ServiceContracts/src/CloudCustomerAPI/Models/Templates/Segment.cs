using System;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// These are the texts statements or questions that makeup the component
    /// that will be asked of the user/doctor.
    ///</summary>		
    public class Segment
    {

        /// <summary>
        /// Unique identifier of this text.
        /// </summary>
        public string SegmentID { get; set; }

        /// <summary>
        /// Pointer back to the parent component that holds this.
        /// </summary>
        [Required]
        public string ComponentID { get; set; }

        /// <summary>
        /// Informs the structure engine on how the text should be asked. This
        /// allows for creation of standard statements and questions.
        /// Of the following types: "Statement", "Yes/No", "Number", "Measure", "Duration", "Type", 
        /// "Body Location", "List", "Date", "Modifying Statement"
        /// </summary>
        public TemplateSegmentTypes SegmentType { get; set; }

        /// <summary>
        /// This is the actually text that was used in the template when we 
        /// compiled it. If no list exists it is the final output of the content
        /// form the structure if that part was chosen. Otherwise if a list is placed on the segment
        /// Text will be held in the list 
        /// </summary>
        [Required]
        public string Text { get; set; }

        /// <summary>
        /// Text that we will output prior to the segment. This text will be
        /// output anytime the segment is shown and is not dependent on a list
        /// existing.
        /// </summary>
        public string PreText { get; set; }

        /// <summary>
        /// Text that we will output after the segment. This text will be
        /// output anytime the segment is shown and is not dependent on a list
        /// existing.
        /// </summary>
        public string PostText { get; set; }

        /// <summary>
        /// This defines the places in the Sequence where the 
        /// segments should occur as we output medical statements
        /// to the user. "Yes/No" Segments are always displayed before
        /// lists for example.
        /// </summary>
        public byte Sequence { get; set; }

        /// <summary>
        /// This defines a set of options E&amp;M options that will be displayed
        /// when asking one of the questions.
        /// </summary>
        public CodeableEnum<TemplateEAndMType> EvaluationManagement { get; set; }
    }
}
