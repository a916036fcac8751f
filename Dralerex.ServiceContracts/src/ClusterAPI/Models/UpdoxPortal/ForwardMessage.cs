/*
 * Asks for an existing message, given by numeric ID, to be forwarded to one recipient with a new
 * body and optional attachments.
 */
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.ForwardMessage"/>
    public class ForwardMessage
    {
        [Required]
        public long MessageID { get; set; }

        [Required]
        public ForwardRecipient Recipient { get; set; }

        [Required]
        public string Body { get; set; }

        public Attachment[] Attachments { get; set; }
    }
}
