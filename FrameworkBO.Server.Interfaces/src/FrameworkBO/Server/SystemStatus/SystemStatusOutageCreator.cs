/*
 * Provides the stateless steps that SystemStatusService applies to a fetched report, in this
 * order: FixNulls, SetMissingData, SetIndication. Each step changes the details object it is
 * given. The Unknown indication marks the default report, and SetIndication leaves it untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.SystemStatus;
using FrameworkBO.Server.Interfaces.SystemStatus;

namespace FrameworkBO.Server.SystemStatus
{
    /// <summary>Completes a status report: no outages is Operational, a Major one a MajorOutage, any other a PartialOutage.</summary>
    public class SystemStatusOutageCreator : ISystemStatusOutageCreator
    {
        /// <summary>
        /// The indication strings written to SystemStatusOutageDetails.Indication.
        /// </summary>
        public const string Operational = "Operational";
        public const string PartialOutage = "PartialOutage";
        public const string MajorOutage = "MajorOutage";
        public const string Unknown = "Unknown";

        /// <summary>The status when the status service can't be reached.</summary>
        public SystemStatusOutageDetails CreateDefaultOutageStatus()
        {
            // The retrieval time is the server's local time.
            return new SystemStatusOutageDetails
            {
                Indication = Unknown,
                Message = "The system status service can't be reached.",
                Outages = new List<SystemStatusOutageDto>(),
                RetrievedAt = DateTime.Now
            };
        }

        public void SetMissingData(SystemStatusOutageDetails outageDetails)
        {
            // A retrieval time already supplied by the service is kept.
            outageDetails.RetrievedAt = outageDetails.RetrievedAt ?? DateTime.Now;
            // Outages must not be null here, which FixNulls ensures. A blank severity becomes
            // Minor, so that outage can only count toward PartialOutage.
            foreach (var outage in outageDetails.Outages.Where(o => string.IsNullOrEmpty(o.Severity)))
            {
                outage.Severity = "Minor";
            }
        }

        public bool IsEmpty(SystemStatusOutageDetails outageDetails)
        {
            // A null Outages list counts as having no outages.
            return string.IsNullOrEmpty(outageDetails.Indication) && string.IsNullOrEmpty(outageDetails.Message) && (outageDetails.Outages == null || outageDetails.Outages.Count == 0);
        }

        /// <summary>Sets the indication from the outages in force now (the Unknown of an unreachable service stays).</summary>
        public void SetIndication(SystemStatusOutageDetails outageDetails)
        {
            if (outageDetails.Indication == Unknown)
            {
                return;
            }

            DateTime now = DateTime.Now;
            // The window is inclusive at both ends; a missing start means it is already in force
            // and a missing end means it is still open. Example: an outage that started yesterday
            // with no end is current.
            var current = outageDetails.Outages.Where(o => (o.StartTime ?? DateTime.MinValue) <= now && (o.EndTime ?? DateTime.MaxValue) >= now).ToList();
            // Example: current outages of Minor and major (in any case) give MajorOutage, only
            // Minor ones give PartialOutage, and none give Operational.
            outageDetails.Indication = current.Count == 0 ? Operational
                : current.Any(o => string.Equals(o.Severity, "Major", StringComparison.OrdinalIgnoreCase)) ? MajorOutage : PartialOutage;
        }

        public void FixNulls(SystemStatusOutageDetails outageDetails)
        {
            // After this step neither Outages nor Message is null.
            outageDetails.Outages = outageDetails.Outages ?? new List<SystemStatusOutageDto>();
            outageDetails.Message = outageDetails.Message ?? "";
        }
    }
}
