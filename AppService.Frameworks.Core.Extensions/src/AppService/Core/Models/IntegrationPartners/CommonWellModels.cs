/*
 * Lowercase property names follow the JSON keys of the network's resources, so they bind by name.
 * Each resource's _links holds CommonWellLink objects whose href addresses a related resource.
 * Most classes here are partial and gain members elsewhere in this namespace: DocumentInfo adds
 * Action, PatientLinkChange adds assuranceLevel and PersonResponse adds lola.
 */
namespace AppService.Core.Models.IntegrationPartners
{
    // Shapes of the CommonWell network's JSON resources, as far as the CommonWell repository reads them.

    public partial class CommonWellLink
    {
        public string href { get; set; }
    }

    public partial class CommonWellLinks
    {
        /// <summary>
        /// A link the resource leaves out stays null.
        /// </summary>
        public CommonWellLink self { get; set; }
        public CommonWellLink person { get; set; }
        public CommonWellLink patientLink { get; set; }
        public CommonWellLink upgrade { get; set; }
        public CommonWellLink downgrade { get; set; }
    }

    public partial class CommonWellIdentifier
    {
        public string key { get; set; }
        public string system { get; set; }
        public string assigner { get; set; }
    }

    public partial class DocumentContent
    {
        public string location { get; set; }
        public string mimeType { get; set; }
    }

    public partial class DocumentInfo
    {
        public DocumentContent content { get; set; }
    }

    public partial class PatientResponse
    {
        public CommonWellIdentifier[] identifier { get; set; }
        /// <summary>
        /// The leading underscore matches the HAL-style _links key.
        /// </summary>
        public CommonWellLinks _links { get; set; }
    }

    public partial class PersonDetails
    {
        public CommonWellIdentifier[] identifier { get; set; }
    }

    public partial class EnrollmentSummary
    {
        public string enroller { get; set; }
    }

    public partial class PersonResponse
    {
        public PersonDetails details { get; set; }
        public EnrollmentSummary enrollmentSummary { get; set; }
        public CommonWellLinks _links { get; set; }
    }

    public partial class LinkChange
    {
        public CommonWellLinks _links { get; set; }
    }

    public partial class PatientLinkChange
    {
        /// <summary>The linked patient's address.</summary>
        public string patient { get; set; }
    }

    /// <summary>A patient as sent to the network.</summary>
    public partial class CommonWellPatientResource
    {
        /// <summary>
        /// The outgoing patient carries identifiers only, in the same CommonWellIdentifier shape
        /// that PatientResponse reads.
        /// </summary>
        public CommonWellIdentifier[] identifier { get; set; }
    }

    /// <summary>A person as sent to the network.</summary>
    public partial class CommonWellPerson
    {
        /// <summary>
        /// Reuses PersonDetails, the shape PersonResponse reads back.
        /// </summary>
        public PersonDetails details { get; set; }
    }
}
