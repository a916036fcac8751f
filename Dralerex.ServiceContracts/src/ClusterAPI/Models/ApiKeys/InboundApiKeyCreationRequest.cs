/*
 * The inputs for creating an inbound API key: the customer, the application type, the requested
 * modules and a lifetime in minutes.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.ApiKeys
{
    public class InboundApiKeyCreationRequest
    {
        public Applications ApplicationType { get; set; }

        public int CustomerId { get; set; }

        public int ExpiresInMinutes { get; set; }

        public ICollection<ApplicationModule> Modules { get; set; }
    }
}
