/*
 * Pairs a legacy user's name with its external ID.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.LegacyUser"/>
    public class LegacyUser
    {
        public string UserName { get; set; }

        public string ExternalID { get; set; }
    }
}
