/*
 * Finds unprocessed inbound provider broadcast messages, turns each into XML and hands it to the
 * processor for that message's clearinghouse, marking it processed whether or not that works. The
 * outer context holds the fetched list, while each message is reloaded, changed and saved in its
 * own child context before the outer context is saved and progress advances. One processor is kept
 * across the loop and swapped by clearinghouse uid. When a message throws, its error is written
 * from a separate context, the exception is logged and the loop goes on to the next message.
 */
using System;
using System.Xml;

using log4net;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Framework.eRx.JobTask
{
    public class ProcessInboundProviderBroadcastMessages : eRxJobTask
    {
        #region Public Constructors

        public ProcessInboundProviderBroadcastMessages()
            : base()
        {
        }

        #endregion Public Constructors

        #region Protected Methods
        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                _percentCompleted = 0;
                _statusMsg = "Checking for Unprocessed Inbound Provider Broadcast (Pharmacy) Messages.";

                eRxInboundFactory eRxInboundFactory = new eRxInboundFactory(objectContext);
                // Unprocessed PRVBRD inbound messages are fetched across all clearinghouses, not
                // only the active one passed in.
                IEntityObjectList<eRxInbound> messageList =
                    eRxInboundFactory.FetchEntityList("LoadeRxInboundMessage",
                        "@Processed", false,
                        "@TransactionType", "PRVBRD");

                int messageCount = messageList.Count;
                // Starting at Guid.Empty makes the first message with a set clearinghouse uid
                // build the processor.
                Guid CurrentPharmacyClearinghouseUid = Guid.Empty;
                ClearinghouseProcessor processor = null;
                for (int i = 0; i < messageCount; i++)
                {
                    try
                    {
                        // Each message is reloaded in a child context, so a failure affects only
                        // that message's changes.
                        using (ObjectContext objectContextInner = ObjectContextFactory.CreateChildContext(objectContext, this.GetType().ToString() + ":Process"))
                        {
                            // The message is reloaded by uid inside the child context rather than
                            // changed through the list entry; a null result skips the message but
                            // still counts toward progress.
                            eRxInbound erxInbound = objectContextInner.FetchObjectGraph<eRxInbound>("LoadeRxInboundByUid",
                                        "@eRxInboundUid", messageList[i].eRxInboundUid);

                            if (erxInbound != null)
                            {
                                XmlDocument InputXML;

                                //check Message(inbound) xml or ncpdp
                                if (erxInbound.MessageReceived.Substring(0,5) == "<?xml")
                                {
                                    InputXML = new XmlDocument();
                                    InputXML.LoadXml(erxInbound.MessageReceived);
                                }
                                else
                                {
                                    // convert NCPDP V106 to XML
                                    ncpdpParser pars = new ncpdpParser(erxInbound.MessageReceived);
                                    InputXML = pars.getMessageAsXML();
                                }

                                // The processor is rebuilt only when the clearinghouse changes
                                // between messages, so consecutive messages reuse it.
                                if (CurrentPharmacyClearinghouseUid != erxInbound.PharmacyClearinghouseUid)
                                {
                                    processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, erxInbound.PharmacyClearinghouse);
                                    CurrentPharmacyClearinghouseUid = erxInbound.PharmacyClearinghouseUid;
                                }

                                // A false return stores processor.ErrorMessage on the message type
                                // instead of throwing, so the message still reaches the normal
                                // save.
                                if (!processor.ProcessInboundProviderBroadcastMessage(erxInbound, InputXML))
                                {
                                    erxInbound.eRxMessageType.CreateProcessingErrorMessage(processor.ErrorMessage);
                                }

                                // Marked processed even after a processing error, so the message
                                // isn't picked up again on the next run.
                                if (!erxInbound.Processed)
                                    erxInbound.Processed = true;
                                objectContextInner.SaveChanges();
                            }
                        }

                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges();
                        }
                        // Progress counts handled messages: with 4 messages, finishing the third
                        // passes 3 of 4. A message that throws skips this call, so the percentage
                        // stays where it was.
                        SetProgress(i + 1, messageCount);
                    }
                    catch (Exception e)
                    {
                        // A failure while recording the error is swallowed, and the finally still
                        // logs the original exception, so one bad message never ends the loop.
                        try
                        {
                            // Uses a fresh context rather than a child context, so the error
                            // record is saved apart from the failed work.
                            using (ObjectContext objectContextInner = dbContext.GetObjectContext(this.GetType().ToString() + ":Process-Exception"))
                            {
                                // The uid comes from the outer list, since the child context that
                                // held the message was disposed when the exception left it.
                                eRxInbound erxInbound = objectContextInner.FetchObjectGraph<eRxInbound>("LoadeRxInboundByUid",
                                        "@eRxInboundUid", messageList[i].eRxInboundUid);
                                if (erxInbound != null)
                                {
                                    erxInbound.eRxMessageType.CreateProcessingErrorMessage(e.Message);
                                    if (!erxInbound.Processed)
                                        erxInbound.Processed = true;
                                    objectContextInner.SaveChanges();
                                }
                            }
                        }
                        catch { }
                        finally
                        {
                            this.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, e, logger);
                        }
                    }
                }
            }
        }
        #endregion Protected Methods
    }
}
