using System;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Component that represents component information for a
    /// component in a Structure.. Examples of Components: 
    /// Chief Complaint, Pain section, or Dizziness section.
    ///</summary>
    public class Component
    {
        // Minimum age that we allow is 0 to allow infants to have different
        // statements about some conditions.
        public static Duration MinimumAllowedAgeMinimum = new Duration(0, DurationUnitType.Years);
        // Maximum age is 150. Engineering tells me they think there may be a 
        // 150 year old somewhere.
        public static Duration MaximumAllowedAgeMaximum = new Duration(150, DurationUnitType.Years);

        /// <summary>
        /// Unique identifier for this component. Thiss is assigned on 
        /// insert and represents a primary key. This should always
        /// be looked up if an update or insert component is done.
        /// </summary>
        public string ComponentID { get; set; }

        /// <summary>
        /// Unique identifier for the Structure this component 
        /// belongs to in the Templates.
        /// </summary>
        [Required]
        public string TemplateID { get; set; }

        /// <summary>
        /// Optional link to a segment list that we are in
        /// This means we are "defined" in the list as a component
        /// rather than as a "raw" component
        /// </summary>
        public string ParentSegmentListID { get; set; }

        /// <summary>
        /// When selected as part of a full Structure the Component will specify 
        /// which option type (Component or Conjunction) is selected. When an Structure
        /// was completed the Component will be marked to detail if this component
        /// was a Selected or Conjunction.
        /// </summary>
        public TemplateComponentType ComponentType { get; set; }

        /// <summary>
        /// When selected as part of a full Structure the Component will specify 
        /// which option type AND/OR is selected. When an Structure
        /// was completed the Conjunction will be marked to detail if this component
        /// was a AND/OR.
        /// </summary>
        public TemplateConjunctionType ConjunctionType { get; set; }

        /// <summary>
        /// This is the core concept that we are looking to gather information
        /// about. This defines what are location should be for reporting
        /// information about this concept.
        /// </summary>
        public CodeableConcept AssociatedConcept { get; set; }

        /// <summary>
        /// This is an optional description that will appear after the main question.
        /// Typically this will be a further explanation that is always 
        /// in addition to the main questions. "Tell me about your pain" ... 
        /// further descriptions could be "Heat, sharpness, cramping"...
        /// This could also be used to clarify portions of the concept.
        /// </summary>
        public string Description { get; set; }

        public Boolean IsReplaceSentence { get; set; }

        /// <summary>
        /// Gender to which this component applies. Null applies to
        /// both male and female.
        /// </summary>
        public Gender? Gender { get; set; }

        /// <summary>
        /// Minimum age that we allow is 0 to allow infants to have different
        /// statements about some conditions.
        /// </summary>
        public Duration? AgeMinimum { get; set; }

        /// <summary>
        /// Maximum age is 150. Engineering tells me they think there may be a 
        /// 150 year old somewhere.
        /// </summary>
        public Duration? AgeMaximum { get; set; }

        /// <summary>
        /// When true indicates components should have the PositiveComponentBoldOverride
        /// of the parent list overriden.
        /// </summary>
        public Boolean IsBold { get; set; }

        /// <summary>
        /// Indicates that information should not be shared with other medical professionals.
        /// Typically used to indicate sensitive content. This has no direct part in MDM
        /// downstream system but is made available for partner delivery systems to 
        /// adhere to if they so desire.
        /// </summary>
        public Boolean IsConfidential { get; set; }

        /// <summary>
        /// This flag indicated if EA or EM code associated with this visit need to be changed.
        /// We have this because of some APIs/DB constraints
        /// </summary>
        public Boolean IsForced { get; set; }
        
        /// <summary>
        /// Indicates if a component is a top level component.
        /// </summary>
        public Boolean IsTopLevel { get; set; }

        /// <summary>
        /// Tells the manager in which order components should appear in their parent.
        /// </summary>
        public Byte? Sequence { get; set; }

        /// <summary>
        /// This is an optional hint that allows for the delivery channel to 
        /// hook in other behaviors if needed.
        /// </summary>
        public string Hint { get; set; }
    }
}
