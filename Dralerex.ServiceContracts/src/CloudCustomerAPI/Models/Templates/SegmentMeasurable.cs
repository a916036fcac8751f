using System;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Indicates what type of input this segment requires.
    /// Vitals have special units 
    /// Numbers deal with floating point values
    /// Duration deals with a duration of time (x hours and y minutes)
    /// Dates time deal with a single date.
    ///</summary>		
    public class SegmentMeasurable
    {

        /// <summary>
        /// Unique identifier of this question.
        /// </summary>
        public string SegmentMeasurableID { get; set; }

        /// <summary>
        /// Pointer back to the text we represent
        /// </summary>
        [Required]
        public string SegmentID { get; set; }

        /// <summary>
        /// Indicates what type of measure or duration 
        /// need to be waited for.
        /// </summary>
        public TemplateStructureType? StructureType { get; set; }

        /// <summary>
        /// This is an arbitrary coded piece of data that holds
        /// a structure type. For some coded entry system this type of data is more 
        /// convenient to deal with than a enum.
        /// </summary>
        public CodeableConcept StructureSubType { get; set; }

        /// <summary>
        /// This flag indicates if we should use the associated concept of the parent Component
        /// as our main display point for this segment.
        /// </summary>
        public Boolean UseCoreConcept { get; set; }

        /// <summary>
        /// This defines what are location should be for reporting
        /// information about this concept.
        /// </summary>
        public CodeableConcept LinkedConcept { get; set; }
    }
}
