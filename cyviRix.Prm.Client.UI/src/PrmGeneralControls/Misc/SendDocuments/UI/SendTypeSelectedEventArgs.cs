/*
 * An EventArgs subclass carrying the chosen SendType, so it can be used with a generic
 * EventHandler of this type.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI
{
    internal class SendTypeSelectedEventArgs : EventArgs
    {
        public SendTypeSelectedEventArgs(SendType sendType)
        {
            SendType = sendType;
        }

        public SendType SendType { get; set; }
    }
}
