/*
 * Event data naming a selected recipient by its display string together with its Guid, both
 * settable after construction.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI
{
    internal class RecipientSelectedEventArgs
    {
        public RecipientSelectedEventArgs(String recipient, Guid recipientUid)
        {
            Recipient = recipient;
            RecipientUid = recipientUid;
        }

        public String Recipient { get; set; }
        public Guid RecipientUid { get; set; }
    }
}
