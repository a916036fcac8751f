/*
 * Describes one message in a patient's portal mailbox: sender, recipient, subject, received time,
 * location, read state, text and HTML bodies and an attachment flag.
 */
using System;
using System.ComponentModel;
using Dralerex.ServiceContracts.ClusterAPI.Enums;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.PatientMessage"/>
    public class PatientMessage
    {
        /// <summary>
        /// Every property carries ReadOnly, which guides tools and serializers that honor it; the
        /// public setters still accept values.
        /// </summary>
        [ReadOnly(true)]
        public long MessageID { get; set; }

        [ReadOnly(true)]
        public string Type { get; set; }

        [ReadOnly(true)]
        public MessageRecipient From { get; set; }

        [ReadOnly(true)]
        public MessageRecipient To { get; set; }

        [ReadOnly(true)]
        public string Subject { get; set; }

        [ReadOnly(true)]
        public DateTime Received { get; set; }

        [ReadOnly(true)]
        public UpdoxPortalMessageLocation Location { get; set; }

        [ReadOnly(true)]
        public bool IsRead { get; set; }

        [ReadOnly(true)]
        public string TextMessage { get; set; }

        [ReadOnly(true)]
        public string HtmlMessage { get; set; }

        [ReadOnly(true)]
        public bool HasAttachments { get; set; }
    }
}
