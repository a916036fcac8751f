/*
 * Payload holding a patient id and a GraphDisplayModeType value.
 */
using System;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenGraphObservationArgs
    {
        public Guid PatientId { get; set; }

        public GraphDisplayModeType GraphDisplayModeType { get; set; }
    }
}
