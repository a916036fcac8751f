/*
 * Payload naming the account whose eligibility is opened.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenAccountEligibilityArgs
    {
        public Guid AccountId { get; set; }
    }
}
