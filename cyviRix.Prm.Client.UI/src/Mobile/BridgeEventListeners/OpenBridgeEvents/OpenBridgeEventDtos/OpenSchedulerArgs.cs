/*
 * Scheduler payload with the calendar Guids to show and the calendar date as an unparsed string.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenSchedulerArgs
    {
        public IEnumerable<Guid> CalendarIds { get; set; }
        public string CalendarDate { get; set; }
    }
}
