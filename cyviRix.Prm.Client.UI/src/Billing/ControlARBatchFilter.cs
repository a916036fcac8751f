/*
 * Lets the user search accounting-receivable batches and act on them from a FormSearch window. The
 * constructor subscribes to ARBatch update notifications and sets the query's business object, its
 * grid layout and three toolbar buttons. An optional Hashtable context holding "BatchList" turns
 * on every status flag of the embedded find control, restricts GenerateQualifier to the listed
 * batch uids and turns off default-filter auto-select. Button clicks pass through
 * HandleButtonClick_Begin. Before acting, both complete and reassign filter the selection through
 * EvaluateForCompleteAndReassignPermissions. Grid hyperlinks open the batch editor or the deposit,
 * superbill and payer-credit searches for that row's batch, and Dispose removes the notification
 * subscription.
 */
namespace cyviRix.Prm.Client.UI.Billing
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MainMenu = cyviRix.Prm.Client.UI.MainMenu;
    using Neo.Core;
    using Neo.Core.Qualifiers;
    using cyviRix.Framework.Reporting;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
    using cyviRix.Prm.Client.UtilityLibrary;

    public class ControlARBatchFilter : ControlFilterBase
    {
        /// <summary>
        /// Set only by the context constructor and null otherwise. When it holds "BatchList" as a
        /// List&lt;Guid&gt;, the search is restricted to those batches and
        /// EnableDefaultFilterAutoSelect returns false.
        /// </summary>
        Hashtable _context;

        private System.ComponentModel.IContainer components;
        private ControlFindARBatchBase controlFindARBatchBase1;
        /// <summary>
        /// When checked, GenerateQualifier adds the condition DepositUnallocatedAmount &gt; 0.
        /// </summary>
        private PrmCheckBox checkIncomplete;

        public ControlARBatchFilter()
        {
            InitializeComponent();

            // Dispose removes this same subscription, so the two calls must stay paired.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ARBatch), new BusinessObjectUpdated(this.BusinessObjectUpdated));

            // GenerateQualifier looks up the entity map by this name, and RefreshBusinessObject
            // returns the same string.
            BusinessObject = "ViewARBatch";
            ColumnDefinitionName = "ViewARBatchFilter";
            // Customize Menu
            buttonLabels = new string[] { "New Batch", "Complete Batch", "Reassign Batch"};
        }

        /// <summary>
        /// this() runs first, so InitializeComponent has created controlFindARBatchBase1 before its
        /// ControlContext is used. A non-null context that is not a Hashtable makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public ControlARBatchFilter(object context): this()
        {
            _context = (Hashtable)context;

            if (_context != null && _context.Contains("BatchList"))
            {
                // The four include flags are added only when a batch list was given, so the list
                // is not narrowed by status or inactivity. Clear is called only after all four are
                // in place.
                controlFindARBatchBase1.ControlContext.Add("IncludeClosedBatches", new ControlContextValue(true));
                controlFindARBatchBase1.ControlContext.Add("IncludeCompletedBatches", new ControlContextValue(true));
                controlFindARBatchBase1.ControlContext.Add("IncludeOpenBatches", new ControlContextValue(true));
                controlFindARBatchBase1.ControlContext.Add("IncludeInactive", new ControlContextValue(true));
                controlFindARBatchBase1.Clear();
                HelpName = "Batches";
            }
        }

        /// <summary>
        /// Starts FormSearch on its own thread with this class's type name and the title "Batches".
        /// No context is passed, so _context stays null.
        /// </summary>
        public static void TrackARBatch(PrmForm owner)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                new object[] { "cyviRix.Prm.Client.UI.Billing.ControlARBatchFilter", "Batches" });
        }

        #region overrides
        public override bool AutoSearchOnLoad
        {
            get
            {
                return true;
            }
        }

        public override void FormSearchAfterCreateToolStrips()
        {
            BillingToolStrip.ShowBillingToolbarIfEnabled(ParentForm, Guid.Empty, Guid.Empty);
        }

        /// <summary>
        /// Only valid while hosted in a FormSearch, because of the cast. When verification is
        /// requested and the selection is null or empty, the error box is shown but the same null
        /// or empty list is still returned, so callers must check it themselves.
        /// </summary>
        protected IEntityObjectList GetSelectedItems(bool bVerifyHasSelectedItems)
        {
            IEntityObjectList selectedItems = (IEntityObjectList)((FormSearch)ParentForm).SelectedEntityObjectList();

            if(bVerifyHasSelectedItems)
            {
                if (selectedItems == null || selectedItems.Count == 0)
                    MessageBox.Show(ParentForm, "Nothing was selected!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return selectedItems; 
        }

        /// <summary>
        /// This is the per-row callback handed back after completion or reassignment has already
        /// run in HandleButtonClick_Begin. It returns None with no status text, so no further row
        /// action is taken.
        /// </summary>
        private FormSearch.ProcessButtonActions ProcessCompleteOrReassignBatch(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = "";
            return FormSearch.ProcessButtonActions.None;
        }

        /// <summary>
        /// Used as a callback, it gives every row Cancel and the status "Batch Completion Failed".
        /// </summary>
        private FormSearch.ProcessButtonActions ProcessCompleteBatchFailed(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = "Batch Completion Failed";
            return FormSearch.ProcessButtonActions.Cancel;
        }

        /// <summary>
        /// Dispatches on the button's text, so these cases must match buttonLabels exactly. It
        /// returns the per-row callback to run, or null when there is nothing to process. "New
        /// Batch" shows the editor modally before NewButtonClick is returned.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            switch (button.Text)
            {
                case "New Batch":
                    {
                        ShowEditDialog(this, "Batch", Guid.Empty);
                        return NewButtonClick;
                    }

                case "Reassign Batch":
                    {
                        // An empty selection only adds a warning keyed "ReassignBatch" and returns
                        // null. Otherwise the callback is returned whatever reassignBatches
                        // reports, because that method shows its own result messages.
                        if(selectedItems.Count == 0)
                        {
                            controlWarning.WarningList.AddWarning("ReassignBatch", "No items were selected to be reassigned");
                            return null;
                        } 

                        reassignBatches(selectedItems);

                        return ProcessCompleteOrReassignBatch;
                    }

                case "Complete Batch":
                    {
                        if(selectedItems.Count == 0)
                        {
                            controlWarning.WarningList.AddWarning("CompleteBatch", "No items were selected to be completed");
                            return null;
                        }

                        // completeBatches returns true unless the completion helper reported a
                        // blocked result.
                        if (completeBatches(selectedItems))
                        {
                            return ProcessCompleteOrReassignBatch;
                        }

                        return null;
                    }

                default:
                    {
                        return base.HandleButtonClick_Begin(button, selectedItems);
                    }
            }
        }

        /// <summary>
        /// Splits the selection into batches the current user may act on and those they may not.
        /// Each item must be an IViewBatch, or the foreach cast throws. The mask is fetched for the
        /// batch's owner and the current user. Edit mode needs Modify; complete mode needs Complete
        /// or Override. Allowed batches are keyed by ARBatchUid, and a duplicate uid makes
        /// Dictionary.Add throw. Example: three batches with the second denied give two entries and
        /// one line, "Insufficient Batch Permissions: Name (date)". Callers skip the whole
        /// operation when errorMessage is non-empty.
        /// </summary>
        internal static Dictionary<Guid, string> EvaluateForCompleteAndReassignPermissions(IList selectedItems, bool trueEditFalseComplete, out string errorMessage)
        {
            Dictionary<Guid, string> batches = new Dictionary<Guid, string>();
            errorMessage = string.Empty;
            SecurityMask arBatchMask = null;
            foreach (IViewBatch item in selectedItems)
            {
                arBatchMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetARBatchSecurityMask(
                        item.OwnerUid, PrmApplication.RuntimeContext.CurrentUserGuid);

                bool hasPermission = false;

                if (trueEditFalseComplete)
                {
                    hasPermission = arBatchMask.Modify;
                }
                else
                {
                    hasPermission = arBatchMask.Complete || arBatchMask.Override;
                }

                if (!hasPermission)
                {
                    // Adds a newline only between entries, so the message never starts with a
                    // blank line.
                    if (!errorMessage.Equals(string.Empty))
                    {
                        errorMessage += Environment.NewLine;
                    }
                    errorMessage += "Insufficient Batch Permissions: " + item.Name + " (" + item.GLDate.ToShortDateString() + ")";
                }
                else
                {
                    batches.Add(item.ARBatchUid, item.Name);
                }
            }

            return batches;
        }

        /// <summary>
        /// The handler wraps the whole operation. If any selected batch lacks Modify, nothing is
        /// reassigned and the failure box lists them. Cancelling the target dialog returns false
        /// with no message, and the using blocks still dispose. After the user answers whether to
        /// temporarily uncomplete batches, PerformReassignBatch runs. Auto-uncompleted batches are
        /// then restored and saved in a new context, whatever the answer or the result.
        /// </summary>
        private bool reassignBatches(IList selectedItems)
        {
            bool reassignResult = false;
            using (ARBatch.BatchAutoUncompleteHandler batchReopener = new ARBatch.BatchAutoUncompleteHandler())
            {
                string msg = string.Empty;
                Dictionary<Guid, string> batches = EvaluateForCompleteAndReassignPermissions(selectedItems, true, out msg);

                if (msg == string.Empty)
                {
                    Guid arBatchUid = Guid.Empty;

                    // Seeds the dialog with the first selected item. HandleButtonClick_Begin has
                    // already ensured that at least one exists.
                    using (FormEdit formEdit = new FormEdit("Reassign Batch", new PrmDataObject((IGeneralObject)selectedItems[0]), new ControlARBatchDefault(true), false, true))
                    {
                        if (formEdit.ShowDialog() == DialogResult.Cancel)
                        {
                            return false;
                        }

                        arBatchUid = ((ControlARBatchDefault)formEdit.PrmDOUserControl).SelectBatchUid;
                    }
                    DialogResult batchAutoUncompleteResult = ControlARBatch.AskIfTemporarilyUncompleteForWhat("reassignment");

                    if (batchAutoUncompleteResult == DialogResult.Yes)
                    {
                        batchReopener.Activate();
                    }

                    // Overwrites msg with the per-batch failure text, so the message box below
                    // shows the reassignment errors rather than the permission ones.
                    reassignResult = PerformReassignBatch(batches, arBatchUid, out msg);

                    // Restoring happens here, before the handler is disposed, and runs even when
                    // the reassignment failed.
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        batchReopener.RestoreAutoUncompleted(context);
                        context.SaveChanges(true);
                    }
                }

                if(!reassignResult)
                {
                    MessageBox.Show("One or more batches could not be reassigned:" + Environment.NewLine + msg, "Reassign Batch Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageBox.Show("One or more batches reassigned:" + Environment.NewLine + msg, "Reassign Batch Succeeded", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

            return reassignResult;
        }


        /// <summary>
        /// The helper returns true when closing is blocked, so this method returns the inverse:
        /// true when completion was not blocked. When the permission check fails, the helper is
        /// skipped, completeResult stays false, the error is displayed, and the method still
        /// returns true.
        /// </summary>
        private bool completeBatches(IList selectedItems)
        {
            bool completeResult = false;

            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                string msg = string.Empty;
                // Starts empty and is passed by ref, so the helper can add deposits that blocked
                // completion. It is then shown by DisplayCompleteBatchError.
                IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> blockedOutDeposits = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>();
                Dictionary<Guid, string> batches = EvaluateForCompleteAndReassignPermissions(selectedItems, false, out msg);

                if (msg == string.Empty)
                {
                    completeResult = FinancialCenterClosingHelper.ProcessCompleteBatchAndReturnClosingBlockedResult(context, batches, ref blockedOutDeposits, false);
                }

                if (msg != string.Empty || completeResult)
                {
                    MainMenu.DisplayCompleteBatchError(this, msg, blockedOutDeposits);
                }

                // Runs after every completion attempt, whether or not any batch was completed, and
                // is skipped when no user is set.
                if (PrmApplication.ApplicationContext.CurrentUser != null)
                {
                    PrmApplication.ApplicationContext.CurrentUser.ReevaluateDefaultBatch();
                }
            }

            return !completeResult;
        }

        /// <summary>
        /// Guid.Empty creates a new ARBatch through the factory. Any other uid loads it with
        /// "LoadARBatch" and then reads the local object. The dialog is modal over the caller's
        /// parent form, so the object context stays alive for the whole edit and is disposed only
        /// after the dialog closes.
        /// </summary>
        internal static void ShowEditDialog(PrmUserControl userControl, string title, Guid arBatchUid)
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ARBatch ar = null;
                if (arBatchUid == Guid.Empty)
                {
                    ar = (ARBatch)new ARBatchFactory(oc).CreateObject();
                }
                else
                {
                    oc.FetchEntityList("LoadARBatch", new object[] { "@uid", arBatchUid });
                    ar = oc.GetLocalObject<ARBatch>(arBatchUid);
                }

                using (FormEdit dlg = new FormEdit(title, new PrmDataObject(ar), new ControlARBatch()))
                {
                    dlg.ShowDialog(userControl.ParentForm);
                    return;
                }
            }
        }

        /// <summary>
        /// False whenever a context was passed, even one without "BatchList"; otherwise the base
        /// setting applies.
        /// </summary>
        public override bool EnableDefaultFilterAutoSelect
        {
            get
            {
                return (_context == null) && base.EnableDefaultFilterAutoSelect;
            }
        }

        /// <summary>
        /// The column's property name picks the action: Name opens the batch editor, deposit
        /// columns open the deposit search, superbill columns open the superbill search, and
        /// PayerCreditCount opens the payer-credit search. Any other column, or a null name, does
        /// nothing. The Name branch assumes the row object is a ViewARBatch.
        /// </summary>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            string columnName = spread.GetColumnPropertyName(column);

            if (columnName == null)
            {
                return;
            }

            if (columnName == "Name")
            {
                ViewARBatch viewARBatch = (ViewARBatch)spread.GetDataObjectForRow(row);
                ShowEditDialog(this, "Modify Batch", viewARBatch.ARBatchUid);
            }
            else if (columnName == "DepositCount" || columnName == "DepositAmount" || columnName == "DepositAllocatedAmount")
            {
                ShowTrackDeposit(this, spread.GetDataObjectForRow(row));
            }
            else if (columnName == "SuperbillCount" || columnName == "SuperbillTotalAmount")
            {
                ShowTrackSuperbills(this, spread.GetDataObjectForRow(row));
            }
            else if (columnName == "PayerCreditCount")
            {
                ShowTrackPayerCredits(this, spread.GetDataObjectForRow(row));
            }
        }
        #endregion

        #region IFilterUserControl members

        /// <summary>
        /// Unboxing ARBatchUid to Guid throws if the property is null or not a Guid.
        /// </summary>
        protected void ShowTrackSuperbills(PrmUserControl userControl, IEntityObject eo)
        {
            ControlSuperbillFilter.ShowARBatchSuperbills(
                userControl.ParentForm,
                (Guid)((IGeneralObject)eo).GetProperty("ARBatchUid"));
        }

        /// <summary>
        /// The deposit search gets a new Hashtable whose "ARBatchUid" key carries this row's batch
        /// uid. ShowTrackPayerCredits builds the same shape for the payer-credit search.
        /// </summary>
        protected void ShowTrackDeposit(PrmUserControl userControl, IEntityObject eo)
        {
            Hashtable _depositInfo = new Hashtable();
            _depositInfo.Add("ARBatchUid", ((IGeneralObject)eo).GetProperty("ARBatchUid"));
            ControlDepositFilter.TrackDeposit(userControl.ParentForm, _depositInfo);
        }

        protected void ShowTrackPayerCredits(PrmUserControl userControl, IEntityObject eo)
        {
            Hashtable _depositInfo = new Hashtable();
            _depositInfo.Add("ARBatchUid", ((IGeneralObject)eo).GetProperty("ARBatchUid"));
            ControlPayerCreditFilter.TrackPayerCredit(userControl.ParentForm, _depositInfo);
        }

        /// <summary>
        /// Conditions are added in this order: the builder for this control, the builder for the
        /// find control, the batch-list OR, the unallocated-amount check, and finally the find
        /// control's own qualifier. Example: a BatchList of three Guids adds ARBatchUid = a OR b OR
        /// c. An empty list adds no uid condition, so the search then is not limited by the list.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            ControlQualifierBuilder qualifierBuilder = new ControlQualifierBuilder(qualifier, ObjectContext.EntityMapFactory.GetMap(BusinessObject));
            qualifierBuilder.Build(this);

            qualifierBuilder.Build(controlFindARBatchBase1);

            if (_context != null && _context.ContainsKey("BatchList"))
            {
                List<Guid> batchList = (List<Guid>)_context["BatchList"];
                if (batchList.Count > 0)
                {
                    qualifier.AppendMultipleOrCondition("ARBatchUid", batchList.ToArray());
                }
            }

            if(checkIncomplete.Checked)
            {
                qualifier.AppendCondition("DepositUnallocatedAmount", DynamicQualifier.ComparisonType.GreaterThan, 0);
            }

            controlFindARBatchBase1.AppendFindQualifier(qualifier, null);
        }

        /// <summary>
        /// Passes the caller's Hashtable through as the form's context unchanged.
        /// </summary>
        public static void ShowFinancialCenterBatches(PrmForm owner, Hashtable context)
        {
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName,
                new object[] { typeof(ControlARBatchFilter).FullName, "Track Batches - Financial Center", context });
        }

        /// <summary>
        /// Collects the ARBatchUid of every closing batch whose FinancialCenterUid matches into a
        /// plain List&lt;Guid&gt; stored under "BatchList". A center with no batches still stores
        /// an empty list, so the include flags are set but no uid restriction applies.
        /// </summary>
        public static void ShowFinancialCenterBatches(PrmForm owner, System.Guid financialCenterUid)
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Hashtable context = new Hashtable();
                IEntityObjectList<ViewFinancialCenterClosingBatch> batchList = new ViewFinancialCenterClosingBatchFactory(oc).Find("FinancialCenterUid = {0}", financialCenterUid);
                List<Guid> guidList = new List<Guid>();
                foreach (ViewFinancialCenterClosingBatch batch in batchList)
                {
                    guidList.Add(batch.ARBatchUid);
                }
                context.Add("BatchList", guidList);

                PrmForm.StartThreadedForm(typeof(FormSearch).FullName,
                    new object[] { typeof(ControlARBatchFilter).FullName, "Track Batches - Financial Center", context });
            }
        }
        #endregion
        public override string RefreshBusinessObject
        {
            get
            {
                return "ViewARBatch";
            }
        }

        /// <summary>
        /// Each batch is loaded, changed and saved in its own object context, so a failure does not
        /// undo batches already saved. A non-empty reason or a caught exception skips the save and
        /// appends "Entries for &lt;name&gt; ..." to msg. Example: with three batches and the
        /// second failing, the first and third are saved and the method returns false. The method
        /// returns true only when msg stays empty.
        /// </summary>
        private bool PerformReassignBatch(Dictionary<Guid, string> batches, Guid targetBatchUid, out string msg)
        {
            string reason = string.Empty;
            msg = string.Empty;
            WorkflowLog log = WorkflowLog.Create("Perform Reassign Batch", 2);
            try
            {
                foreach (Guid batch in batches.Keys)
                {

                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // Loading happens outside the per-batch try, so an exception here reaches
                        // the outer catch and stops the remaining batches.
                        ARBatch b = context.GetObjectFromTable<ARBatch>(batch, ObjectContext.LoadRules.Preferred);

                        WorkflowLog batchLog = WorkflowLog.Create(string.Format("Batch {0}", b.Name), log);

                        try
                        {
                            b.ChangeARBatch(targetBatchUid, out reason, batchLog);

                            if (!string.IsNullOrEmpty(reason))
                            {
                                batchLog.Add(string.Format("Batch Change Failed: {0}", reason), true);
                                msg = msg + "Entries for " + b.Name + " " + reason + "\n";
                            }

                            else
                            {
                                context.SaveChanges(true);

                                batchLog.Add(string.Format("Batch Change Saved"), true);
                            }
                        }
                        catch (Exception e)
                        {
                            msg = msg + "Entries for " + b.Name + " " + "Exception: " + e.Message + "\n";
                        }

                    }
                }
                return msg == string.Empty;
            }
            catch (Exception e)
            {
                log.Add("Exception: " + e.Message, true);
                msg = msg + "Exception: " + e.Message + "\n";
                return false;
            }
            finally
            {
                // The audit entry is written in a separate context on every exit path, including
                // the early return from the outer catch.
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    WorkflowAuditWriteArgs parms = new WorkflowAuditWriteArgs();
                    parms.WorkflowDescription = "Perform Reassign Batch";
                    parms.WorkflowLog = log;
                    AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(context, parms);
                }
            }
        }

        #region Required designer code
        /// <summary>
        /// The notification unsubscribe runs even when disposing is false, unlike the disposal of
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ARBatch), this);
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlFindARBatchBase1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlFindARBatchBase();
            this.checkIncomplete = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(580, 145);
            this.textMaxRows.Margin = new System.Windows.Forms.Padding(4);
            this.textMaxRows.Size = new System.Drawing.Size(75, 20);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(291, 147);
            this.labelMaxRows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // controlFindARBatchBase1
            // 
            this.controlFindARBatchBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlFindARBatchBase1.ExternalIdText = "";
            this.controlFindARBatchBase1.Location = new System.Drawing.Point(5, 5);
            this.controlFindARBatchBase1.Margin = new System.Windows.Forms.Padding(4);
            this.controlFindARBatchBase1.Name = "controlFindARBatchBase1";
            this.controlFindARBatchBase1.NameText = "";
            this.controlFindARBatchBase1.Size = new System.Drawing.Size(661, 136);
            this.controlFindARBatchBase1.TabIndex = 438;
            // 
            // checkIncomplete
            // 
            this.checkIncomplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkIncomplete.AutoSize = true;
            this.checkIncomplete.Location = new System.Drawing.Point(16, 150);
            this.checkIncomplete.Margin = new System.Windows.Forms.Padding(4);
            this.checkIncomplete.Name = "checkIncomplete";
            this.checkIncomplete.Size = new System.Drawing.Size(209, 18);
            this.checkIncomplete.TabIndex = 439;
            this.checkIncomplete.Text = "Only batch with Unallocated Amounts";
            this.checkIncomplete.UseVisualStyleBackColor = true;
            // 
            // ControlARBatchFilter
            // 
            this.Controls.Add(this.controlFindARBatchBase1);
            this.Controls.Add(this.checkIncomplete);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlARBatchFilter";
            this.Size = new System.Drawing.Size(671, 170);
            this.Controls.SetChildIndex(this.checkIncomplete, 0);
            this.Controls.SetChildIndex(this.controlFindARBatchBase1, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
