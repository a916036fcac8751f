/*
 * Sends a user name and integration key to register a clinic; neither field carries validation
 * attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.PCAClinicRegistrationRequest"/>
    public class PCAClinicRegistrationRequest
    {
        public string UserName { get; set; }

        public string IntegrationKey { get; set; }
    }
}
