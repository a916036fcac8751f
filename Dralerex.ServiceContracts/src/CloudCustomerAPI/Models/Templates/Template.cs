using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// Structures represent the basic unit of forming a tree
    /// of sentences that will make up the a medical Structure.
    /// This is the basic structure and encapsulates all the information
    /// about a model Structure.
    ///</summary>
    public class Template
    {

        /// <summary>
        /// This has no Required attribute because the identifier is assigned by the server on
        /// insert. It may therefore be null on a new template and is expected to be set on updates.
        /// Components point back to a template through their own TemplateID, which is marked
        /// Required. The ReadOnly(true) attributes on CreatedByLoginID, AuthoringEntity and
        /// AnswerSetCount only mark those properties as read-only for component-model consumers.
        /// They do not stop a client from serializing values into them. AnswerSetCount is a
        /// non-nullable Int32, so it reads as zero whenever the server leaves it unset. AgeMinimum,
        /// AgeMaximum and Gender follow the same null-means-unrestricted rule as on Component. The
        /// static age bounds of 0 and 150 years are declared only on Component, not here.
        /// </summary>
        public string TemplateID { get; set; }

        /// <summary>
        /// The type of Structure this represents.
        /// </summary>
        public TemplateType TemplateType { get; set; }

        /// <summary>
        /// The subtype of Structure this represents. This type is mainly
        /// as marker for downstream processing.
        /// </summary>
        public TemplateSubType? TemplateSubType { get; set; }

        /// <summary>
        /// The current status of this structure. This value is controlled 
        /// through system_code_maps.
        /// </summary>
        public TemplateStatus TemplateStatus { get; set; }

        /// <summary>
        /// True indicated that the Structure is ready to 
        /// be Reviewed.
        /// </summary>
        public Boolean IsReadyForReview { get; set; }

        /// <summary>
        /// The name of this Structure. This string will appear
        /// at the top of the structure when completing the structure.
        /// </summary>
        [Required]
        public string Name { get; set; }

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
        /// Gender to which this question applies. Default is null for male and female
        /// specific questions.
        /// </summary>
        public Gender? Gender { get; set; }

        /// <summary>
        /// This flag is used to store the most recently deleted objects in the DB.
        /// </summary>
        public Boolean IsMacro { get; set; }

        /// <summary>
        /// Login id of the user who created the Structure. This is supplied
        /// via the web API. Server will reject inserts that do not have this value set.
        /// </summary>
        [ReadOnly(true)]
        public string CreatedByLoginID { get; set; }

        /// <summary>
        /// System code map of whom owns this structure.
        /// </summary>
        [ReadOnly(true)]
        public AuthoringEntity AuthoringEntity { get; set; }

        /// <summary>
        /// How many sessions use this Structure?
        /// </summary>
        [ReadOnly(true)]
        public Int32 AnswerSetCount { get; set; }

    }

}
