/*
 * Generates or syncs superbills for visits, saves each visit's work, can distribute the
 * appointment's deposits, and writes a workflow audit built from a tree of WorkflowLog sections.
 * The public entry points (replication, open context, client and FND call-outs, direct single
 * visit) all reach GenerateSuperbillsFromVisit, most of them through executeDetail, which gives
 * each visit its own context and SaveChanges. The client path also keeps a
 * RelVisitSuperbillGeneration row per failed visit, so failed visits are retried on later client
 * calls and repeat failures are written as an ErrorReport. Two static Guid lists are shared by
 * every instance and thread, and they keep the same visit from being processed twice at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Data;

using Neo.Core;


using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Instances hold no fields of their own. The only state is the two static Guid lists near the
	/// end, so the concurrency guards apply across every instance in the process, including the new
	/// instance that retrySuperbillGeneration creates.
	/// </summary>
	public class VisitSuperbillFinancialsProcessor : cyviRix.Prm.BusinessObject.Interfaces.IFinancialsProcessor, cyviRix.Prm.BusinessObject.Interfaces.IReplicationProcessor
        
    {
        #region Replication

        /// <summary>
        /// Replication entry point. It runs the whole list through executeDetail with objectContext
        /// passed as null, so every visit gets a fresh context from dbContext, and deposits are
        /// distributed after each visit's save. Any exception is swallowed so the audit in the
        /// finally block is still written, and the method returns false on every path.
        /// </summary>
        bool cyviRix.Prm.BusinessObject.Interfaces.IReplicationProcessor.Execute(IDBContext dbContext, List<Guid> visitUidList)
        {
            WorkflowLog workflowLog = WorkflowLog.Create("IFinancialsProcessor.Execute", WorkflowLogStepTagEnum.Neutral);
            AppendVisitUidListToWorkflowLog(workflowLog, visitUidList);

            FinancialsProcessorOptions options = new FinancialsProcessorOptions(true)
            {
                DistributeDepositsAfterSuperbillGeneration = true
            };

            try
            {
                executeDetail(null, dbContext, visitUidList, options, workflowLog);
            }
            catch
            {
                // Skip
            }
            finally
            {
                // The audit goes into a context of its own from dbContext, so it does not share
                // state with the per-visit contexts, any of which may have failed.
                using (ObjectContext newContext = dbContext.GetObjectContext("IReplicationProcessor.Execute"))
                {
                    writeAudit(newContext, workflowLog);
                }
            }

            return false;
        }


        /// <summary>
        /// Writes each visit Guid as its own line under a "VisitUidList" child section. A null list
        /// and an empty list each get a different single marker line, so the audit can tell the two
        /// cases apart.
        /// </summary>
        public static void AppendVisitUidListToWorkflowLog(WorkflowLog workflowLog, List<Guid> visitUidList)
        {
            WorkflowLog visitUidListLog = WorkflowLog.Create("VisitUidList", workflowLog);
            if (visitUidList == null)
            {
                visitUidListLog.Add("visitUidList: Null");
                return;
            }
            if (visitUidList.Count == 0)
            {
                visitUidListLog.Add("visitUidList: Empty (Count == 0)");
                return;
            }

            foreach (Guid visitUid in visitUidList)
            {
                visitUidListLog.Add("VisitUid: " + visitUid.ToString());
            }
        }

        #endregion

        #region Open Context Execute

        /// <summary>
        /// Open-context entry point. It processes the list in sibling contexts of objectContext
        /// with deposits distributed, then writes the audit in another sibling context.
        /// callerWorkflowLog is null only when the section name is null; with the default empty
        /// string, a section with an empty name wraps the log. Exceptions are swallowed and false
        /// is returned on every path.
        /// </summary>
        public bool Execute(ObjectContext objectContext, List<Guid> visitUidList, bool disableBlockingSuperbillCreationThroughVisitDate = false, string overrideWorkflowLogSectionName = "")
        {
            WorkflowLog callerWorkflowLog = overrideWorkflowLogSectionName != null
                ? WorkflowLog.Create(overrideWorkflowLogSectionName, WorkflowLogStepTagEnum.Neutral) : null;

            WorkflowLog workflowLog = WorkflowLog.Create("VisitSuperbillFinancialsProcessor.Execute", callerWorkflowLog);
            try
            {
                // The wrapper's default throwContextSaveChangesExceptions is true. The first
                // failing save therefore rethrows out of executeDetail, the visits after it in the
                // list are not processed, and the exception ends in the catch below.
                excuteDetailWrapper(objectContext, visitUidList, disableBlockingSuperbillCreationThroughVisitDate, workflowLog);
            }
            catch
            {
                // Skip
            }
            finally
            {
                using (ObjectContext newContext = objectContext.CreateSiblingContext())
                {
                    writeAudit(newContext, workflowLog);
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a fresh options object on every call, so batch and flags never carry over between
        /// calls. dbContext is passed as null, so objectContext must be non-null: executeDetail
        /// creates each visit's sibling context from it.
        /// </summary>
        private executeDetailReturn excuteDetailWrapper(
            ObjectContext objectContext,
            List<Guid> visitUidList,
            bool disableBlockingSuperbillCreationThroughVisitDate = false,
            WorkflowLog workflowLog = null,
            Boolean throwContextSaveChangesExceptions = true,
            string superbillStatusMap = "")
        {
            WorkflowLog superbillWorkflowLog = WorkflowLog.Create("FinancialsProcessor.Execute", workflowLog);

            FinancialsProcessorOptions options = new FinancialsProcessorOptions(true);

            options.DistributeDepositsAfterSuperbillGeneration = true;
            options.DisableBlockingSuperbillCreationThroughVisitDate = disableBlockingSuperbillCreationThroughVisitDate;
            options.ThrowContextSaveChangesExceptions = throwContextSaveChangesExceptions;
            options.SetSuperbillStatusMap(superbillStatusMap);

            return executeDetail(objectContext, null, visitUidList, options, superbillWorkflowLog);
        }

        #endregion


        #region Closed Context Execute

        private executeDetailReturn executeDetail(
            ObjectContext objectContext, 
            IDBContext dbContext, 
            List<Guid> visitUidList, 
            FinancialsProcessorOptions options, 
            WorkflowLog workflowLog)
        {
            WorkflowLog executeDetailWorkflowLog = WorkflowLog.Create("VisitSuperbillFinancialsProcessor.executeDetail", workflowLog);

            executeDetailReturn executeDetailResult = new executeDetailReturn();

            // The label is only for the log lines. When objectContext is null, dbContext must be
            // non-null, because it supplies both this label and each visit's context.
            string contextName = objectContext != null ? "ObjectContext" : dbContext.ConnectString;
            executeDetailWorkflowLog.Add("Called with: " + contextName + " for Visit List of: " + visitUidList.Count.ToString());
            
            foreach (Guid visitUid in visitUidList)
            {
                WorkflowLog loopVisitWorkflowLog = WorkflowLog.Create(string.Format("Loop For VisitUid: {0}", visitUid), executeDetailWorkflowLog);

                // Each visit gets its own context: a sibling of objectContext when one is given,
                // otherwise a new context from dbContext. Each visit's changes are therefore saved
                // by their own SaveChanges call.
                using (ObjectContext localContext = objectContext != null
                    ? objectContext.CreateSiblingContext()
                    : dbContext.GetObjectContext("VisitSuperbillFinancialsProcessor"))
                {
                    // Without this reset, the batch resolved for the first visit stays in the
                    // shared options and is reused for later visits. GenerateSuperbillsFromVisit
                    // replaces it only when it is inactive, or clears it when it was removed as
                    // unused.
                    if (options.ResetBatchWithEachVisit)
                    {
                        options.DefaultBatch = null;
                    }

                    // GenerateSuperbillsFromVisit catches its own exceptions and reports them only
                    // through result.Success, which this loop does not read. Entries in
                    // executeDetailResult come only from the save and deposit step below.
                    SuperbillGenerationResult result = GenerateSuperbillsFromVisit(localContext, visitUid, options, loopVisitWorkflowLog);

                    try
                    {
                        localContext.SaveChanges();

                        // Deposits run only after the save succeeded. VisitAppoinmentUid stays
                        // Guid.Empty when GenerateSuperbillsFromVisit returned before reading the
                        // visit, for example because the visit was already being processed or was
                        // not found.
                        if (result.VisitAppoinmentUid != Guid.Empty && options.DistributeDepositsAfterSuperbillGeneration)
                        {
                            loopVisitWorkflowLog.Add(string.Format("Distributing Deposits On Appointment: {0}", result.VisitAppoinmentUid));

                            Appointment.ExecuteDepositMacrosInOutsideContext(localContext, result.VisitAppoinmentUid, loopVisitWorkflowLog);
                        }
                    }
                    catch (Exception ex)
                    {
                        // With the flag set, the exception leaves the loop and the rest of the
                        // list is skipped. Otherwise it is recorded per visit and the loop goes
                        // on. Example: for visits A, B and C where B's save fails with the flag
                        // off, A and C are still saved and executeDetailResult holds one entry,
                        // for B.
                        if (options.ThrowContextSaveChangesExceptions)
                        {
                            throw;
                        }

                        executeDetailResult.AddFailedVisitException(visitUid, ex);
                        loopVisitWorkflowLog.Add("Exception Encountered In Loop: " + ex.Message);
                    }
                }
            }

            executeDetailWorkflowLog.Add(string.Format("Finished with: {0} For Visit List Of: {1}", contextName, visitUidList.Count));
            return executeDetailResult;
        }

        #endregion

        #region Call Outs

        /// <summary>
        /// ExecuteFromFnd and ExecuteFromClient differ only in the section name they pass to
        /// ExecuteFromClientDetail.
        /// </summary>
        public void ExecuteFromFnd(IDBContext dbContext, Guid visitUid, string superbillStatusUidTargets, string overrideWorkflowLogSectionName)
        {
            ExecuteFromClientDetail(dbContext, visitUid, superbillStatusUidTargets, overrideWorkflowLogSectionName, "VisitSuperbillFinancialsProcessor.ExecuteFromFnd");
        }

        public void ExecuteFromClient(IDBContext dbContext, Guid visitUid, string superbillStatusUidTargets, string overrideWorkflowLogSectionName)
        {
            ExecuteFromClientDetail(dbContext, visitUid, superbillStatusUidTargets, overrideWorkflowLogSectionName, "VisitSuperbillFinancialsProcessor.ExecuteFromClient");
        }

        public void ExecuteFromClient_WithDelay(IDBContext dbContext, Guid visitUid, string superbillStatusUidTargets, string overrideWorkflowLogSectionName)
        {
            // Blocks the calling thread for 30 seconds (Thread.Sleep takes milliseconds) and then
            // does the same work as ExecuteFromClient.
            System.Threading.Thread.Sleep(30000);
            ExecuteFromClientDetail(dbContext, visitUid, superbillStatusUidTargets, overrideWorkflowLogSectionName, "VisitSuperbillFinancialsProcessor.ExecuteFromClient_WithDelay");
        }

        // Exposed as a separate function to get a more accurate calling method name in the workflow log
        private void ExecuteFromClientDetail(IDBContext dbContext, Guid visitUid, string superbillStatusUidTargets, string overrideWorkflowLogSectionName, string workflowLogSectionName = "VisitSuperbillFinancialsProcessor.ExecuteFromClient")
        {
            // When a caller section is created, the method's own section is nested under it, and
            // the finally block writes the audit from that outer section.
            WorkflowLog callerWorkflowLog = overrideWorkflowLogSectionName != null
                ? WorkflowLog.Create(overrideWorkflowLogSectionName, WorkflowLogStepTagEnum.Neutral) : null;
            WorkflowLog workflowLog = WorkflowLog.Create(workflowLogSectionName, callerWorkflowLog);

            try
            {
                // Skip if we've somehow gotten here and this thread and UID is in progress
                lock (_visitUidsInProcess)
                {
                    // A visit already present in _visitUidsInProcess makes the call return at
                    // once. The finally block still writes an audit for this call.
                    if (_visitUidsInProcess.Contains(visitUid))
                    {
                        return;
                    }
                    _visitUidsInProcess.Add(visitUid);
                }

                // Try to start superbill generation
                List<string> exceptionStackTraces = new List<string>();
                // The requested visit runs first. Then up to five older failed visits are retried
                // within the same call. Stack traces from both go into one list, so the call
                // produces at most one ErrorReport.
                executeFromClient_SingleVisit(dbContext, visitUid, superbillStatusUidTargets, exceptionStackTraces, workflowLog);
                retrySuperbillGeneration(dbContext, exceptionStackTraces, workflowLog);
                if (exceptionStackTraces.Count > 0)
                {
                    logFailureToErrorReport(dbContext, exceptionStackTraces);
                }

                // Remove this thread and UID which is in progress                
                lock (_visitUidsInProcess)
                {
                    _visitUidsInProcess.Remove(visitUid);
                }
            }
            catch (Exception)
            {
                // The Guid is removed before the rethrow; otherwise every later call for this
                // visit would be turned away by the check above.
                lock (_visitUidsInProcess)
                {
                    if (_visitUidsInProcess.Contains(visitUid))
                    {
                        _visitUidsInProcess.Remove(visitUid);
                    }
                }
                throw;
            }
            finally
            {
                using (ObjectContext popupContext = dbContext.GetObjectContext("VisitSuperbillFinancialsProcessor (Save Audit)"))
                {
                    // Writing the caller's section when it exists stores the whole tree under it,
                    // not only this method's section.
                    writeAudit(popupContext, callerWorkflowLog ?? workflowLog);
                }
            }
        }

        /// <summary>
        /// Runs one visit with save exceptions collected instead of thrown, then records the
        /// outcome as a RelVisitSuperbillGeneration row. The stack trace is kept only when this
        /// failure turns the visit's row into FailedMultiple. A visit's first failure therefore
        /// leaves only a FailedSingle row for retrySuperbillGeneration and adds nothing to the
        /// ErrorReport.
        /// </summary>
        private void executeFromClient_SingleVisit(IDBContext dbContext, Guid visitUid, string superbillStatusMap, List<string> exceptionStackTraces, WorkflowLog workflowLog = null)
        {
            Exception visitException = null;
            bool success = false;

            using (ObjectContext popupContext = dbContext.GetObjectContext("ExecuteFromClient"))
            {
                List<Guid> visitUidList = new List<Guid> { visitUid };
                WorkflowLog financialProcessorWorkflowLog = WorkflowLog.Create("VisitSuperbillFinancialsProcessor.executeFromClient_SingleVisit", workflowLog);
                executeDetailReturn result = excuteDetailWrapper(popupContext, visitUidList, workflowLog: financialProcessorWorkflowLog, throwContextSaveChangesExceptions: false, superbillStatusMap: superbillStatusMap);
                
                // Success covers only the save and deposit step, because executeDetail records no
                // other failures.
                success = result.Success;
                visitException = result.FirstException;
            }

            bool failedMultiple;
            logVisitSuperbillGeneration(dbContext, visitUid, success, out failedMultiple);

            if (failedMultiple && visitException != null)
            {
                exceptionStackTraces.Add(visitException.StackTrace);
            }
        }

        /// <summary>
        /// Success deletes every generation row for the visit. Failure trims the rows down to the
        /// first one and then either marks that row FailedMultiple or creates a FailedSingle row.
        /// Everything is saved in one context of its own.
        /// </summary>
        private void logVisitSuperbillGeneration(IDBContext dbContext, Guid visitUid, bool success, out bool failedMultiple)
        {
            failedMultiple = false;
            using (ObjectContext localContext = dbContext.GetObjectContext("logVisitSuperbillGeneration"))
            {
                RelVisitSuperbillGenerationFactory factory = new RelVisitSuperbillGenerationFactory(localContext);
                IEntityObjectList<RelVisitSuperbillGeneration> relGenerations = factory.Find("VisitUid = {0}", visitUid);

                if (success)
                {
                    // Deletion walks from the end of the list toward index 0.
                    for (int i = relGenerations.Count; i > 0; i--)
                    {
                        relGenerations[i - 1].Delete();
                    }
                }
                else
                {
                    // Due to multi thread operations, delete one extra record.
                    if (relGenerations.Count > 1)
                    {
                        // Deletes the rows at every index above 0 and keeps the first one. The
                        // check that follows reads relGenerations.Count after these deletes.
                        for (int i = relGenerations.Count; i > 1; i--)
                        {
                            relGenerations[i - 1].Delete();
                        }
                    }

                    // If one record left mark it as multiple
                    if (relGenerations.Count == 1)
                    {
                        // Example: a visit's first failure finds no rows and creates FailedSingle.
                        // A second failure finds that one row, sets it to FailedMultiple, and sets
                        // failedMultiple so the caller keeps the stack trace.
                        relGenerations[0].GenerationStatus = RelVisitSuperbillGeneration.GenerationStatuss.FailedMultiple;
                        failedMultiple = true;
                    }
                    else 
                    {
                        // Only VisitUid and status are set here. The SuperbillStatusMap that
                        // retrySuperbillGeneration later reads from the row is not assigned by
                        // this code.
                        RelVisitSuperbillGeneration genRelationship = factory.CreateObject();
                        genRelationship.VisitUid = visitUid;
                        genRelationship.GenerationStatus = RelVisitSuperbillGeneration.GenerationStatuss.FailedSingle;
                    }
                }

                localContext.SaveChanges();
            }
        }

        /// <summary>
        /// Selects FailedSingle rows older than 5 minutes and InProgress rows older than 15
        /// minutes. Example: a FailedSingle row last changed six minutes ago qualifies, and one
        /// changed four minutes ago does not. FailedMultiple rows are never selected, so they are
        /// never retried here.
        /// </summary>
        private void retrySuperbillGeneration(IDBContext dbContext, List<string> exceptionStackTraces, WorkflowLog workflowLog = null)
        {
            WorkflowLog retryWorkflowLog = WorkflowLog.Create("VisitSuperbillFinancialsProcessor.retrySuperbillGeneration", workflowLog);

            using (ObjectContext popupContext = dbContext.GetObjectContext("retrySuperbillGeneration"))
            {
                RelVisitSuperbillGenerationFactory factory = new RelVisitSuperbillGenerationFactory(popupContext);
                IEntityObjectList<RelVisitSuperbillGeneration> retryRelationships = factory.Find("(GenerationStatus = {0} AND LastModifiedDate < {1}) OR (GenerationStatus = {2} AND LastModifiedDate < {3})",
                    RelVisitSuperbillGeneration.GenerationStatuss.FailedSingle, DateTime.Now.Subtract(new TimeSpan(0, 5, 0)),
                    RelVisitSuperbillGeneration.GenerationStatuss.InProgress, DateTime.Now.Subtract(new TimeSpan(0, 15, 0)));

                retryWorkflowLog.Add(string.Format("Need Retry: {0}", retryRelationships));

                if (retryRelationships.Count > 0)
                {
                    // Grab 5 oldest, should not be using the same processor per iteration.
                    retryRelationships.Sort("LastModifiedDate", SortDirection.Ascending);
                    // The dictionary is keyed by VisitUid. A second row with the same VisitUid
                    // makes Add throw, and the exception leaves this method and reaches the catch
                    // in ExecuteFromClientDetail, which rethrows it.
                    Dictionary<Guid, string> retryVisitUids = new Dictionary<Guid, string>();
                    foreach (RelVisitSuperbillGeneration relationship in retryRelationships)
                    {
                        retryVisitUids.Add(relationship.VisitUid, relationship.SuperbillStatusMap);

                        // The status is set before the count check, so the row that triggers the
                        // break is marked too: at most five rows become InProgress, and all of
                        // them are retried.
                        relationship.GenerationStatus = RelVisitSuperbillGeneration.GenerationStatuss.InProgress;
                        if (retryVisitUids.Count > 4)
                        {
                            break;
                        }
                    }

                    // Run the retry list and try to generate superbills on these guids
                    popupContext.SaveChanges();
                    // The rows are saved as InProgress before any retry starts, so they no longer
                    // match the FailedSingle half of the retry query.
                    foreach (KeyValuePair<Guid, string> retryVisitUid in retryVisitUids)
                    {
                        Guid visitUid = retryVisitUid.Key;
                        string superbillStatusMap = retryVisitUid.Value;

                        // Each retry runs executeFromClient_SingleVisit, which deletes the visit's
                        // rows on success or turns its single row into FailedMultiple on failure.
                        // Retries do not pass through the _visitUidsInProcess check.
                        new VisitSuperbillFinancialsProcessor().executeFromClient_SingleVisit(dbContext, visitUid, superbillStatusMap, exceptionStackTraces, retryWorkflowLog);
                    }
                }
            }
        }

        /// <summary>
        /// Joins the collected traces into one ErrorReport, with a blank line between traces,
        /// tagged with the machine name and the entry assembly version. Any failure while writing
        /// the report is swallowed.
        /// </summary>
        private void logFailureToErrorReport(IDBContext dbContext, List<string> exceptionStackTraces)
        {
            try
            {
                using (ObjectContext localContext = dbContext.GetObjectContext("logFailureToErrorReport"))
                {
                    ErrorReportFactory factory = new ErrorReportFactory(localContext);
                    ErrorReport newError = factory.CreateObject();
                    newError.ComputerName = Environment.MachineName;
                    newError.Message = "Failure During ExecuteFromClient Superbill Generatation";

                    // Example: two traces give one text with an empty line between them.
                    string stackTrace = string.Join(Environment.NewLine + Environment.NewLine, exceptionStackTraces);
                    newError.Text = stackTrace;

                    newError.Version = Assembly.GetEntryAssembly().GetName().Version.ToString();

                    localContext.SaveChanges();
                }
            }
            catch
            {
                // Pass.
            }
        }

        /// <summary>
        /// Runs one visit in the caller's context with the given batch. The
        /// SuperbillGenerationResult is discarded and false is returned on every path.
        /// </summary>
        public bool Execute(ObjectContext objectContext, Guid visitUid, ARBatch defaultBatch, WorkflowLog workflowLog = null)
        {
            ExecuteWithGenerationResultReturn(objectContext, visitUid, defaultBatch, workflowLog);
            return false; 
        }

        /// <summary>
        /// Works directly in objectContext, with no sibling context, no SaveChanges and no deposit
        /// distribution, so the caller must save. options.DefaultBatch is replaced inside when it
        /// is null or inactive, and the returned DefaultBatchUid tells which batch is still live.
        /// </summary>
        public SuperbillGenerationResult ExecuteWithGenerationResultReturn(ObjectContext objectContext, Guid visitUid, ARBatch defaultBatch, WorkflowLog workflowLog = null)
        {
            FinancialsProcessorOptions options = new FinancialsProcessorOptions(false);
            options.DefaultBatch = defaultBatch;            
            WorkflowLog callerWorkflowLog = WorkflowLog.Create("VisitSuperbillFinancialsProcessor.Execute", workflowLog);
            callerWorkflowLog.Add("Called directly for single Visit");

            SuperbillGenerationResult returnResult = GenerateSuperbillsFromVisit(objectContext, visitUid, options, callerWorkflowLog);

            callerWorkflowLog.Add("Finished directly for single Visit");
            return returnResult;
        }

        /// <summary>
        /// Builds the description from superbill ids found in the log, writes the audit into
        /// objectContext and saves it. Any exception is swallowed so a failing audit never escapes
        /// the finally blocks that call this method. Every call in this class leaves
        /// forceSaveOverrideProductSettings at false.
        /// </summary>
        static void writeAudit(ObjectContext objectContext, WorkflowLog workflowLog, Boolean forceSaveOverrideProductSettings = false)
        {
            string workflowDescription = buildWorkflowDescription(workflowLog);

            WorkflowAuditWriteArgs auditArgs = new WorkflowAuditWriteArgs()
            {
                WorkflowDescription = workflowDescription,
                WorkflowLog = workflowLog,
                ForceSaveOverrideProductSettings = forceSaveOverrideProductSettings
            };

            try
            {
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, auditArgs);
                objectContext.SaveChanges();
            }
            catch
            {
                // Prevent audit status hung in pending thread management status
            }
        }

        /// <summary>
        /// Example: the ids A1 and B2 give "Financials Processor Executed (A1,B2)", no ids give the
        /// plain text, and an exception while reading the log gives the "(ex)" form.
        /// </summary>
        private static string buildWorkflowDescription(WorkflowLog workflowLog)
        {
            try
            {
                string superbillExternalIds = GetSuperbillExternalIdsFromWorkflowLog(workflowLog);
                string workflowDescription = !string.IsNullOrEmpty(superbillExternalIds)
                    ? "Financials Processor Executed (" + superbillExternalIds + ")"
                    : "Financials Processor Executed";

                return workflowDescription;
            }
            catch
            {
                return "Financials Processor Executed (ex)";
            }
        }

        private static string GetSuperbillExternalIdsFromWorkflowLog(WorkflowLog workflowLog)
        {
            IList<String> superbillExternalIds = ExtractSuperbillExternalIdsFromWorkflowLog(workflowLog);
            // The empty string returned here is what buildWorkflowDescription treats as "no ids".
            if (superbillExternalIds.Count <= 0)
            {
                return String.Empty;
            }

            return String.Join(",", superbillExternalIds);
        }

        /// <summary>
        /// Reads only the steps tagged HighlightRose that contain one of the three markers. Each id
        /// is the text after the first colon in the step, trimmed; for example "FullSync Superbill:
        /// 1001" yields "1001". Repeats are skipped, ids keep the order they are first seen in, and
        /// a null log gives an empty list.
        /// </summary>
        internal static IList<string> ExtractSuperbillExternalIdsFromWorkflowLog(WorkflowLog workflowLog)
        {
            List<string> superbillExternalIds = new List<string>();
            if (workflowLog == null)
            {
                return superbillExternalIds;
            }

            //This will need to be adjusted if we ever add up multiple superbill links to a single visit
            foreach (string xSyncStep in workflowLog.ToStepList(WorkflowLogStepTagEnum.HighlightRose))
            {
                if (xSyncStep.Contains("PartialSync Superbill: ") || xSyncStep.Contains("FullSync Superbill: ") || xSyncStep.Contains("Superbill External Id Assigned: "))
                {
                    string sbExId = xSyncStep.Substring(xSyncStep.IndexOf(":") + 1).Trim();
                    if (!superbillExternalIds.Contains(sbExId))
                    {
                        superbillExternalIds.Add(sbExId.Trim());
                    }
                }
            }

            return superbillExternalIds;
        }

        /// <summary>
        /// Runs the LoadVisitBillingReviewMessagesForFix fetch in a sibling context. For each
        /// NameValuePair returned, it loads the visit whose Guid is in Value and reprocesses its
        /// billing-review message in a child context that is saved on its own. Both out values are
        /// assigned before the try, so callers always get a list and a log, holding whatever was
        /// collected before any outer failure.
        /// </summary>
        public static void FixVBRMessages(ObjectContext objectContext, Guid currentUserGuid, out IList<Guid> messageVisitBillingsAffected, out WorkflowLog wfl)
        {
            messageVisitBillingsAffected = new List<Guid>();

            wfl = WorkflowLog.Create("fixVBRMessages", WorkflowLogStepTagEnum.Neutral);

            try
            {
                using (ObjectContext popupContext = objectContext.CreateSiblingContext())
                {
                    wfl.Add("Sibling Context Created");

                    popupContext.FetchEntityList("LoadVisitBillingReviewMessagesForFix");
                    wfl.Add("LoadVisitBillingReviewMessagesForFix");

                    FetchSpecification fetchSpec = new FetchSpecification(typeof(NameValuePair));
                    // Reads the NameValuePairs from popupContext, where the fetch ran. Each Value
                    // is parsed as a visit Guid.
                    IEntityObjectList<NameValuePair> visitList = popupContext.GetObjects<NameValuePair>(fetchSpec);
                    wfl.Add(string.Format("Found {0} Visits", visitList.Count));

                    foreach (NameValuePair vnv in visitList)
                    {
                        WorkflowLog visitWFL = WorkflowLog.Create("Process Visit", wfl);
                        try
                        {
                            using (ObjectContext visitContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(popupContext, "ControlTrackVisitsWithoutSuperbill.fixVBRMessages"))
                            {
                                visitWFL.Add(string.Format("Loading Visit ({0})", vnv.Value));

                                VisitFactory visitFact = new VisitFactory(visitContext);
                                // A Value that is not a Guid makes the Guid constructor throw,
                                // which the catch below logs before moving on to the next visit.
                                Visit visit = visitFact.FindObject(new Guid(vnv.Value));

                                visitWFL.Add(string.Format("Processing Visit ({0})", vnv.Value));
                                MessageVisitBilling msg = MessageVisitBilling.ProcessVisitBillingReviewMessage(visit, currentUserGuid, visitWFL);
                                // Each message Guid is added only once, even when several visits
                                // return the same message.
                                if (msg != null && !messageVisitBillingsAffected.Contains(msg.MessageUid))
                                {
                                    messageVisitBillingsAffected.Add(msg.MessageUid);
                                }

                                visitWFL.Add(string.Format("Saving Visit ({0})", vnv.Value));
                                visitContext.SaveChanges();
                                visitWFL.Add(string.Format("Saved Visit ({0})", vnv.Value));
                            }
                        }
                        catch (Exception ex)
                        {
                            visitWFL.Add("Exception in Visit Loop: Skipping Visit " + ex.Message);
                        }
                    }

                    // Runs even when some visits were skipped by the per-visit catch.
                    popupContext.SaveChanges();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Steps, in order: the _processingUids guard; loading the visit, financial center and
        /// provider; resolving a batch; syncing existing superbills, or creating one when the visit
        /// is eligible and not date-blocked; then the procedure split, the charge processor, the
        /// status map, the status updates, the billing-review message, and removal of a batch
        /// created here if nothing used it. Nothing is saved here. Exceptions are logged and end as
        /// Success false.
        /// </summary>
        internal SuperbillGenerationResult GenerateSuperbillsFromVisit(
            ObjectContext objectContext, 
            Guid visitUid, 
            FinancialsProcessorOptions options, 
            WorkflowLog workflowLog)
        {
            SuperbillGenerationResult result = new SuperbillGenerationResult();

            bool newBatchCreated = false;
            Visit visit = null;
            FinancialCenter financialCenter = null;
            Provider provider = null;

            WorkflowLog localWorkflowLog = WorkflowLog.Create(string.Format("Visit: ({0})", visitUid.ToString()), workflowLog);
            options.WriteToWorkflowLog(localWorkflowLog);
            try
            {
                if (isUidProcessing(visitUid))
                {
                    localWorkflowLog.Add("Already Processing with Guid " + visitUid.ToString() + ", continuing to next uid.");
                    return result;
                }

                visit = GetVisit(objectContext, visitUid, out financialCenter, out provider, null);

                // If we have no visit let us just skip
                if (visit == null || financialCenter == null || provider == null)
                {
                    localWorkflowLog.Add("Get Visit returns " + visitUid.ToString() + ", continuing to next uid.");
                    return result;
                }

                result.VisitAppoinmentUid = visit.AppointmentUid;

                // A batch already in options is reused. A new one is resolved only when it is
                // missing or inactive, and newBatchCreated marks a batch made by this call so it
                // can be removed at the end if nothing used it.
                if (options.DefaultBatch == null || options.DefaultBatch.Inactive)
                {
                    options.DefaultBatch = ARBatch.GetDefaultBatchByRenderingProvider(objectContext, financialCenter, visit.RenderingProviderUid, out newBatchCreated, localWorkflowLog);
                }
                // Returning here leaves VisitAppoinmentUid set and Success false, so executeDetail
                // still saves and can still distribute deposits.
                if (options.DefaultBatch == null)
                {
                    return result;
                }

                localWorkflowLog.Add("Found Visit: " + visit.VisitUid.ToString());
                localWorkflowLog.Add("Found FC: " + financialCenter.FinancialCenterUid.ToString());
                localWorkflowLog.Add("Found Visit Provider: " + provider.PersonUid.ToString());
                localWorkflowLog.Add("Found Batch: " + options.DefaultBatch.ARBatchUid.ToString());

                // Load Existing Superbills into Context - Needed for Replace-or-add Import
                localWorkflowLog.Add("Fetching All Superbills");
                // This list is used only for the log lines below. The sync decision comes from
                // GetSuperbillUidListInContext.
                IList<Neo.Core.IEntityObject> loadedSuperbills = ((IObjectStore)objectContext).ObjectTable.GetObjects("Superbill");
                if (loadedSuperbills != null && loadedSuperbills.Count > 0)
                {
                    localWorkflowLog.Add("Found Superbills: " + loadedSuperbills.Count.ToString());
                }
                else
                {
                    localWorkflowLog.Add("Found No Superbills");
                }
                // Any Superbill in the context, whichever visit it belongs to, sends the flow to
                // the sync branch.
                ICollection<Guid> superbillUidCollection = GetSuperbillUidListInContext(objectContext);
                localWorkflowLog.Add("Found Superbills: " + superbillUidCollection.Count.ToString());

                // Sync or Create New Superbill
                if (superbillUidCollection.Any())
                {
                    // Eligibility and the visit-date block are checked only in the create branch
                    // below, so neither of them ever stops a sync of existing superbills.
                    visit.SyncSuperbills(options.DefaultBatch.ARBatchUid, true, localWorkflowLog);
                }
                else if (IsVisitSuperbillEligible(visit, localWorkflowLog) && !isBlockedSuperbillCreationThroughVisitDate(objectContext, visit, options, localWorkflowLog))
                {
                    // Create New
                    Superbill.NewVisitSuperbill(visit, objectContext, Guid.Empty, options.DefaultBatch.ARBatchUid, 
                        localWorkflowLog, options.SuperbillStatusMap.GetFirstSuperbillXid(financialCenter.SuperbillIDPrefix));
                }

                // From here on, every step runs for each visit that was found and has a batch,
                // whether a superbill was synced, created or neither.
                visit.SplitOutAlternateAndNonServiceSiteRelatedProcedures(localWorkflowLog);

                GarvivexHelper.RunSuperbillChargeProcessorIfEnabled(null, objectContext, visit.VisitUid, localWorkflowLog);

                options.SuperbillStatusMap.ProcessVisitSuperbillsIfNeeded(visit);

                visit.EvaluateVisitForCompletedAndUpdateToProviderDefaultStatus(localWorkflowLog);

                visit.ForceSuperbillStatusOnVisitStrikeout(localWorkflowLog);

                MessageVisitBilling.ProcessVisitBillingReviewMessage(visit, options.DefaultBatch.OwnerUid, localWorkflowLog);

                // Cleanup temporary Batch
                if (newBatchCreated)
                {
                    // Removing an unused new batch can delete or detach it. Clearing DefaultBatch
                    // then makes the next visit that shares these options resolve a batch again,
                    // instead of reusing one that is gone.
                    CleanupNewBatchIfUnused(objectContext, options.DefaultBatch.ARBatchUid, localWorkflowLog);
                    if (options.DefaultBatch.IsDeleted || options.DefaultBatch.IsDetached)
                    {
                        options.DefaultBatch = null;
                    }
                }

                // DefaultBatchUid is set only when the batch is still live after cleanup.
                if (options.DefaultBatch != null && !options.DefaultBatch.IsDeleted && !options.DefaultBatch.IsDetached)
                {
                    result.DefaultBatchUid = options.DefaultBatch.ARBatchUid;
                }

                // Holds the SuperbillUid of every superbill reached through visit.SuperbillVisit.
                result.VisitSuperbillUids = visit.SuperbillVisit.Select(superbill => superbill.SuperbillUid).ToList();
                result.Success = true;
            }
            catch (Exception ex)
            {
                // The exception is logged with its stack trace and turned into Success false
                // instead of propagating.
                localWorkflowLog.Add("Catch In GenerateSuperbillsFromVisit with Guid " + visitUid.ToString());
                localWorkflowLog.Add("Exception Stack: " + ex.StackTrace, false);
                result.Success = false;
            }
            finally
            {
                // Runs on every path, including the early returns, so the guard entry for this uid
                // is cleared.
                isUidProcessing(visitUid, true); // Remove from queue.
                
            }

            return result;
        }

        /// <summary>
        /// Collects the uid of every Superbill currently held in objectContext, with no filter on
        /// visit.
        /// </summary>
        private static ICollection<Guid> GetSuperbillUidListInContext(ObjectContext objectContext)
        {
            Collection<Guid> superbillUidCollection = new Collection<Guid>();

            FetchSpecification fetchSpec = new FetchSpecification(typeof(Superbill));
            IEntityObjectList<Superbill> superbillList = objectContext.GetObjects<Superbill>(fetchSpec);

            foreach (Superbill superbill in superbillList)
            {
                superbillUidCollection.Add(superbill.SuperbillUid);
            }

            return superbillUidCollection;
        }

        public static void CleanupNewBatchIfUnused(ObjectContext objectContext, Guid batchUid, WorkflowLog workflowLog)
        {
            // Added Safety to manage if a procedure contract triggers a superbill for a previously unsynced / unsynced new batch.
            // For Instance, you have an existing, unsynced visit, you update a procedure contract cosigner in an unsynced visit which regens the superbill


            WorkflowLog cleanupWorkflowLog = WorkflowLog.Create("Cleanup New Batch If Unused", workflowLog);
            // Removes batchUid only when no AR_Ledger held in objectContext references it. After a
            // successful removal it also removes the batch from each context up the ParentContext
            // chain. A Guid.Empty batch uid returns at once.
            cleanupWorkflowLog.Add(string.Format("Batch: {0}", batchUid.ToString()));

            // Guard in case this routine is called with a null "New" batch uid
            if (batchUid == Guid.Empty)
            {
                return;
            }

            // Make sure none of the unsynced ledger's use this batch in memory
            FetchSpecification fetchSpec = new FetchSpecification(typeof(AR_Ledger));
            // Every AR_Ledger in the context is checked, and the first one that references the
            // batch keeps it.
            IEntityObjectList<AR_Ledger> buildArLedgerList = objectContext.GetObjects<AR_Ledger>(fetchSpec);

            if (buildArLedgerList.Count == 0)
            {
                cleanupWorkflowLog.Add("LedgerList is empty in CleanupNewBatchIfUnused");
            }

            foreach (AR_Ledger buildArLedger in buildArLedgerList)
            {
                if (buildArLedger.ArBatchUid == batchUid)
                {
                    cleanupWorkflowLog.Add(string.Format("In Use in Context - Ledger: {0}", buildArLedger.LedgerUid.ToString()));
                    return;
                }
            }

            cleanupWorkflowLog.Add("Unused In Context");

            // Only when RemoveBatchImmediately reports true does the walk remove copies of the
            // batch from this context and every parent. The loop ends at the context whose
            // ParentContext is null.
            if (ARBatch.RemoveBatchImmediately(objectContext, batchUid, cleanupWorkflowLog))
            {
                // Let us find the batch in each context in stack
                WorkflowLog localContextWorkflowLog = WorkflowLog.Create("Context Cleanup", cleanupWorkflowLog);
                ObjectContext contextToSearch = objectContext;
                while (contextToSearch != null)
                {
                    ARBatchFactory f = new ARBatchFactory(contextToSearch);
                    ARBatch remainingBatch = f.FindObject(batchUid);

                    if (remainingBatch != null)
                    {
                        localContextWorkflowLog.Add(string.Format("Remove From Context {0}", contextToSearch.ToString()));
                        remainingBatch.Remove(false);  // Logic duplicated inside this overload
                    }

                    contextToSearch = contextToSearch.ParentContext;
                }
            }
        }

        /// <summary>
        /// The checks run in order: a visit with no financial center, the disable option and a
        /// financial center with no block date each mean "not blocked". Only then is the visit date
        /// compared with the block date.
        /// </summary>
        private bool isBlockedSuperbillCreationThroughVisitDate(ObjectContext objectContext, Visit visit, FinancialsProcessorOptions options, WorkflowLog workflowLog)
        {
            WorkflowLog localWorkflowLog = WorkflowLog.Create("Check Is Blocked Superbill Creation Through Visit Date", workflowLog);

            if (visit.FinancialCenterUid == Guid.Empty)
            {
                return false;
            }

            if (options.DisableBlockingSuperbillCreationThroughVisitDate)
            {
                return false;
            }

            if (!visit.FinancialCenter.BlockSuperbillCreationThroughVisitDate.HasValue)
            {
                return false;
            }

            // The comparison includes the block date itself: a visit on that date is blocked, and
            // a visit one day later is not.
            bool isBlocked = visit.VisitDate <= visit.FinancialCenter.BlockSuperbillCreationThroughVisitDate;
            if (isBlocked)
            {
                localWorkflowLog.Add(string.Format("Blocked by FC: {0} by Date: {1}", visit.FinancialCenter.Name, visit.FinancialCenter.BlockSuperbillCreationThroughVisitDate.ToShortDateString()));
            }

            return isBlocked;
        }

        /// <summary>
        /// Guards ExecuteFromClientDetail against concurrent calls for the same visit. Every read
        /// and write happens under a lock on the list itself.
        /// </summary>
        private static List<Guid> _visitUidsInProcess = new List<Guid>();

        /// <summary>
        /// A separate guard for GenerateSuperbillsFromVisit, used only through isUidProcessing.
        /// </summary>
        static List<Guid> _processingUids = new List<Guid>();
        /// <summary>
        /// Checks and adds in one lock. The first call for a uid adds it and returns false; a later
        /// call while it is still present returns true. Remove mode takes the uid out if present
        /// and always returns false.
        /// </summary>
        private bool isUidProcessing(Guid uid, bool remove = false)
        {
            lock(_processingUids)
            {
                if (remove)
                {
                    if (_processingUids.Contains(uid))
                    {
                        _processingUids.Remove(uid);
                    }

                    return false;
                }

                if (_processingUids.Contains(uid))
                {
                    return true;
                }

                _processingUids.Add(uid);
                return false;
            }
        }


        /// <summary>
        /// A null visit is not eligible. Refill, StrikeOut and Lab visit types are never eligible.
        /// Any other type is eligible when it has no clinical note type or its note type has
        /// HasServicesPerformed set.
        /// </summary>
        public static bool IsVisitSuperbillEligible(Visit visit, WorkflowLog workflowLog = null)
        {
            if (visit == null)
            {
                return false;
            }

            bool skipVisitTypes = (visit.VisitTypeUid == SystemGuid.VisitType_Refill || visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut || visit.VisitTypeUid == SystemGuid.VisitType_Lab);

            // Example: a visit of another type with no note type is eligible, a Lab visit is not,
            // and a visit whose note type has HasServicesPerformed false is not.
            if(!skipVisitTypes && (visit.ClinicalNoteTypeUid == Guid.Empty || visit.ClinicalNoteType.HasServicesPerformed))
            {
                return true;
            }

            // The exclusion reason is logged only when a log is supplied.
            if(workflowLog != null)
            {
                WorkflowLog eligibilityLog = WorkflowLog.Create("Visit Type Exclusion: Superbill not created", workflowLog);
                string visitTypeStr = visit.VisitTypeUid != Guid.Empty ? visit.VisitType.Name : "Unknown Visit Type";
                string clinicNoteTypeStr = visit.ClinicalNoteTypeUid != Guid.Empty ? string.Format("{0} ({1})", visit.ClinicalNoteType.Name, visit.ClinicalNoteType.HasServicesPerformed) : "Unknown Clincial Note Type";

                eligibilityLog.Add(string.Format("Visit Type: {0}", visitTypeStr));
                eligibilityLog.Add(string.Format("Clinical Note Type: {0}", clinicNoteTypeStr));
            }

            return false;
        }

        /// <summary>
        /// Returns the visit only when the visit, its financial center and its provider are all
        /// present in the context after the fetch. Otherwise it returns null with all out values as
        /// set so far.
        /// </summary>
        internal Visit GetVisit(ObjectContext objectContext, Guid visitUid, out FinancialCenter financialCenter, out Provider provider, WorkflowLog workflowLog = null)
        {
            Visit visit = null;
            financialCenter = null;
            provider = null;

            WorkflowLog getVisitWorkflowLog = WorkflowLog.Create("Get Visit", workflowLog);

            try
            {
                // The named fetch loads the visit and its related rows into objectContext. The
                // lookups below then read only objects held in the context.
                objectContext.FetchEntityList("LoadVisitForSuperbillSyncAfterReplication", "@uid", visitUid);

                visit = objectContext.GetLocalObject<Visit>(visitUid);
                if (visit == null)
                {
                    getVisitWorkflowLog.Add("Error reading Visit from context  (" + visitUid.ToString() + ") ");
                    return null;
                }

                financialCenter = objectContext.GetLocalObject<FinancialCenter>(visit.FinancialCenterUid);
                if (financialCenter == null)
                {
                    getVisitWorkflowLog.Add("Error reading Financial Center from context  (" + visit.FinancialCenterUid.ToString() + ") ");
                    return null;
                }

                provider = objectContext.GetLocalObject<Provider>(visit.ProviderUid);
                if (provider == null)
                {
                    getVisitWorkflowLog.Add("Error reading Provider from context  (" + visit.ProviderUid.ToString() + ") ");
                    return null;
                }
            }
            catch (Exception ex)
            {
                // After an exception, visit may already be set while financialCenter or provider
                // is still null, and that visit is returned. GenerateSuperbillsFromVisit checks
                // all three.
                getVisitWorkflowLog.Add("Error reading visit  (" + visitUid.ToString() + ") " + ex.Message);
            }
            return visit;
        }

        #endregion

        #region Executor Class to buffer thrown exceptions, until client level regeneration can happen. 

        

        /// <summary>
        /// Collects per-visit save exceptions in the order they occurred. Success and
        /// FirstException both read that list.
        /// </summary>
        internal class executeDetailReturn
        {
            private List<KeyValuePair<Guid, Exception>> _failedVisitExceptionList = new List<KeyValuePair<Guid, Exception>>();

            internal executeDetailReturn()
            {
                
            }

            internal void AddFailedVisitException(Guid visitUid, Exception exception)
            {
                KeyValuePair<Guid, Exception> failedVisitException = new KeyValuePair<Guid, Exception>(visitUid, exception);
                _failedVisitExceptionList.Add(failedVisitException);
            }

            internal Exception FirstException
            {
                get
                {
                    if (_failedVisitExceptionList.Count <= 0)
                    {
                        return null;
                    }

                    // Returns the exception recorded first, or null when nothing was recorded.
                    return _failedVisitExceptionList[0].Value;
                }
            }

            internal bool Success
            {
                get
                {
                    // True when no visit failure was recorded, including when the visit list was
                    // empty.
                    return _failedVisitExceptionList.Count == 0;
                }
            }
        }

        #endregion
    }
}

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	/// <summary>Builds and updates the superbills and their financials for a set of visits.</summary>
	public interface IFinancialsProcessor
	{
		/// <summary>
		/// VisitSuperbillFinancialsProcessor's implementation returns false on every path, whether
		/// or not processing succeeded.
		/// </summary>
		bool Execute(Neo.Core.ObjectContext objectContext, System.Collections.Generic.List<System.Guid> visitUidList, bool disableBlockingSuperbillCreationThroughVisitDate = false, string overrideWorkflowLogSectionName = "");
	}
}
