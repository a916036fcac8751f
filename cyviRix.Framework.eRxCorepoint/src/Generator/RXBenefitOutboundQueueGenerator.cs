/*
 * Turns unprocessed eligibility outbound rows into transmission outbound records, one record per
 * row. The base class calls Process only after its enabled check has filled
 * PharmacyClearinghouseUid. That uid goes into the fetch along with the configuration uid passed
 * in. One transmission configuration for the eligibility message type is then looked up for the
 * whole batch. Each row is marked processed, cleared, paired with a new transmission record and
 * saved on its own.
 */
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Exceptions;
using System;
using log4net;
using System.Linq;
using cyviRix.Framework.Util;
using Neo.Core.Qualifiers;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    /// <summary>
    /// Queues prescription benefit (eligibility) requests from eRxEligibilityOutbound.
    /// </summary>
    public class RXBenefitOutboundQueueGenerator : eRxCorepointOutboundQueueGenerator<RXBenefitOutboundQueueGenerator>
    {
        #region Constructors

        public RXBenefitOutboundQueueGenerator()
            : base()
        {
        }

        #endregion

        #region Protected methods

        protected override void Process(IDBContext dbContext
            , System.Guid transmissionConfigurationUid)
        {
            // Every fetched row and every new transmission record belongs to this context, which
            // is disposed on every exit, including the early return and the throw.
            using (var objectContext = dbContext.GetObjectContext(GetType().ToString(), true))
            {
                // The array alternates parameter names and values in four pairs; @TableName picks
                // the eligibility table and @Processed is passed as false.
                var eEligibilityOutbounds =
                    new eRxEligibilityOutboundFactory(objectContext).FetchEntityList(
                            "LoadeRxOutboundByTransmissionConfigurationUid"
                            , new object[]
                            { 
                                "@PharmacyClearinghouseUid"
                                , PharmacyClearinghouseUid
                                , "@TransmissionConfigurationUid"
                                , transmissionConfigurationUid
                                , "@TableName"
                                , "eRxEligibilityOutbound"
                                , "@Processed"
                                , false 
                            });

                // A null result and an empty list are handled alike: a debug message at most, no
                // configuration lookup, and nothing saved.
                if (eEligibilityOutbounds == null || eEligibilityOutbounds.Count <= 0)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No eligibility outbound messages found.");
                    }
                    return;
                }

                // The configuration is chosen by the eligibility message type, not by the
                // transmissionConfigurationUid argument, so its TransmissionType is stamped on
                // every record in the batch.
                var transmissionConfiguration = GetTransmissionConfiguration(objectContext
                    , SystemGuid.eRxMessageType_eligibity);
                // Unlike the other generators, a missing configuration throws here rather than
                // logging, which ends the run for all rows.
                if (transmissionConfiguration == null)
                {
                    throw new Exception(string.Format(
                        "Transmission configuration for message '{0}' is not defined.",
                        SystemGuid.eRxMessageType_eligibity));
                }

                // A single factory, built on the same object context as the rows, creates every
                // transmission record in the loop.
                var transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);
                foreach (var eEligibilityOutbound in eEligibilityOutbounds)
                {
                    // Generates a MessageId from the order number only when none exists, so a
                    // reprocessed row keeps its existing id.
                    if (eEligibilityOutbound.IsDBNullValue("MessageId"))
                    {
                        eEligibilityOutbound.MessageId = eRxCorepointUtil
                            .GenerateUniqueID(eEligibilityOutbound.OrderNumber);
                    }
                    // Resets status and clears the X12 and XML request and response fields before
                    // the row is sent again.
                    eEligibilityOutbound.Processed = true;
                    eEligibilityOutbound.SetProperty("Successful", null);
                    // Stores the argument uid, not the uid of the configuration looked up above.
                    eEligibilityOutbound.TransmissionConfigurationUid = transmissionConfigurationUid;
                    eEligibilityOutbound.SendResponse = null;
                    eEligibilityOutbound.RequestX12 = null;
                    eEligibilityOutbound.RequestXML = null;
                    eEligibilityOutbound.ResponseX12 = null;
                    eEligibilityOutbound.ResponseXML = null;

                    var transmissionOutbound = transmissionOutboundFactory.CreateObject();
                    transmissionOutbound.TransmissionType = transmissionConfiguration.TransmissionType;
                    // ForeignObjectUid and the control XML both carry the row key, for example
                    // <eRxEligibilityOutboundUid>key</eRxEligibilityOutboundUid>.
                    transmissionOutbound.ForeignObjectUid = eEligibilityOutbound.eRxEligibilityOutboundUid;
                    transmissionOutbound.TransmissionControlXML = string.Format(
                        "<eRxEligibilityOutboundUid>{0}</eRxEligibilityOutboundUid>", 
                        eEligibilityOutbound.eRxEligibilityOutboundUid);
                    // Each row must reach Patient.Person and Provider.Person here; if one is
                    // missing, the exception ends the loop, so earlier rows stay saved and this
                    // row and the rest are not saved by this run.
                    transmissionOutbound.Description = string.Format(
                        "RX benefit request. Patient='{0}', request date='{1}', provider='{2}'.",
                        eEligibilityOutbound.Patient.Person.FullName, eEligibilityOutbound.RequestDate.ToShortDateString(),
                        eEligibilityOutbound.Provider.Person.FullName);
                    // Saves per row, so rows already handled stay committed if a later row fails.
                    eEligibilityOutbound.Context.SaveChanges(true, 3636);     // Save transactions
                }
            }
        }

        #endregion
    }
}
