/*
 * Marks every unprocessed inbound message of transaction type SCRIPT as processed after handing it
 * to the clearinghouse processor for that message's pharmacy clearinghouse. The pending list is
 * fetched once through a core object context. Each message is then reloaded in its own child
 * context and saved one at a time. A processor is built only when a message's clearinghouse
 * differs from the previous message's, so consecutive messages from one clearinghouse share a
 * processor. When handling a message throws, the error is recorded on the message through a
 * separate context, the message is still flagged processed when possible, and the loop moves on.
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
    public class ProcessInboundScriptMessages : eRxJobTask
    {
        public ProcessInboundScriptMessages()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext coreContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                // Progress starts at zero and is advanced by SetProgress after each message that
                // completes without throwing.
                _percentCompleted = 0;
                _statusMsg = "Checking for Unprocessed Inbound Script Messages.";

                eRxInboundFactory factory = new eRxInboundFactory(coreContext);
                // The rows fetched here are used only for their eRxInboundUid, because each
                // message is reloaded in full inside the loop.
                IEntityObjectList<eRxInbound> eRxInboundList = (IEntityObjectList<eRxInbound>)factory.FetchEntityList("LoadeRxInboundMessage", new object[] { "@Processed", false, "@TransactionType", "SCRIPT" });

                int qtyMessages = eRxInboundList.Count;

                // These act as a one-entry processor cache keyed by clearinghouse uid; Guid.Empty
                // means nothing is cached yet.
                Guid pharmacyClearinghouseUid = Guid.Empty;
                ClearinghouseProcessor processor = null;

                for (int idx = 0; idx < qtyMessages; idx++)
                {
                    try
                    {
                        // The child context keeps one message's edits separate, so each message is
                        // saved on its own.
                        using (ObjectContext context = ObjectContextFactory.CreateChildContext(coreContext, this.GetType().ToString() + ":Process"))
                        {
                            // Need to reload full with no security
                            eRxInbound eRxMessage = context.FetchObjectGraph<eRxInbound>("LoadeRxInboundByUid", new object[] { "@eRxInboundUid", eRxInboundList[idx].eRxInboundUid });
                            //get the processor
                            if (eRxMessage != null)
                            {
                                // Example: messages from clearinghouses A, A, B build two
                                // processors, one for the first A and one for B.
                                if (pharmacyClearinghouseUid != eRxMessage.PharmacyClearinghouseUid)
                                {
                                    processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, eRxMessage.PharmacyClearinghouse);
                                    pharmacyClearinghouseUid = eRxMessage.PharmacyClearinghouseUid;
                                }

                                // A false result does not stop the message from being marked
                                // processed; the processor's ErrorMessage is attached to the
                                // message type as a processing error instead.
                                if (!processor.ProcessInboundScriptMessage(eRxMessage))
                                {
                                    eRxMessage.eRxMessageType.CreateProcessingErrorMessage(processor.ErrorMessage);
                                }

                                eRxMessage.Processed = true;
                                context.SaveChanges(true, 3636);
                            }
                        }

                        // Saving the child context can leave related objects changed in the core
                        // context, and those changes are saved here after each message.
                        if (coreContext.HasChanges)
                        {
                            // Save state of relationship objects
                            coreContext.SaveChanges(true, 3636);
                        }

                        // Example: after the third of four messages this reports 3 of 4.
                        SetProgress(idx + 1, qtyMessages);
                    }
                    catch (Exception e)
                    {
                        // The error record uses a new top-level context rather than a child of
                        // coreContext, so it can be saved on its own.
                        try
                        {
                            //need to reload it cause the data might be bad and we choke on reprocess
                            //I don't want to Roll back the entire process.
                            using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString() + ":Process-Exception", true))
                            {
                                // Need to reload full with no security
                                eRxInbound eRxMessage = context.FetchObjectGraph<eRxInbound>("LoadeRxInboundByUid", new object[] { "@eRxInboundUid", eRxInboundList[idx].eRxInboundUid });
                                // If the reload returns null or throws, the message is left
                                // unprocessed and the silent catch below keeps the loop going.
                                if (eRxMessage != null)
                                {
                                    eRxMessage.eRxMessageType.CreateProcessingErrorMessage(e.Message);
                                    eRxMessage.Processed = true;
                                    context.SaveChanges(true, 3636);
                                }
                            }
                        }
                        catch
                        {
                            //this is the guy that failed we don't want it to choke up the processing of other messages i.e setting the processed flag
                        }
                        finally
                        {
                            // Because this runs in finally, the original exception is logged
                            // whether or not recording it on the message succeeded.
                            eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, e, logger);
                        }
                    }
                }
            }
        }
    }
}
