/*
 * Edits a batch process record inside a parent form: it loads the record, hosts the type-specific
 * configuration control named by the type's ConfigurationAQN, checks the batch name, and stores
 * the configuration's XML in Parameters on save. After loading, EnableButtons uses the record's
 * state, and when needed an async running-status query, to decide whether the parent form shows OK
 * or a Reset button in place of Apply. Reset goes through the Apply click: confirm, cancel the run
 * if it is active, poll until it is idle within a time limit, then call the reset endpoint and
 * close the dialog. SaveData hooks a summary-generation request onto the form's save-completed
 * event when Generate Summary is checked or a reset was requested.
 */
using cyviRix.FrameworkBO.BatchProcessHandlers;
using BatchProcessService = cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Prm.Client.UI.BaseControls;
using JR.Utils.GUI.Forms;
using Neo.Core;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlEditBatchProcess : PrmDOFormEditControl
    {
        /// <summary>
        /// Resolved from the dependency service only outside design mode; every running-status,
        /// cancel, reset and summary call goes through it.
        /// </summary>
        private readonly IPrmBatchProcessClientEndpoint batchProcessClientEndpoint;
        /// <summary>
        /// Readable form of the pattern below, used in the invalid-character message; the tooltip
        /// set in OnLoad repeats the same list as a literal.
        /// </summary>
        private const string ValidBatchNameCharacters = @"""a-z A-Z 0-9"" and ""_&@#$%.+-[]() """;
        /// <summary>
        /// Anchored pattern for letters, digits, underscore, &amp; @ # $ % . + - [ ] ( ) and the
        /// space character (\x20); the + makes an empty string fail.
        /// </summary>
        private const string RegExValidBatchNameCharacters = @"^[a-zA-Z0-9_&@#$%.+\-\[\]\(\)\x20]+$";
        /// <summary>
        /// Captured in SaveData so that the save-completed handler can request a summary for this
        /// record.
        /// </summary>
        private Guid batchProcessUid;
        /// <summary>
        /// Set in LoadData: true unless a configuration control implementing
        /// IControlEditBatchProcessConfig reports that it is not OK to enable.
        /// </summary>
        private bool controlAllowsEdit;

		protected BatchProcess batchProcess;
		protected Guid batchProcessTypeUid;
		/// <summary>
		/// Set after a reset so that a later SaveData still subscribes the summary request even
		/// when Generate Summary is cleared.
		/// </summary>
		protected bool resetRequested;
        /// <summary>
        /// Upper bound, in seconds, for waiting on a cancelled run to become idle in
        /// CancelIfRunning.
        /// </summary>
        private const int SecondsToWaitForCancelComplete = 120;  // 2 minutes

		protected ControlEditBatchProcess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The given type Uid fills in new records that have no type and drives the auto-start
		/// lookup in LoadData.
		/// </summary>
		public ControlEditBatchProcess(Guid batchProcessTypeUid) : this()
		{
			this.batchProcessTypeUid = batchProcessTypeUid;
            if (!DesignMode)
            {
                batchProcessClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
            }
        }


		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);

			batchProcess = dataObject.EO as BatchProcess;

			// A newly created record with no type takes the constructor's type; otherwise, when
			// the control got no type, it adopts the record's type, so both sides carry a type
			// whenever either had one.
			if (batchProcess.IsCreated && batchProcess.BatchProcessTypeUid == Guid.Empty)
			{
				batchProcess.BatchProcessTypeUid = batchProcessTypeUid;
			}
			else if ((batchProcess != null) && (batchProcessTypeUid == Guid.Empty))
			{
				batchProcessTypeUid = batchProcess.BatchProcessTypeUid;
			}
		}
		
		protected override void OnLoad(EventArgs e) 
		{
			base.OnLoad (e);

			// Hardcode tooltip as field needed here are:
			//  needed by designer decine how this should appear Common db, but it is PRM only
			//  needed by every BatchProcess
			//  needs to appear in the PRM BatchProcess Edit, not Common Edit
			if (!this.DesignMode)
			{
				textName.ToolTipText = "Allowed characters \"a-z A-Z 0-9\" and \"_&@#$%.+-[]() \"";
			}
		}


		public override void LoadData()
		{
			base.LoadData();

			// With no type, or a type that names no configuration control, the configuration panel
			// is hidden; otherwise the panel builds its control from that name.
			if (batchProcess.BatchProcessTypeUid == Guid.Empty || string.IsNullOrEmpty(batchProcess.BatchProcessType.ConfigurationAQN))
			{
				panelConfigurationDockMess.Visible = false;
			}
			else
			{
				panelConfigurationDockMess.SetControl(batchProcess.BatchProcessType.ConfigurationAQN);
			}

			// Apply appropriate context tab scheme after controls have been created
			ParentForm.TabSchemeProvider.ApplyTabSchema(ParentForm);

            // Editing is allowed by default; a configuration control can load the stored
            // Parameters, forward its warnings to the warning strip, and veto editing through
            // OkToEnable. An exception is shown to the user and leaves editing allowed.
            controlAllowsEdit = true;
            var controlEditBatchProcess = panelConfigurationDockMess.Control as PrmDOUserControl;
            try {
                if (controlEditBatchProcess != null) {
                    controlEditBatchProcess.LoadDataString(batchProcess.Parameters);

                    var batchEnabler = controlEditBatchProcess as IControlEditBatchProcessConfig;
                    if (batchEnabler != null) {
                        batchEnabler.ControlWarningEvent += OnControlWarningEvent;
                        controlAllowsEdit = batchEnabler.OkToEnable();
                    }
                }
            }
            catch (Exception exception) {
                cyviRix.Prm.Client.UI.BaseControls.ExceptionUI.DisplayException(exception);
            }

            // Generate Summary starts checked on every load, so a save requests a summary unless
            // the user clears the box.
            checkGenerate.SetChecked(true, true);
			// Reflects the AutoStartDetail setting of the type, looked up in the record's own
			// object context.
			checkAutoStartDetail.Checked = 
				IsAutoStartEnabled(batchProcess.Context, batchProcessTypeUid);

            // The error text panel is shown only when the status is Error.
            panelError.Visible = (batchProcess.Status == BatchProcess.Statuss.Error);

            EnableButtons();
		}

        private void OnControlWarningEvent(object sender, ControlWarningEventArgs args)
        {
            // A Clear event empties the warning list; any other event adds its title and warning
            // as one entry.
            if (args.Clear) {
                prmControlWarning.WarningList.Clear();
            }
            else {
                prmControlWarning.WarningList.AddWarning(args.Title, args.Warning);
            }
        }


        /// <summary>
        /// Steps run in order: name check, base save, then configuration XML; the first failure
        /// returns false, and the summary hook is added only when all pass.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
		{
            if (!ValidateBatchName()) {
                return false;
            }

			if (!base.SaveData(bBypassRequiredCheck))
			{
				return false;
			}

            PrmDOUserControl editBatchProcessConfig = panelConfigurationDockMess.Control as PrmDOUserControl;
			if (editBatchProcessConfig	!= null)
			{
                string xmlData;
				if (!DOControlUtility.SaveDataString(editBatchProcessConfig.Controls, out xmlData))
				{
					return false;
				}

				// Empty XML clears Parameters; otherwise it gets one root element, so "<A>1</A>"
				// is stored as "<Parameters><A>1</A></Parameters>".
				if (string.IsNullOrEmpty(xmlData))
				{
					batchProcess.Parameters = null;
				}
				else
				{
					batchProcess.Parameters = string.Format("<Parameters>{0}</Parameters>", xmlData);
				}
			}

			if(checkGenerate.Checked || resetRequested)
			{
				batchProcessUid = batchProcess.BatchProcessUid;
				// The summary request is sent only after the parent form reports the object
				// context as saved, using the Uid captured here.
				this.ParentDOForm.ObjectContextSaved += this.ParentDOForm_ObjectContextSaved;
			}

			return true;
		}

		/// <summary>
		/// Used by the Reset click: returns the configuration control's own OkToSave when it
		/// implements IControlEditBatchProcessConfigValidateOnSave, true when it does not or there
		/// is no control, and false after showing any exception.
		/// </summary>
		bool OkToSave()
		{
			var controlEditBatchProcess = panelConfigurationDockMess.Control as PrmDOUserControl;
			try {
				if (controlEditBatchProcess != null) {
					var overrideSave = controlEditBatchProcess as IControlEditBatchProcessConfigValidateOnSave;

					if (overrideSave != null) {
						return overrideSave.OkToSave();
					}
				}

				return true;
			}
			catch (Exception exception) {
				ExceptionUI.DisplayException(exception);
				return false;
			}
		}

        /// <summary>
        /// Picks one of four button layouts, checked in order: edit not allowed, record just
        /// created, stored results or an error present, and finally the live running status from
        /// the endpoint.
        /// </summary>
        void EnableButtons()
        {
            //If Edit is NOT enabled at all, then bypass the following checks
            if (!controlAllowsEdit || batchProcess.DisableParametersReset) 
            {
                checkGenerate.Enabled = false;
                checkAutoStartDetail.Enabled = false;
                EnableButtonsEditNotAllowed();
                return;
            }

            //If the batch process  is NOT created yet, then you do not need to attempt a "reset".
            if (batchProcess.IsCreated) 
            {
                // Disable Archive as this batch process has never been created
                checkArchive.Enabled = false;
                EnableButtonsResetNotAllowed();
                return;
            }

            // first, if there exists any "results" as a XML string, then it's usually an indicator that something was done.
            //  This way we don't have to do an async call if the array is empty.
            if (!string.IsNullOrEmpty(batchProcess.IntermediateXml) || !string.IsNullOrEmpty(batchProcess.ExportXml) ||
                !string.IsNullOrEmpty(batchProcess.SummaryXml) || !string.IsNullOrEmpty(batchProcess.Error))
            {
                // the "Reset" capability gets enabled.
                EnableButtonsResetAllowed();
                return;
            }

            // The query is async; the continuation is scheduled on the synchronization context
            // captured here, so this method must run on the UI thread for the continuation to
            // touch the form's buttons.
            Task<BatchProcessService.RunningStatuses> statusTask = batchProcessClientEndpoint.GetRunningStatusAsync(batchProcess.BatchProcessUid);

            statusTask.ContinueWith(t =>
            {
                // Any status other than Idle counts as running.
                if (t.Result != BatchProcessService.RunningStatuses.Idle)
                {
                    // The Batch Process is currently "Running" so it should allow the "Reset" capability...
                    EnableButtonsResetAllowed();
                    return;
                }

                EnableButtonsResetNotAllowed();
            }, TaskScheduler.FromCurrentSynchronizationContext ());
        }


        /// <summary>
        /// Locks the configuration panel and hides both OK and Apply, so the record cannot be saved
        /// from this form.
        /// </summary>
        void EnableButtonsEditNotAllowed()
        {
            panelConfigurationDockMess.Enabled = false;
            ParentFormEdit.ApplyButton.Enabled = false;
            ParentFormEdit.OKButton.Enabled = false;
            ParentFormEdit.OKButton.Visible = false;
            ParentFormEdit.ApplyButton.Visible = false;
        }


        /// <summary>
        /// Shows OK and hides Apply; OK's Enabled is set true here even after
        /// EnableButtonsEditNotAllowed.
        /// </summary>
        void EnableButtonsResetNotAllowed()
        {
            // even "Editing" is in progress (because it's required to be able to start), the "Cancel" effect of Data Restore Batch Process must go through.
            ParentFormEdit.OKButton.Enabled = true;
            ParentFormEdit.OKButton.Visible = true;
            ParentFormEdit.ApplyButton.Visible = false;
        }


        /// <summary>
        /// Turns Apply into a Reset button wired to the reset sequence, and hides OK so Reset is
        /// the only commit action.
        /// </summary>
        void EnableButtonsResetAllowed()
        {
            ParentFormEdit.ApplyButton.Enabled = true;
            ParentFormEdit.ApplyButton.Visible = true;
            ParentFormEdit.ApplyButton.Text="Reset";
            ParentFormEdit.ApplyButtonClick += ParentFormEdit_ApplyButtonClick;
            
            ParentFormEdit.OKButton.Enabled = false;
            ParentFormEdit.OKButton.Visible = false;
        }

        private void ParentDOForm_ObjectContextSaved(object sender, ObjectContextSavedEventArgs e)
        {
            // The summary request is started and its task is not awaited, so the save does not
            // wait for it.
            var result = batchProcessClientEndpoint.GenerateSummaryAsync(batchProcessUid, PrmApplication.RuntimeContext.CurrentUserGuid);
        }

        public override bool IsFormResizable
        {
            get
            {
                // Always reports true; the setter only forwards to the base property and does not
                // change this result.
                return true;
            }
            set
            {
                base.IsFormResizable = value;
            }
        }
        public override PrmTextBox NameTextBox
        {
            get
            {
                return textName;
            }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                // Null means this form has no user-defined checkbox.
                return null;
            }
        }

        bool IsAutoStartEnabled(ObjectContext objectContext, Guid batchProcessTypeUid)
		{
			ListBatchProcessTypeFactory factory = new ListBatchProcessTypeFactory(objectContext);

			ListBatchProcessType listBatchProcessType =
				factory.FindObject(batchProcessTypeUid);

			// An unknown type Uid yields false.
			return listBatchProcessType != null && listBatchProcessType.AutoStartDetail;
		}

        /// <summary>
        /// Reset sequence: configuration check, user confirmation, then cancel-and-wait; only when
        /// that reports the run idle is the reset called, resetRequested set and the dialog closed
        /// with OK.
        /// </summary>
        async void ParentFormEdit_ApplyButtonClick(object sender, EventArgs e)
        {
            if (!OkToSave()) {
                return;
            }

            if (
                FlexibleMessageBox.Show(this.ParentForm,
            "Please confirm that you wish to reset the Batch Process? This will cancel the batch if the Batch Process is running and delete any partial results.",
                "Confirm Batch Process Cancel", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
            }

            using (new PrmCursor(this))
            {
                try {
                    // the following attempts the sequence of Cancel (if applicable) + Reset.

                    if (!await CancelIfRunning()) {
                        await ResetBatchProcess();
                        resetRequested = true;

                        CloseDialog();
                }
                    else {
                        FlexibleMessageBox.Show("Unable to cancel Batch Process or it is taking too long to cancel.",
                            "Batch Process Reset", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (TimeoutException) {
                    FlexibleMessageBox.Show(
                        "Unable to cancel Batch Process, it is taking too long to cancel.",
                        "Batch Process Reset Timeout", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (OperationCanceledException) {
                    FlexibleMessageBox.Show(
                        "Unable to cancel Batch Process, it is taking too long to cancel.",
                        "Batch Process Reset Operation Canceled", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        void CloseDialog()
        {
            ParentFormEdit.DialogResult = DialogResult.OK;
            ParentFormEdit.Close();
        }

        /// <summary>
        /// Returns false when nothing was running or the run became idle within 120 seconds, and
        /// true when it is still running at the limit; with a one-second poll this means about 120
        /// status checks at most.
        /// </summary>
        async Task<bool> CancelIfRunning()
        {
            if (!await IsBatchProcessRunningAsync()) {
                return false;
            }

            await CancelBatchProcess();

            // assume the cancel takes a few more seconds
            var batchProcessCancelCts = new CancellationTokenSource();
            // The token source is handed to TimeoutAfter with the wait task, so the polling loop
            // stops through its token.
            Task<bool> waitForCancelTask = WaitForBatchProcessToCancel(batchProcessCancelCts.Token);
            return
                ! await waitForCancelTask.TimeoutAfter(
                    new TimeSpan(0, 0, SecondsToWaitForCancelComplete),
                    batchProcessCancelCts);
        }

        async Task ResetBatchProcess()
        {
            await batchProcessClientEndpoint.ResetBatchProcessAsync(batchProcess.BatchProcessUid);
        }

        async Task<bool> IsBatchProcessRunningAsync()
        {
            return
                await batchProcessClientEndpoint.GetRunningStatusAsync(batchProcess.BatchProcessUid) !=
                BatchProcessService.RunningStatuses.Idle;
        }

        async Task CancelBatchProcess()
        {
            await batchProcessClientEndpoint.CancelAsync(batchProcess.BatchProcessUid);
        }

        /// <summary>
        /// Polls the running status once per second until idle or cancelled; returns the last
        /// status seen, true meaning still running. A cancel during the delay throws
        /// OperationCanceledException, which the Reset click handler catches.
        /// </summary>
        async Task<bool> WaitForBatchProcessToCancel(CancellationToken ct)
        {
            bool running = true;
            while (running) {
                if (ct.IsCancellationRequested) {
                    break;
                }

                running = await IsBatchProcessRunningAsync();
                if (!running) {
                    break;
                }

                await Task.Delay(1000, ct);
            }

            return running;
        }


        static bool IsValidBatchNameCharacters(string text)
        {
            var batchNameValidator = new TextStringValidator(RegExValidBatchNameCharacters);
            return batchNameValidator.IsValid(text);
        }


        void BatchName_KeyPressEventHandler(object sender, KeyPressEventArgs e)
        {
            // Runs each typed character through the same pattern used on the whole name.
            bool IsValidBatchNameCharacter(char c) => IsValidBatchNameCharacters(c.ToString());

            // Control characters such as Backspace pass through; any other character outside the
            // pattern is rejected with a message and marked handled so it is not entered.
            if (Char.IsControl(e.KeyChar) || IsValidBatchNameCharacter(e.KeyChar)) return;

            ShowInvalidCharacterInBatchNameMessage();
            e.Handled = true;
        }


        void ShowInvalidCharacterInBatchNameMessage()
        {
            FlexibleMessageBox.Show("Batch Process Name contains an invalid character, must contain only " + ValidBatchNameCharacters,
                "Invalid Batch Process Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Accepts names of 1 to 100 characters made only of allowed characters; on failure it
        /// shows a message, focuses the name box and returns false. This also catches invalid text
        /// that reached the box without a key press.
        /// </summary>
        bool ValidateBatchName()
        {
            if (String.IsNullOrEmpty(textName.Text) || textName.Text.Length > 100){
                FlexibleMessageBox.Show("Batch Process Name length must be greater than 0 and less than 100 characters in length.",
                    "Invalid Batch Process Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textName.Focus();
                return false;
            }

            if (IsValidBatchNameCharacters(textName.Text)) {
                return true;
            }

            ShowInvalidCharacterInBatchNameMessage();
            textName.Focus();
            return false;
        }


        private void labelError_Click(object sender, EventArgs e)
        {
            // Shows the full error text in a message box; nothing happens when the record holds no
            // error.
            if (string.IsNullOrEmpty(batchProcess.Error)) return;
            FlexibleMessageBox.Show(batchProcess.Error, "Batch Process " + batchProcess.Name + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
