/*
 * Holds patient messages with a total count, a message count and a start offset.
 */
using Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.PatientMessageList"/>
    public class PatientMessageList
    {
        public int TotalCount { get; set; }

        public int MessageCount { get; set; }

        public int Start { get; set; }

        public PatientMessage[] Messages { get; set; }
    }
}
