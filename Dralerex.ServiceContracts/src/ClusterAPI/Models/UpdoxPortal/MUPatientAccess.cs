/*
 * Pairs a numerator value with an array of patient-access events.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MUPatientAccess"/>
    public class MUPatientAccess
    {
        public long Numerator { get; set; }

        public MUPatientAccessEvent[] Events { get; set; }
    }
}
