/*
 * Holds a client ID and client secret pair as settings properties.
 */
namespace Dralerex.ServiceContracts.Identity.Models
{
    public class ClusterAppSettings
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }
}
