using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Specific Answer to a segment for a given answer set.  Can hold whatever the user answered,
    /// free text/lab results/ search results, etc...
    /// </summary>
    public class SegmentAnswer
    {
        /// <summary>
        /// The primary key of the selection
        /// </summary>
        public string SegmentAnswerID { get; set; }

        /// <summary>
        /// Links this answer to an AnswerSet. This value returned in a valid Answer Set.
        /// </summary>
        [Required]
        public string AnswerSetID { get; set; }

        /// <summary>
        /// Links to the segment we are answering the value for.
        /// </summary>
        [Required]
        public string SegmentID { get; set; }

        /// <summary>
        /// This is the final text value to output for this answer.  ? will be replaced by the doctor or a free standing
        /// will be used if not further output it needed.
        /// </summary>
        [Required]
        public string Text { get; set; }

        /// <summary>
        /// Contains the sequence number of the answer if one is returned
        /// </summary>
        public Byte? OptionSequence { get; set; }

        /// <summary>
        /// Holds an allows answer if one was given
        /// </summary>
        public CodeableConcept Option { get; set; }

        /// <summary>
        /// This is an optional piece of data that is used to hold the ExtensionID of the linked item
        /// that the segment was linked to when the answer was given. This allows for referencing
        /// a result from a reference set of some kind. Where the text field holds what we want to
        /// display on screen or as output this holds the unique id of the item if necessary.
        /// </summary>
        public string ReferenceID { get; set; }

        /// <summary>
        /// Contains an answered duration
        /// </summary>
        public Duration? Duration { get; set; }

        /// <summary>
        /// Contains an answered relative date
        /// </summary>
        public RelativeDate? Date { get; set; }

        /// <summary>
        /// Contains an answered number
        /// </summary>
        public double? Number { get; set; }

        /// <summary>
        /// True if this selection matched any of the positive rules for MDM, false otherwise
        /// </summary>
        public Boolean IsPositive { get; set; }

        /// <summary>
        /// True if this selection matched any of the negative rules for MDM, false otherwise
        /// </summary>
        public Boolean IsNegative { get; set; }
    }
}
