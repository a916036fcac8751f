using Dralerex.ServiceContracts.Erx.ErxRoutingApi;
using Newtonsoft.Json;
using System.Linq;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models.InboundMessages
{
    /// <summary>
    /// The first member, Prescribed, is 0, so an unset field reads as Prescribed.
    /// </summary>
    public enum MedicationType
    {
        // This is also a quirk from the specs. This is likely RequestedFill
        // But the spec defines as prescribed and we have to conform.
        Prescribed,
        Dispensed,
        PharmacyRequested
    }
}
