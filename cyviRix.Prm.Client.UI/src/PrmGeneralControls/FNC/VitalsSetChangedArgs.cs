/*
 * Event data that hands handlers one Guid, stored in a public field by the constructor.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class VitalsSetChangedArgs : EventArgs
    {
        public Guid ObservationValueUid;
        public VitalsSetChangedArgs(Guid uid)
        {
            ObservationValueUid = uid;
        }
    }
}
