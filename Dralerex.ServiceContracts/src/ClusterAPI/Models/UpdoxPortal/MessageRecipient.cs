/*
 * Describes a message party by identifier, name and direct address, each marked ReadOnly for tools
 * that honor it while the setters stay public.
 */
using System.ComponentModel;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MessageRecipient"/>
    public class MessageRecipient
    {
        [ReadOnly(true)]
        public string Identifier { get; set; }

        [ReadOnly(true)]
        public string Name { get; set; }

        [ReadOnly(true)]
        public string DirectAddress { get; set; }
    }
}
