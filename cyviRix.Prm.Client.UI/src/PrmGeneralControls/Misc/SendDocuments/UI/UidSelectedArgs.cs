/*
 * An EventArgs subclass carrying one selected Guid, which can be reassigned after construction.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI
{
    internal class UidSelectedArgs: EventArgs
    {
        public UidSelectedArgs(Guid selectedUid)
        {
            SelectedUid = selectedUid;
        }

        public Guid SelectedUid { get; set; }
    }
}
