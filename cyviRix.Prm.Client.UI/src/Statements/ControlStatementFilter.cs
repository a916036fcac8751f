/*
 * Builds statement batches from account responsible parties and prints them through a report
 * viewer or printer. The shorter CreateStatementBatch overloads open a default object context and
 * pass it to the full overload. The full overload saves a batch with one detail per party and, for
 * the process action, a batch process. It then runs a superbill stored procedure, picked by
 * whether financial centers were given, and requests a summary. PrintStatementBatch takes a batch
 * Uid, picks one of four report pairs from two flags, and shows or prints the batch report. When
 * the user confirms, it marks the batch as printed and, without financial centers, updates
 * statement dates.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.ApplicationFramework.Common;

using Neo.Core;
using Neo.Database;

using cyviRix.Framework.Context;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch;


namespace cyviRix.Prm.Client.UI.Statements
{
    public static class ControlStatementFilter
    {
        #region Statements
        /// <summary>
        /// Passes null financial centers, so the full overload always queues the superbill
        /// procedure that ignores financial centers. The context is disposed only after both saves
        /// inside the full overload have run.
        /// </summary>
        public static Guid CreateStatementBatch(StatementAction statementAction,
            Guid[] AccountResponsiblePartyUids, Guid statementActionUid)
        {
            using (ObjectContext parentObjectContext =
                PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return CreateStatementBatch(statementAction, AccountResponsiblePartyUids, null, statementActionUid,
                    PrmApplication.RuntimeContext, parentObjectContext);
            }
        }

        /// <summary>
        /// FinancialCenterUids is paired with AccountResponsiblePartyUids by position, so element i
        /// applies to the detail created for party i.
        /// </summary>
        public static Guid CreateStatementBatch(StatementAction statementAction,
    Guid[] AccountResponsiblePartyUids,
    Guid[] FinancialCenterUids,
    Guid statementActionUid)
        {
            using (ObjectContext parentObjectContext =
                PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return CreateStatementBatch(statementAction, AccountResponsiblePartyUids, FinancialCenterUids, statementActionUid,
                    PrmApplication.RuntimeContext, parentObjectContext);
            }
        }

        /// <summary>
        /// The caller owns statementObjectContext; all rows are saved through it. Returns the new
        /// batch Uid, or Guid.Empty without creating or saving anything when no party Uids are
        /// given.
        /// </summary>
        public static Guid CreateStatementBatch(StatementAction statementAction,
            Guid[] AccountResponsiblePartyUids,
            Guid[] FinancialCenterUids,
            Guid statementActionUid, IClientRuntimeContext RuntimeContext, ObjectContext statementObjectContext)
        {
            if (AccountResponsiblePartyUids == null || AccountResponsiblePartyUids.Length == 0)
            {
                return Guid.Empty;
            }

            // The Uid is generated here so each detail and the stored procedure parameter can
            // refer to the batch before anything is saved.
            Guid statementBatchUid = Guid.NewGuid();

            StatementBatchFactory statementBatchFactory = new StatementBatchFactory(statementObjectContext);
            StatementBatch statementBatch = statementBatchFactory.CreateObject(statementBatchUid);

            // An explicit statementActionUid wins. Otherwise the action comes from
            // statementAction, and with a null statementAction the batch falls back to print
            // preview. For example, (null, Empty) gives the print preview action.
            if (statementActionUid == Guid.Empty)
            {
                statementBatch.StatementActionUid = statementAction != null ?
                    statementAction.StatementActionUid : SystemGuid.PrintPreviewStatementActionUid;
            }
            else
            {
                statementBatch.StatementActionUid = statementActionUid;
            }

            StatementBatchProcessCreator batchCreator = null;
            BatchProcess batchProcess = null;

            // Only the process action gets a batch process. Its auto-start flag comes from the
            // statements batch process type, via IsAutoStartEnabled.
            if (statementBatch.StatementActionUid == SystemGuid.ProcessStatementActionUid)
            {
                bool autoStart = IsAutoStartEnabled(statementObjectContext);

                batchCreator = new StatementBatchProcessCreator();
                batchProcess = batchCreator.Create(statementObjectContext, autoStart, "");
            }


            StatementBatchDetailFactory statementBatchDetailFactory = new StatementBatchDetailFactory(statementObjectContext);
            // Counts the details created so far and selects the matching FinancialCenterUids
            // entry.
            int index = 0;
            foreach (Guid cAccountResponsiblePartyGuid in AccountResponsiblePartyUids)
            {
                // An empty Guid ends the loop, so no party after it is added. For parties {A,
                // Empty, B}, only A gets a detail.
                if (cAccountResponsiblePartyGuid == Guid.Empty)
                {
                    break;
                }

                StatementBatchDetail statementBatchDetail = statementBatchDetailFactory.CreateObject();
                statementBatchDetail.StatementBatchUid = statementBatchUid;
                statementBatchDetail.StatementBatchDetailUid = Guid.NewGuid();
                statementBatchDetail.AccountResponsiblePartyUid = cAccountResponsiblePartyGuid;
                // The financial center is set only when the array reaches this index and the entry
                // is not empty. With parties {A, B} and centers {F1}, A gets F1 and B gets none.
                if(FinancialCenterUids != null && FinancialCenterUids.Length > index && FinancialCenterUids[index] != Guid.Empty)
                {
                    statementBatchDetail.FinancialCenterUid = FinancialCenterUids[index];
                }

                // Each detail gets a batch process detail keyed by its own detail Uid, added to
                // the same context so the next save writes it too.
                if (batchProcess != null)
                {
                    batchCreator.CreateBatchProcessDetail(statementObjectContext,
                        batchProcess.BatchProcessUid, statementBatchDetail.StatementBatchDetailUid);
                }
                index++;
            }

            // This first save must write the batch, its details and the batch process rows before
            // the stored procedure runs. The procedure looks them up by @StatementBatchUid.
            statementObjectContext.SaveChanges(true, 300, null, null);

            // Only the first financial center decides which procedure runs. Centers {Empty, F2}
            // still select the non-financial-center procedure, even though the second detail got
            // F2.
            if (FinancialCenterUids == null || FinancialCenterUids.Length == 0 || FinancialCenterUids[0] == Guid.Empty)
            {
                DbObjectContextCommand command = new DbObjectContextCommand("exec InsertStatementBatchDetailSuperbill @StatementBatchUid");
                command.AddParameter("@StatementBatchUid", statementBatchUid);
                statementObjectContext.DataStoreCommands.Add(command);
            }
            else
            {
                DbObjectContextCommand command = new DbObjectContextCommand("exec InsertStatementBatchDetailSuperbillByFinancialCenter @StatementBatchUid");
                command.AddParameter("@StatementBatchUid", statementBatchUid);
                statementObjectContext.DataStoreCommands.Add(command);
            }


            // This second save is what executes the queued stored procedure command.
            statementObjectContext.SaveChanges(true, 300, null, null);

            // The summary is requested only after both saves, and only for batches with a batch
            // process. The asynchronous call is not awaited, so this method returns without its
            // outcome.
            if (batchProcess != null)
            {
                IPrmBatchProcessClientEndpoint client = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
                client.GenerateSummaryAsync(batchProcess.BatchProcessUid, PrmApplication.RuntimeContext.CurrentUserGuid);
            }

            return statementBatchUid;
        }

        /// <summary>
        /// Print Batch Statements
        /// </summary>
        /// <returns>True - if the statements were printed and the user confirmed they printed correctly</returns>
        public static bool PrintStatementBatch(Guid batchID, bool printPreview, PrmForm parentForm)
        {
            // Defaults to the standard report pair without financial centers.
            return PrintStatementBatch(batchID, printPreview, parentForm, false);
        }

        public static bool PrintStatementBatch(Guid batchID, bool printPreview, PrmForm parentForm, bool useFinancialCenter)
        {
            // Passes false for useMainAccountReport, so only the financial center flag picks
            // between the standard report pairs.
            return PrintStatementBatch(batchID, printPreview, parentForm, false, useFinancialCenter);
        }

        /// <summary>
        /// Returns true only when the report was shown or printed successfully and the user then
        /// confirmed it printed correctly. Every other path returns false.
        /// </summary>
        public static bool PrintStatementBatch(Guid batchID, bool printPreview, PrmForm parentForm, bool useMainAccountReport, bool useFinancialCenter)
        {
            bool result = false;
            using (ObjectContext parentObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListReportFactory listReportFactory = new ListReportFactory(parentObjectContext);
                IEntityObjectList<ListReport>  listReportsList = null;
                ListReport reportByBatch = null;
                ListReport reportDetailsByBatch = null;

                // The two flags select one of four pairs: standard or main account, each with or
                // without financial center. Both reports of the pair are loaded in one query and
                // then picked out by Uid.
                if (!useMainAccountReport)
                {
                    if (!useFinancialCenter)
                    {
                        listReportsList = listReportFactory.Find("ReportUid = {0} or ReportUid = {1}",
                            SystemGuid.ReportStatementBatch, SystemGuid.ReportStatementDetails);

                        reportByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementBatch);
                        reportDetailsByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementDetails);
                    }
                    else
                    {
                        listReportsList = listReportFactory.Find("ReportUid = {0} or ReportUid = {1}",
                            SystemGuid.ReportStatementBatchByFinancialCenter, SystemGuid.ReportStatementDetailsByFinancialCenter);
                        reportByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementBatchByFinancialCenter);
                        reportDetailsByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementDetailsByFinancialCenter);
                    }
                }
                else
                {
                    if (!useFinancialCenter)
                    {
                        listReportsList = listReportFactory.Find("ReportUid = {0} or ReportUid = {1}",
                            SystemGuid.ReportStatementBatchMainAccount, SystemGuid.ReportStatementDetailsMainAccount);

                        reportByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementBatchMainAccount);
                        reportDetailsByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementDetailsMainAccount);
                    }
                    else
                    {
                        listReportsList = listReportFactory.Find("ReportUid = {0} or ReportUid = {1}",
                            SystemGuid.ReportStatementBatchMainAccountByFinancialCenter, SystemGuid.ReportStatementDetailsMainAccountByFinancialCenter);
                        reportByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementBatchMainAccountByFinancialCenter);
                        reportDetailsByBatch = listReportsList.FindFirst("ReportUid = {0}", SystemGuid.ReportStatementDetailsMainAccountByFinancialCenter);
                    }
                }

                // Both reports of the pair must exist. If either is missing, a stop message is
                // shown and false is returned without showing anything.
                if (reportByBatch == null || reportDetailsByBatch == null)
                {
                    MessageBox.Show(parentForm, "Statement Report does not exists in database", "Report not found", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // The report receives the batch Uid as a string under the name
                    // statementBatchGUID. Only reportByBatch is passed to the viewer or printer.
                    var statementParameters = new NameValueCollection();
                    statementParameters.Add("statementBatchGUID", batchID.ToString());

                    if (printPreview)
                    {
                        result = PrmLocalReportViewerForm.ViewReportDialog(parentForm, reportByBatch, statementParameters, true);

                        // Short-circuit evaluation means the confirmation question is asked only
                        // when the viewer returned true.
                        if (result && DialogResult.Yes == MessageBox.Show("Did all statements print correctly?", "Printing Status", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            // The batch is reloaded in a new context and its action set to the
                            // print action. This marks the batch as printed only after the user's
                            // Yes.
                            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                            {
                                StatementBatchFactory statementBatchFactory = new StatementBatchFactory(objectContext);
                                StatementBatch statementBatch = statementBatchFactory.FindObject(batchID);
                                statementBatch.StatementActionUid = SystemGuid.PrintStatementActionUid;
                                objectContext.SaveChanges(true, 30, null, null);
                            }
                            // Statement dates are updated only for batches printed without
                            // financial centers.
                            if (!useFinancialCenter)
                            {
                                UpdateStatementDatesByBatchID(batchID);
                            }

                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        // The direct print path mirrors the preview path: confirmation, marking
                        // the batch printed, then the date update.
                        result = ClientPrint.PrintReport(parentForm, reportByBatch,
                                statementParameters, true);
                        if (result && DialogResult.Yes == MessageBox.Show("Did all statements print correctly?", "Printing Status", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                            {
                                StatementBatchFactory statementBatchFactory = new StatementBatchFactory(objectContext);
                                StatementBatch statementBatch = statementBatchFactory.FindObject(batchID);
                                statementBatch.StatementActionUid = SystemGuid.PrintStatementActionUid;
                                objectContext.SaveChanges(true, 30, null, null);
                            }
                            if (!useFinancialCenter)
                            {
                                UpdateStatementDatesByBatchID(batchID);
                            }
                        }
                        else
                        {
                            // Either a failed print or a No answer leaves the batch action
                            // unchanged and reports false.
                            result = false;
                        }


                    }
                }

                return result;
            }
        }


        /// <summary>
        /// Runs UpdateStatementDatesByBatch in its own short-lived context. It passes the batch Uid
        /// as a string and CycleTrigger as 0.
        /// </summary>
        public static void UpdateStatementDatesByBatchID(Guid gBatchID)
        {

            using (ObjectContext parentObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                DbObjectContextCommand command = new DbObjectContextCommand("UpdateStatementDatesByBatch");
                command.AddParameter("@StatementBatchUid", gBatchID.ToString());
                command.AddParameter("@CycleTrigger", 0);
                parentObjectContext.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Reads the auto-start setting from the statements batch process type record. It returns
        /// false when that record is not found.
        /// </summary>
        private static bool IsAutoStartEnabled(ObjectContext objectContext)
        {
            ListBatchProcessTypeFactory listBatchProcessTypeFactory = new ListBatchProcessTypeFactory(objectContext);

            ListBatchProcessType listBatchProcessType = listBatchProcessTypeFactory.FindObject(SystemGuid.StatementsBatchProcessTypeUid);

            return listBatchProcessType != null ? listBatchProcessType.AutoStartDetail : false;
        }

        #endregion

    }
}
