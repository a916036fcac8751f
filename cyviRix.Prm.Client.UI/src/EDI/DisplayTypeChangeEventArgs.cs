/*
 * Event data carrying one EDIDisplayType, set by the constructor but still writable afterward
 * through the public setter.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.EDI
{
    public class DisplayTypeChangeEventArgs : EventArgs
    {
        public EDIDisplayType DisplayType { get; set; }

        public DisplayTypeChangeEventArgs(EDIDisplayType displayType)
        {
            DisplayType = displayType;
        }
    }
}
