/*
 * Event data carrying the RecipientTypes value the user picked, a property that can be reassigned
 * after construction.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI
{
    internal  class RecipientTypeSelectedEventArgs
    {
        public RecipientTypeSelectedEventArgs(RecipientTypes recipientType)
        {
            RecipientType = recipientType;
        }

        public RecipientTypes RecipientType { get; set; }
    }
}
