/*
 * Turns unprocessed medication history outbound rows into transmission outbound records. It uses
 * the clearinghouse uid and configuration uid that come through the base class's enabled check.
 * The fetch names the medication history table and asks for unprocessed rows. If no rows come
 * back, nothing else happens. Otherwise each row is marked processed and has its earlier exchange
 * cleared. It then gets a new transmission record whose description names the patient, the date
 * range and the provider, and each row is saved on its own.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using Neo.Core.Qualifiers;
using System.Linq;
using log4net;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    /// <summary>
    /// Queues medication history requests; one configuration for the rx history request type serves
    /// every row in the batch.
    /// </summary>
    public class lanleRiationHistoryOutboundQueueGenerator : eRxCorepointOutboundQueueGenerator<lanleRiationHistoryOutboundQueueGenerator>
    {

        #region Constructors

        public lanleRiationHistoryOutboundQueueGenerator()
            : base()
        {
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Called from the base class's CreateTransmissionOutboundRows; the context opened below is
        /// disposed on every return path, including both early returns.
        /// </summary>
        protected override void Process(IDBContext dbContext
            , System.Guid transmissionConfigurationUid)
        {
            using (var objectContext = dbContext.GetObjectContext(GetType().ToString(), true))
            {
                // The same stored procedure name serves the other generators; only @TableName
                // differs, here naming the medication history table.
                var lanleRiationHistoryOutbounds =
                    new eRxMedicationHistoryOutboundFactory(objectContext).FetchEntityList(
                            "LoadeRxOutboundByTransmissionConfigurationUid"
                            , new object[] {
                            "@PharmacyClearinghouseUid"
                            , PharmacyClearinghouseUid
                                , "@TableName", "eRxMedicationHistoryOutbound"
                                , "@TransmissionConfigurationUid", transmissionConfigurationUid
                                , "@Processed", false });

                // A null result and an empty list are handled alike, and no configuration lookup
                // happens for an empty batch.
                if (lanleRiationHistoryOutbounds == null || lanleRiationHistoryOutbounds.Count <= 0)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No medication history outbound messages found.");
                    }
                    return;
                }

                // Looked up once for the whole batch; if it is missing, the method logs and
                // returns with every row left unprocessed for a later run.
                var transmissionConfiguration = GetTransmissionConfiguration(objectContext,
                    SystemGuid.eRxMessageType_rx_history_request);
                if (transmissionConfiguration == null)
                {
                    // The logged uid is the message type, not the transmissionConfigurationUid
                    // argument; no exception is raised, unlike the eligibility generator.
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format(
                        "Transmission configuration for message '{0}' is not defined.",
                        SystemGuid.eRxMessageType_rx_history_request));
                    return;
                }

                // A single factory on the same object context creates every transmission record in
                // the loop.
                var transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);
                foreach (var lanleRiationHistoryOutbound in lanleRiationHistoryOutbounds)
                {
                    // Clears request and response in both XML and NCPDP form, so a reprocessed row
                    // starts with no earlier exchange.
                    lanleRiationHistoryOutbound.Processed = true;
                    lanleRiationHistoryOutbound.SetProperty("Successful", null);
                    // Stores the argument uid on the row, not the uid of the configuration found
                    // by message type.
                    lanleRiationHistoryOutbound.TransmissionConfigurationUid = transmissionConfigurationUid;
                    lanleRiationHistoryOutbound.SendResponse = null;
                    lanleRiationHistoryOutbound.RequestXML = null;
                    lanleRiationHistoryOutbound.RequestNCPDP = null;
                    lanleRiationHistoryOutbound.ResponseXML = null;
                    lanleRiationHistoryOutbound.ResponseNCPDP = null;

                    var transmissionOutbound = transmissionOutboundFactory.CreateObject();
                    transmissionOutbound.TransmissionType = transmissionConfiguration.TransmissionType;
                    // ForeignObjectUid and the control XML both hold the row key, linking the
                    // record back to its source row.
                    transmissionOutbound.ForeignObjectUid = lanleRiationHistoryOutbound.eRxMedicationHistoryOutboundUid;
                    transmissionOutbound.TransmissionControlXML = string.Format(
                        "<eRxMedicationHistoryOutboundUid>{0}</eRxMedicationHistoryOutboundUid>",
                        lanleRiationHistoryOutbound.eRxMedicationHistoryOutboundUid);
                    // Either date may be a database null; "N/A" stands in, e.g. only a from date
                    // gives "'1/2/2020'-'N/A'" in the description.
                    var from = "N/A";
                    var to = "N/A";
                    // Each column is checked by name before its typed date property is read, so a
                    // database null never reaches ToShortDateString.
                    if (!lanleRiationHistoryOutbound.IsDBNullValue("RequestDateFrom"))
                    {
                        from = lanleRiationHistoryOutbound.RequestDateFrom.ToShortDateString();
                    }
                    if (!lanleRiationHistoryOutbound.IsDBNullValue("RequestDateTo"))
                    {
                        to = lanleRiationHistoryOutbound.RequestDateTo.ToShortDateString();
                    }
                    // Patient.Person and Provider.Person must both be reachable; if either is
                    // missing, the exception leaves the loop with earlier rows already saved and
                    // this row and later rows unsaved by this run.
                    transmissionOutbound.Description = string.Format(
                        "Medication history request. Patient='{0}', request date='{1}'-'{2}', provider='{3}'.",
                        lanleRiationHistoryOutbound.Patient.Person.FullName, from, to, 
                        lanleRiationHistoryOutbound.Provider.Person.FullName);
                    // Saves per row, so rows already handled stay committed if a later row fails.
                    lanleRiationHistoryOutbound.Context.SaveChanges(true, 3636);     // Save transactions
                }

            }
        }
        #endregion
       
    }
}
