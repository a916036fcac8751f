/*
 * Queues pending eRxPRVBRDOutbound rows for transmission. Process fetches the unprocessed rows for
 * the current clearinghouse and the given configuration. For each row whose message type resolves
 * to a TransmissionConfiguration, it marks the row processed, resets its result fields and creates
 * a TransmissionOutbound linked back to it. It saves after each row. FormatDescription and
 * InitializeMessageXML are helpers called from that loop.
 */
using System;
using log4net;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Framework.Exceptions;
using Neo.Core.Qualifiers;
using System.Linq;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public class eRxPRVBRDOutboundQueueGenerator : eRxCorepointOutboundQueueGenerator<eRxPRVBRDOutboundQueueGenerator>
    {
        #region Constructors

        public eRxPRVBRDOutboundQueueGenerator() : base() { }

        #endregion

        #region Public methods

        

        /// <summary>
        /// Message types are tested in order and the first match wins; any other type gets the
        /// generic directory request text.
        /// </summary>
        protected string FormatDescription(eRxPRVBRDOutbound eDirectoryOutbound)
        {
            if (eRxCorepointUtil
                .IsInboundMessageRoutingRegistration((Guid)eDirectoryOutbound.eRxMessageTypeUid))
            {
                return string.Format("Inbound message routing registration request. Mailbox='{0}'",
                    eDirectoryOutbound.PharmacyClearinghouse.ClinicMailboxName);
            }
            else if (eRxCorepointUtil
                .IsPharmacyDirectoryDownload((Guid)eDirectoryOutbound.eRxMessageTypeUid))
            {
                // The date time is taken when the description is built, in UTC, and is not read
                // from the row.
                return string.Format("Pharmacy directory download request. Request date time='{0}'",
                    DateTime.UtcNow.ToString());
            }
            else if (eRxCorepointUtil
                .IsPrescriberDirectoryDownload((Guid)eDirectoryOutbound.eRxMessageTypeUid))
            {
                return string.Format("Prescriber directory download request. Request date time='{0}'",
                    DateTime.UtcNow.ToString());
            }
            else if (eRxCorepointUtil
                .IsFormularyDirectoryDownload((Guid)eDirectoryOutbound.eRxMessageTypeUid))
            {
                string payorId, listType, listTypeId, requestDateTime;
                // Formulary fields are parsed out of MessageXML. This still works after
                // InitializeMessageXML, because only provider directory messages have their XML
                // cleared.
                eRxCorepointUtil.FormularyRequestToInfo(eDirectoryOutbound.MessageXML,
                    out payorId, out listType, out listTypeId, out requestDateTime);
                return string.Format(
                    "Formulary download request PayorID='{0}', ListType='{1}', ListTypeID=='{2}', request date time='{3}'",
                    payorId,
                    listType,
                    listTypeId,
                    requestDateTime);
            }
            else
            {
                // Each name becomes empty when its link is missing. A row with a provider but no
                // PharmacyUid ends in "Pharmacy=." with nothing after the equals sign.
                return string.Format("Directory request. Provider='{0}', Pharmacy={1}.",
                    eDirectoryOutbound.ProviderDirectoryUid == Guid.Empty 
                    || eDirectoryOutbound.ProviderDirectory.ProviderUid == Guid.Empty ?
                    "" : eDirectoryOutbound.ProviderDirectory.Provider.Person.FullName,
                    eDirectoryOutbound.PharmacyUid == Guid.Empty ?
                    "" : (String)eDirectoryOutbound.Pharmacy.Name);
            }
        }

        #endregion Public methods

        #region Protected methods

        /// <summary>
        /// Clears MessageXML only when it holds a value and the type is provider directory; other
        /// message types keep their XML.
        /// </summary>
        protected void InitializeMessageXML(eRxPRVBRDOutbound eDirectoryOutbound)
        {
            if (!eDirectoryOutbound.IsDBNullValue("MessageXML"))
            {
                if (eDirectoryOutbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_providerdirectory))
                {
                    eDirectoryOutbound.MessageXML = String.Empty;
                }
            }
        }
        

        protected override void Process(IDBContext dbContext, Guid transmissionConfigurationUid)
        {
            using (var objectContext = dbContext
                .GetObjectContext(GetType().ToString(), true))
            {
                // The stored procedure takes alternating parameter names and values; @Processed
                // false limits the result to rows not yet queued.
                var eDirectoryOutbounds =
                    new eRxPRVBRDOutboundFactory(objectContext).FetchEntityList(
                            "LoadeRxOutboundByTransmissionConfigurationUid"
                            , new object[] {
                            "@PharmacyClearinghouseUid"
                            , PharmacyClearinghouseUid
                                , "@TableName", "eRxPRVBRDOutbound"
                                , "@TransmissionConfigurationUid", transmissionConfigurationUid
                                , "@Processed", false });

                // With nothing pending, the method only logs (when debug is on) and returns
                // without saving.
                if (eDirectoryOutbounds == null || eDirectoryOutbounds.Count <= 0)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No directory outbound messages found.");
                    }
                    return;
                }

                var transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);
                foreach (var eDirectoryOutbound in eDirectoryOutbounds)
                {
                    // The configuration is looked up from each row's own message type, so its
                    // TransmissionType can differ between rows. The row still records the
                    // transmissionConfigurationUid that was passed in.
                    var transmissionConfiguration = GetTransmissionConfiguration(objectContext,
                        eDirectoryOutbound.eRxMessageTypeUid);
                    if (transmissionConfiguration == null)
                    {
                        Logging.LogError(eRxCorepointUtil.Logger, string.Format(
                            "Transmission configuration for message '{0}' is not defined.",
                            eDirectoryOutbound.eRxMessageTypeUid));
                        // A skipped row is left unmodified with Processed false, so later runs
                        // fetch it again.
                        continue;
                    }

                    eDirectoryOutbound.Processed = true;
                    // Resets the outcome so the row reads as not yet sent.
                    eDirectoryOutbound.SetProperty("Successful", null);
                    eDirectoryOutbound.TransmissionConfigurationUid = transmissionConfigurationUid;
                    eDirectoryOutbound.SendResponse = null;
                    eDirectoryOutbound.RequestXML = null;
                    InitializeMessageXML(eDirectoryOutbound);

                    var transmissionOutbound = transmissionOutboundFactory.CreateObject();
                    transmissionOutbound.TransmissionType = transmissionConfiguration.TransmissionType;
                    // Both ForeignObjectUid and the control XML carry the outbound uid, and they
                    // link the transmission back to this row.
                    transmissionOutbound.ForeignObjectUid = eDirectoryOutbound.eRxPRVBRDOutboundUid;
                    transmissionOutbound.TransmissionControlXML = string.Format(
                        "<eRxPRVBRDOutboundUid>{0}</eRxPRVBRDOutboundUid>", eDirectoryOutbound.eRxPRVBRDOutboundUid);
                    // Show appropriate description based on eRxDirectoryMessageTypeUid
                    transmissionOutbound.Description = FormatDescription(eDirectoryOutbound);
                    // Saving inside the loop commits this row's update and its new
                    // TransmissionOutbound before the next row is handled.
                    eDirectoryOutbound.Context.SaveChanges(true, 3636);     // Save transactions
                }
            }
        }

        #endregion
    }
}
