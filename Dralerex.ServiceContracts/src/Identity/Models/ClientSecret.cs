namespace Dralerex.ServiceContracts.Identity.Models
{
    /// <summary>
    /// Represents a secret for an IdentityServer Client
    /// </summary>
    public class ClientSecret
    {
        /// <summary>
        /// ClientId refers to Client.ID, the int key, not to Client.Name.
        /// </summary>
        public int ID { get; set; }
        public int ClientId { get; set; }
        public string Secret { get; set; }
    }
}
