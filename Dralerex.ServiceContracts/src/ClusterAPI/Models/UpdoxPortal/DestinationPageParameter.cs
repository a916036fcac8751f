/*
 * Pairs a parameter key from the enum with its string value for a destination page request.
 */
using Dralerex.ServiceContracts.ClusterAPI.Enums;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.DestinationPageParameter"/>
    public class DestinationPageParameter
    {
        public UpdoxParamaterKey Key { get; set; }

        public string Value { get; set; }
    }
}
