/*
 * Pairs a numerator value with an array of MUVDTEvent entries.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MUVDT"/>
    public class MUVDT
    {
        public long Numerator { get; set; }

        public MUVDTEvent[] Events { get; set; }
    }
}
