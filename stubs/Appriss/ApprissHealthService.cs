// Stands in for the Appriss PDMP (prescription drug monitoring) report service reached through Corepoint, an outside
// service that can't be had here: a report request fails with an error naming it.
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Appriss
{
    public class ApprissHealthService
    {
        public ApprissHealthService(string url, string userName, string password, string mode)
        {
        }

        /// <summary>The service's answer (JSON of a ReportDTO) for the patient seen by the provider at the location, in the states.</summary>
        public string GetApprissReport(ObjectContext objectContext, Guid locationId, Guid patientId, Guid providerId, List<string> states)
        {
            throw new NotSupportedException("The Appriss PDMP report service is not available in this installation.");
        }
    }
}
