/*
 * Queue-routable event record holding customer, status, type and JSON properties, timestamped when
 * constructed.
 */
using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class RazorEvent : IRoutableQueueMessage
    {
        public RazorEvent()
        {
            // This is local time plus offset; assign DateCreated afterwards to keep another time.
            DateCreated = DateTimeOffset.Now;
        }

        public string EventID { get; set; }

        public int CustomerID { get; set; }

        public DateTimeOffset DateCreated { get; set; }

        public EventStatus Status { get; set; }

        public EventType Type { get; set; }

        public string PropertiesJSON { get; set; }

        public override string ToString()
        {
            // Returns the runtime type name, so derived types print their own name.
            return GetType().Name;
        }
    }
}
