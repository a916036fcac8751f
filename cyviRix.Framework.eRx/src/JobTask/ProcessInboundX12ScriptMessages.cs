/*
 * Handles unprocessed inbound messages of transaction type X12SCRIPT the same way as the SCRIPT
 * task. In addition, after each message the processor handles successfully, it runs a stored
 * procedure that refreshes patient formulary data. Pending messages are listed once in a core
 * context, and each one is reloaded and saved inside its own child context. One clearinghouse
 * processor is reused while consecutive messages share a clearinghouse. When handling a message
 * throws, SaveData records the error and marks the message processed, the core context's pending
 * changes are rejected, and the exception is logged before the next message. Once the loop ends,
 * progress is set to 100.
 */
using System;

using Neo.Core;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Audit;

using cyviRix.JobEngine.Jobs;

using cyviRix.Prm.BusinessObject;

using log4net;

using FrameworkBO.Util.Surescripts;

namespace cyviRix.Framework.eRx.JobTask
{
    public class ProcessInboundX12ScriptMessages : eRxJobTask
    {
        public ProcessInboundX12ScriptMessages()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext coreContext = dbContext.GetObjectContext("ProcessInboundX12ScriptMessages", true))
            {
                _percentCompleted = 0;
                _statusMsg = "Checking for Unprocessed Inbound X12 Script Messages.";

                eRxInboundFactory factory = new eRxInboundFactory(coreContext);
                IEntityObjectList<eRxInbound> eRxInboundList = (IEntityObjectList<eRxInbound>)factory.FetchEntityList("LoadeRxInboundMessage", new object[] { "@Processed", false, "@TransactionType", "X12SCRIPT" });

                int qtyMessages = eRxInboundList.Count;

                Guid pharmacyClearinghouseUid = Guid.Empty;
                ClearinghouseProcessor processor = null;

                for (int idx = 0; idx < qtyMessages; idx++)
                {
                    try
                    {
                        using (ObjectContext context = ObjectContextFactory.CreateChildContext(coreContext, "ProcessInboundX12ScriptMessages:Process"))
                        {
                            // Need to reload full with no security
                            eRxInbound eRxMessage = context.FetchObjectGraph<eRxInbound>("LoadeRxInboundByUid", new object[] { "@eRxInboundUid", eRxInboundList[idx].eRxInboundUid });
                            //get the processor
                            if (eRxMessage != null)
                            {
                                // The processor is rebuilt only when the clearinghouse changes, so
                                // a run of messages from one clearinghouse shares one processor.
                                if (pharmacyClearinghouseUid != eRxMessage.PharmacyClearinghouseUid)
                                {
                                    processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, eRxMessage.PharmacyClearinghouse);
                                    pharmacyClearinghouseUid = eRxMessage.PharmacyClearinghouseUid;
                                }

                                // This stays true only when the processor reports success. A
                                // failed message is still marked processed below, but the
                                // formulary refresh is skipped for it.
                                var shouldUpdateRxEligibility = true;
                                                                
                                if (!processor.ProcessInboundScriptMessage(eRxMessage))
                                {
                                    eRxMessage.eRxMessageType.CreateProcessingErrorMessage(processor.ErrorMessage);
                                    shouldUpdateRxEligibility = false;
                                }

                                eRxMessage.Processed = true;
                                context.SaveChanges(true, 3636);

                                // The refresh runs once per successful message, not once per
                                // batch, so ten successful messages run the procedure ten times.
                                if (shouldUpdateRxEligibility)
                                {
                                    UpdatePatienteRxEligibility(dbContext, eo, logger);
                                }
                            }
                        }

                        // Related objects changed in the core context by the child save are
                        // written here after each message.
                        if (coreContext.HasChanges)
                        {
                            // Save state of relationship objects
                            coreContext.SaveChanges(true, 3636);
                        }

                        SetProgress(idx + 1, qtyMessages);
                    }
                    catch (Exception e)
                    {
                        // SaveData writes the error through its own context first. RejectChanges
                        // then discards whatever the failed message left in coreContext, so the
                        // next iteration's coreContext save does not write it.
                        this.SaveData(dbContext, eRxInboundList[idx], logger, e.Message);
                        coreContext.RejectChanges();
                        eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, e, logger);
                    }
                }

                // Progress is set to complete even when some messages failed, because every
                // failure is caught inside the loop.
                _percentCompleted = 100;
                _statusMsg = "Processing Complete!";
            }
        }

        #region  Save & Clear Logic

        /// <summary>
        /// Reloads the message by uid in a separate context, attaches errorMsg as a processing
        /// error and marks the message processed. This keeps the message out of the next run's
        /// Processed=false query. Any exception here is only logged.
        /// </summary>
        private void SaveData(IDBContext dbContext, eRxInbound erxInbound, ILog logger, string errorMsg)
        {
            try
            {
                using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception", true))
                {
                    // Need to reload full with no security
                    eRxInbound eRxMessage = context.FetchObjectGraph<eRxInbound>("LoadeRxInboundByUid", new object[] { "@eRxInboundUid", erxInbound.eRxInboundUid });
                    if (eRxMessage != null)
                    {
                        eRxMessage.eRxMessageType.CreateProcessingErrorMessage(errorMsg);
                        eRxMessage.Processed = true;
                        context.SaveChanges(true, 3636);
                    }
                }
            }
            catch (Exception e)
            {
                eRxJobUtil.LogException(this, this.GetType().ToString() + "-Exception", e, logger);
            }
        }

        #endregion

        /// <summary>
        /// Executes LoadeRxPatientFormulary with no parameters in a context of its own. Exceptions
        /// are logged and not rethrown, so a failed refresh never fails the message that triggered
        /// it.
        /// </summary>
        private void UpdatePatienteRxEligibility(IDBContext dbContext, JobHistory eo, ILog logger)
        {
            try
            {
                using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString(), true))
                {
                    // update eRx Patient Formulary table
                    var command = new Neo.Database.DbObjectContextCommand("exec LoadeRxPatientFormulary");
                    context.ExecuteNonQuery(new Neo.Core.IDataStoreCommand[] { command });
                }
            }
            catch (Exception e)
            {
                eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, e, logger);
            }
        }
    }
}
