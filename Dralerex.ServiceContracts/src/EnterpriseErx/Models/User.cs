using Dralerex.ServiceContracts.EnterpriseErx.Attributes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    using Attributes = System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The user opening a module. ExternalID, FirstName and LastName are required.
    /// PrescriberExternalID and PrescriberID both point to a local prescriber.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Platform user identifier. It is 0 when unset.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// Unique session identifier.
        /// </summary>
        public long SessionID { get; set; }

        /// <summary>
        /// Unique user identifier from EMR.  Must not be used to transmit protected health information (PHI). Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.Required]
        [Attributes.MaxLength(50)]
        public string ExternalID { get; set; }

        /// <summary>
        /// First name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.Required]
        [Attributes.MaxLength(35)]
        public string FirstName { get; set; }

        /// <summary>
        /// Middle Name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string MiddleName { get; set; }

        /// <summary>
        /// Last name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.Required]
        [Attributes.MaxLength(35)]
        public string LastName { get; set; }

        /// <summary>
        /// Prefix.  Any values exceeding 10 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(10)]
        public string Prefix { get; set; }

        /// <summary>
        /// Suffix.  Any values exceeding 10 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(10)]
        public string Suffix { get; set; }

        /// <summary>
        /// Certification.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string Certification { get; set; }

        /// <summary>
        /// External identifier of the office the user works at.  Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(50)]
        public string FacilityExternalID { get; set; }

        /// <summary>
        /// The name of the office the user works at.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string FacilityName { get; set; }

        /// <summary>
        /// State the facility resides in.
        /// </summary>
        [ValidEnum]
        public StateAbbr? FacilityAddressState { get; set; }

        /// <summary>
        /// Whether prescriber can receive fax, RightFax has extra steps to verify the fax number on the facility due to accuracy problems with ours
        /// </summary>
        public bool FacilityFaxEnabled { get; set; }

        /// <summary>
        /// External identifier of a local prescriber.
        /// </summary>
        public string PrescriberExternalID { get; set; }

        /// <summary>
        /// Platform identifier of a local prescriber.
        /// </summary>
        public long? PrescriberID { get; set; }

        /// <summary>
        ///  Available permissions the user has when navigating the local ExternalPrescriber web application.  If provided alone, the permissions will override the pre-existing preferences.  If sent along with the Preference property, the permissions will override the Preference property values.
        /// </summary>
        public UserPreference Preference { get; set; }

        /// <summary>
        ///  Available permissions the user has when navigating the local ExternalPrescriber web application.  If provided alone, the permissions will override the pre-existing permissions.  If sent along with the Permissions property, the Permissions property values take precedence.
        /// </summary>
        public IDictionary<UserPermissionType, UserPermissionAccessLevel> Permissions { get; set; }
    }
}
