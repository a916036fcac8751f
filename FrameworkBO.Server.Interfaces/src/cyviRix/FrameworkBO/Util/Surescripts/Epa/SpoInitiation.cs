using System;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.Surescripts.Epa
{
    /// <summary>
    /// Sends the specialty pharmacy (SPO) initiation request stored on a visit medication through the interface
    /// engine, and records on the medication whether it went out.
    /// </summary>
    public static class SpoInitiation
    {
        public const string TransmissionType = "SPOInitiationRequest";

        /// <summary>
        /// Only a medication whose SPO status is Ready is sent. eRxOutboundUid names the outbound prescription
        /// the request goes with (Guid.Empty before there is one). The caller saves the context.
        /// </summary>
        public static void PostSpoRequest(ObjectContext objectContext, RelVisitMedication relVisitMedication, Guid eRxOutboundUid, PRMServerContext server)
        {
            if (relVisitMedication == null || relVisitMedication.SpoStatus != RelVisitMedicationBase.SpoStatuss.Ready)
                return;

            if (string.IsNullOrEmpty(relVisitMedication.SpoRequest) || server == null)
            {
                relVisitMedication.SpoStatus = RelVisitMedicationBase.SpoStatuss.Error;
                return;
            }

            try
            {
                CorepointUtil.CallCorepointSync(server.PrmDatabase, TransmissionType, relVisitMedication.SpoRequest);
                relVisitMedication.SpoStatus = RelVisitMedicationBase.SpoStatuss.Sent;
            }
            catch (InvalidOperationException)
            {
                relVisitMedication.SpoStatus = RelVisitMedicationBase.SpoStatuss.Error;
            }
        }
    }
}
