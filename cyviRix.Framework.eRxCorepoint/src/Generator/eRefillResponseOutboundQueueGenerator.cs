/*
 * Turns unprocessed refill-response rows into outbound transmissions. Process overrides a
 * base-class hook and relies on PharmacyClearinghouseUid and GetTransmissionConfiguration from
 * that base. It fetches the eRxOutbound rows for the clearinghouse and the given configuration
 * that are not yet processed. For each row it resolves a transmission configuration from the row's
 * message type, marks the row processed, clears its earlier send results and creates a
 * TransmissionOutbound pointing back at it. Each row is then saved before moving to the next.
 */
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public class eRefillResponseOutboundQueueGenerator : eRxCorepointOutboundQueueGenerator<eRefillResponseOutboundQueueGenerator>
    {
        public eRefillResponseOutboundQueueGenerator()
        {
        }
        protected override void Process(IDBContext dbContext, Guid transmissionConfigurationUid)
        {
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString()))
            {
                eRxOutboundFactory factory = new eRxOutboundFactory(context);
                // Fetching only rows with Processed false, and setting Processed true on each
                // handled row below, is what keeps a row from being queued twice across runs.
                IEntityObjectList<eRxOutbound> outbounds = factory.FetchEntityList("LoadeRxOutboundByTransmissionConfigurationUid",
                    "@PharmacyClearinghouseUid", PharmacyClearinghouseUid,
                    "@TableName", "eRxOutbound",
                    "@TransmissionConfigurationUid", transmissionConfigurationUid,
                    "@Processed", false);

                if (outbounds == null || outbounds.Count == 0)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        cyviRix.Framework.Util.Logging.LogMessage(eRxCorepointUtil.Logger, "No refill response outbound messages found.");
                    }
                    return;
                }

                TransmissionOutboundFactory tFactory = new TransmissionOutboundFactory(context);
                foreach (eRxOutbound outbound in outbounds)
                {
                    // The configuration is chosen per row from its message type, so rows in one
                    // batch can get different transmission types.
                    TransmissionConfiguration transmissionConfig = GetTransmissionConfiguration(context, outbound.eRxMessageTypeUid);

                    if (transmissionConfig == null)
                    {
                        Framework.Util.Logging.LogError(eRxCorepointUtil.Logger, string.Format("Transmission configuration for message '{0}' is not defined.", outbound.eRxMessageTypeUid));
                        // A missing configuration skips only this row, leaving it for a later
                        // pass.
                        continue;
                    }


                    // Successful, SendResponse and RequestXML are reset to null and MessageXML to
                    // an empty string, clearing what an earlier send left, so the row starts fresh
                    // for the new transmission. The row is also reassigned to the configuration
                    // this run was called with.
                    outbound.Processed = true;
                    outbound.SetProperty("Successful", null);
                    outbound.TransmissionConfigurationUid = transmissionConfigurationUid;
                    outbound.SendResponse = null;
                    outbound.RequestXML = null;
                    outbound.MessageXML = "";

                    TransmissionOutbound transmissionOutbound = tFactory.CreateObject();
                    transmissionOutbound.TransmissionType = transmissionConfig.TransmissionType;
                    // Both ForeignObjectUid and the control XML carry the outbound row's guid. In
                    // the XML it appears in default hyphenated format inside an eRxOutboundUid
                    // element.
                    transmissionOutbound.ForeignObjectUid = outbound.eRxOutboundUid;
                    transmissionOutbound.TransmissionControlXML = String.Format(@"<eRxOutboundUid>{0}</eRxOutboundUid>",
                        outbound.eRxOutboundUid);

                    // The provider and pharmacy names are looked up only for non-empty ids, so an
                    // unset id yields an empty string in the description.
                    transmissionOutbound.Description = string.Format("Refill Response. Provider='{0}', Pharmacy={1}.", 
                        outbound.ProviderUid == Guid.Empty || outbound.ProviderUid == Guid.Empty
                            ? "" 
                            : outbound.Provider.Person.FullName,
                        outbound.PharmacyUid == Guid.Empty ? "" : outbound.Pharmacy.Name);

                    // Saving inside the loop commits each row and its transmission on its own, so
                    // if a later row fails, earlier rows stay processed and queued.
                    outbound.Context.SaveChanges(true, 3636);
                }
            }
        }
    }

}
