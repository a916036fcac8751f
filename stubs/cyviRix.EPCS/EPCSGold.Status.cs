// Stand-in for the EPCS signing library (cyviRix.EPCS): EPCS Gold's prescription status reporting and its audit of
// the eRx messages of signed prescriptions. The EPCS Gold service can't be reached here and signs nothing (see
// EPCSGold.Signing.cs), so no prescription awaits a status from it; the audit entries go to the trace log.
using System;
using System.Diagnostics;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.EPCS
{
    public partial class EPCSGold
    {
        /// <summary>The practice's registration customer number (product parameter RegistrationCustomerNumber); empty when unset.</summary>
        public static string GetCustomerNumber(ObjectContext context)
        {
            return ListProductParameter.GetParameterValue<string>(context, "RegistrationCustomerNumber") ?? string.Empty;
        }

        /// <summary>Polls the service for the status of the prescriptions it is signing; none can be open here, as signing is refused.</summary>
        public void PrescriptionStatusJob()
        {
            Trace.TraceInformation("EPCSGold {0}: prescription status job: the EPCS Gold service is not available, no signing is pending.", ClientId);
        }

        /// <summary>Reports the network's answer for a prescription to the service; recorded in the trace log only.</summary>
        public static void UpdatePrescriptionStatus(PRMServerContext serverContext, TransmissionData inbound, TransmissionOutbound outbound, Guid relVisitMedicationUid)
        {
            Trace.TraceInformation("EPCSGold: status of RelVisitMedication {0} ({1} {2}) not sent: the EPCS Gold service is not available.",
                relVisitMedicationUid, outbound?.TransmissionType, inbound?.Description);
        }

        /// <summary>Audits an inbound eRx message as queued for processing.</summary>
        public static void InsertAuditQueued(IDBContext dbContext, TransmissionData transmissionData)
        {
            Trace.TraceInformation("EPCSGold audit [Queued] {0}: TransmissionData {1} ({2})", dbContext?.Database, transmissionData.TransmissionDataUid, transmissionData.Description);
        }
    }

    public static class EPCSNetInbound
    {
        /// <summary>Audits an eRx request with the network's answer.</summary>
        public static void Audit(IDBContext dbContext, string request, string response, bool? successful)
        {
            Trace.TraceInformation("EPCSNet audit [Inbound] {0}: successful {1}, response {2}, request {3}", dbContext?.Database,
                successful?.ToString() ?? "unknown", response, EPCSNet.HashValue(request));
        }
    }
}
