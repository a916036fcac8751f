/*
 * Pairs a numerator value with an array of secure-message events.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MUSecureMessage"/>
    public class MUSecureMessage
    {
        public long Numerator { get; set; }

        public MUSecureMessageEvent[]  Events { get; set; }
    }
}
