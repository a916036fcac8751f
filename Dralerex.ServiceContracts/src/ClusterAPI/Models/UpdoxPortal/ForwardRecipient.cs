/*
 * Identifies a forwarding target by recipient type and ID.
 */
using Dralerex.ServiceContracts.ClusterAPI.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.ForwardRecipient"/>
    public class ForwardRecipient
    {
        public UpdoxRecipientType Type { get; set; }

        [Required]
        public string ID { get; set; }

        /// <summary>
        /// Writes the enum member name in lower case, a colon, then ID; a member named Abc with ID
        /// 42 yields "abc:42".
        /// </summary>
        public override string ToString()
        {
            return this.Type.ToString().ToLower() + ":" + this.ID;
        }
    }
}
