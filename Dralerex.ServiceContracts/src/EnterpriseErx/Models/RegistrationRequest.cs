using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    /// <summary>
    /// Customer registration payload. Only CustomerName is required, with a limit of 255
    /// characters, which is wider than the 50-character ExternalID.
    /// </summary>
    public class RegistrationRequest
    {
        /// <summary>
        /// Specify a name associated with this Customer.
        /// </summary>
        [Required]
        [MaxLength(255)]
        public string CustomerName { get; set; }

        /// <summary>
        /// Customer unique identifier.  Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [MaxLength(50)]
        public string ExternalID { get; set; }

        /// <summary>
        /// Carries no validation attribute, so any length or a null value passes model validation.
        /// </summary>
        public string LicenseKey { get; set; }

        /// <summary>
        /// No validation attribute. It is sent alongside LicenseKey and is independent of it.
        /// </summary>
        public string LegacyLicenseKey { get; set; }

        /// <summary>
        /// No validation attribute. It is passed through exactly as given.
        /// </summary>
        public string SalesForceId { get; set; }

        /// <summary>
        /// Portal API Key is for customers wishing to use the Partner Portal using API Credential authorization ONLY.
        /// </summary>
        public string PortalApiKey { get; set; }

        /// <summary>
        /// Host Application
        /// </summary>
        public HostApplication HostApplication { get; set; }
    }
}
