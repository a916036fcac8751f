/*
 * Log entry for an event, made of a severity, a message, and related values serialized as JSON
 * text.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class RazorEventLog
    {
        public string LogID { get; set; }

        public EventLogSeverity Severity { get; set; }

        public string Message { get; set; }

        public string ValuesJSON { get; set; }
    }
}
