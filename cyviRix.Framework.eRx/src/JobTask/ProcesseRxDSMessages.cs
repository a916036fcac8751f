/*
 * Drains the queue of pending download requests for the active clearinghouse and one message type.
 * The clearinghouse's processor translates the message type taken from the job parameters. Every
 * unprocessed eRxPRVBRDOutbound row of that type is then handed to the processor one at a time. A
 * request that succeeds is deleted; one that fails is kept with its error text, and the download
 * job history is updated. Each row is saved on its own, and an exception on one row is logged and
 * written back through a separate context by SaveData, without stopping the remaining rows.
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
using FrameworkBO.Util.Surescripts;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRx.JobTask
{
    public class ProcesseRxDSMessages : eRxJobTask
    {
        #region Public Constructors

        public ProcesseRxDSMessages()
            : base()
        {
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("ProcesseRxDSMessages"))
            {
                ClearinghouseProcessor processor = null; ;
                try
                {
                    processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);
                    // MessageTypeUidFromJobParams yields null when the parameters name no usable
                    // type, and the processor decides what that maps to.
                    Guid messageTypeUid = processor.PRVBRDMessageToeRxMessageTypeUid(MessageTypeUidFromJobParams(jobTaskParams));
                    
                    eRxPRVBRDOutboundFactory eRxPRVBRDOutboundFactory = new eRxPRVBRDOutboundFactory(objectContext);
                    IEntityObjectList<eRxPRVBRDOutbound> messageList =
                        eRxPRVBRDOutboundFactory.FetchEntityList("LoadeRxDSMessage",
                            "@PharmacyClearinghouseUid", pharmacyClearinghouse.PharmacyClearinghouseUid,
                            "@eRxMessageTypeUid", messageTypeUid,
                            "@Processed", false);
                    // With an empty queue the task ends early; StartJob then replaces this status
                    // text with its own completion message.
                    if (messageList.Count == 0)
                    {
                        _percentCompleted = 100;
                        _statusMsg = string.Format("No [{0}] download message found.", messageTypeUid);
                        return;
                    }

                    int messageCount = messageList.Count;

                    XmlDocument InterfaceDetailsXML = null;
                    InterfaceDetailsXML = new XmlDocument();	//Interface settings for selected Clearinghouse
                    InterfaceDetailsXML.LoadXml(pharmacyClearinghouse.InterfaceDetails);

                    // The cancel flag is checked before each row, so rows left after cancellation
                    // keep Processed false and are fetched again on the next run.
                    for (int i = 0; (i < messageCount) && !_cancel; i++)
                    {
                        eRxPRVBRDOutbound erxOutbound = null;
                        try
                        {
                            erxOutbound = messageList[i];
                            //if there are bad or missing credential code
                            //this will go in an infinite loop,
                            //so the processed flag is set to true and saved.
                            erxOutbound.Processed = true;

                            if (processor.GetMessages(InterfaceDetailsXML, erxOutbound))
                            {
                                // Deleting removes the row from the queue once the processor has
                                // handled it.
                                erxOutbound.Delete();
                            }
                            else
                            {
                                // A failed row stays in the table, flagged processed and
                                // unsuccessful with the processor's error, so it is not picked up
                                // again.
                                erxOutbound.Successful = false;
                                erxOutbound.SendResponse = processor.ErrorMessage;

                                ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, erxOutbound);
                            }

                            // Saving per row keeps the results of earlier rows even if a later row
                            // throws.
                            erxOutbound.Context.SaveChanges();
                            // For example, after the third of eight rows this reports 100 * 3 / 8
                            // = 37 percent.
                            SetProgress(i + 1, messageCount);
                        }
                        catch (Exception ep)
                        {
                            this.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, ep, logger);
                            // SaveData reloads the row in its own context, so the failure is
                            // recorded even though the changes here are about to be discarded.
                            this.SaveData(dbContext, erxOutbound, ep, logger);

                            // Rejecting discards this row's unsaved edits, including the Processed
                            // flag set above, so they are not saved along with the next row.
                            if (objectContext.HasChanges)
                            {
                                objectContext.RejectChanges();
                            }
                        }
                    }

                    _percentCompleted = 100;
                    _statusMsg = string.Format("All pending [{0}] download message processed!", messageTypeUid);
                }
                finally
                {
                    processor = null;
                }
            }
        }

        /// <summary>
        /// Records an exception against a queued row from a fresh object context. The row is found
        /// by its uid, marked processed and unsuccessful, and given the exception text as its
        /// response. The download job history is updated before saving. Nothing happens for a null
        /// row or a row no longer in the database. Any error while doing this is only logged, so it
        /// never escapes into the caller's loop.
        /// </summary>
        protected void SaveData(IDBContext dbContext, eRxPRVBRDOutbound erxOutbound, Exception processException, ILog logger)
        {
            if (erxOutbound != null)
            {
                try
                {
                    using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception"))
                    {
                        eRxPRVBRDOutboundFactory eRxPRVBRDOutboundFactory = new eRxPRVBRDOutboundFactory(objectContext);
                        eRxPRVBRDOutbound erxOutCheck = eRxPRVBRDOutboundFactory.FindObject(erxOutbound.eRxPRVBRDOutboundUid);
                        if (erxOutCheck != null)
                        {
                            erxOutCheck.Processed = true;
                            erxOutCheck.Successful = false;
                            // When an exception is given, its ToString text is stored; with no
                            // exception, the response of the in-memory row is copied instead.
                            erxOutCheck.SendResponse = processException == null ? erxOutbound.SendResponse : erxOutCheck.SendResponse = processException.ToString();
                            ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, erxOutCheck);
                            objectContext.SaveChanges();
                        }
                        
                    }
                }
                catch (Exception ep)
                {
                    this.LogException(this.GetType().ToString() + "-Exception", ep, logger);
                }
            }
        }
        

        #endregion Protected Methods
    }
}
