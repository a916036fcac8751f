using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.PublicAPI.UpdoxPortal.Models
{
    /// <summary>
    /// Required and MaxLength are only checked when the object is run through DataAnnotations
    /// validation. Nothing here enforces them.
    /// </summary>
    public class DataGatewayRegistrationRequest
    {
        /// <summary>
        /// Required
        /// DataGateway Account ID.
        /// </summary>
        [Required]
        [MaxLength(255)]
        public string AccountID { get; set; }

        /// <summary>
        /// Required
        /// 100 characters max
        /// Value that the calling system will insert into the created 
        /// portal messages providing information about the source.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string Name { get; set; }
    }

    public class DataGatewayRegistrationResponse
    {
        /// <summary>
        /// These are three separate tokens returned together, and nothing here sets or checks them.
        /// </summary>
        public string GatewayToken { get; set; }

        public string GatewayApiToken { get; set; }

        public string GatewayAuditToken { get; set; }
    }
}
