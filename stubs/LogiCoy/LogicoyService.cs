// Stands in for the LogiCoy PDMP report service reached through Corepoint, an outside service that can't be had here:
// a report request fails with an error naming it.
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.LogiCoy
{
    public class LogicoyService
    {
        public LogicoyService(string url, string userName, string password, string endpoint)
        {
        }

        /// <summary>The service's answer for the patient seen by the provider at the location, in the states.</summary>
        public string GetLogicoyReport(ObjectContext objectContext, Guid locationId, Guid patientId, Guid providerId, List<string> states)
        {
            throw new NotSupportedException("The LogiCoy PDMP report service is not available in this installation.");
        }
    }
}
