/*
 * Edits one AR batch inside a data-object form. LoadData takes the batch from DataObject.GO and
 * records whether it was locked. It then checks the right to create a batch, presets the owner and
 * the default-batch choice, and applies the security rules before the base load binds the fields.
 * The Complete checkbox is compared with that recorded lock state. SaveData completes or
 * uncompletes the batch before the base save, handles GL-date and duplicate-name outcomes, and
 * stores success in _saved. When the parent form closes after a save, that flag decides whether
 * the user's default batch is cleared or set. New batches get a name built from the posting date
 * and owner login until the user types a different one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Billing;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlARBatch : PrmDOFormEditControl
	{
		/// <summary>
		/// Filled in LoadData before SetControlSecurityConstraints runs, so that method must not be
		/// called before LoadData.
		/// </summary>
		SecurityMask BatchSecurityMask;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxID;
		/// <summary>
		/// Lock state as loaded; SaveData and the Complete checkbox handler compare the checkbox
		/// against it to tell whether the user asked to complete or to uncomplete.
		/// </summary>
		private bool _arbatch_waslocked;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
      private PrmLabel _lblPostingDate;
      private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _dtPostingDate;
      private PrmLabel _lblOwner;
      private FindTextControl _findOwner;
      private PrmCheckBox _chkDefaultBatch;
      private PrmCheckBox _chkComplete;
      private PrmLabel _lblBatchClosed;
		/// <summary>
		/// Last name produced by the posting-date autofill; an empty value means nothing has been
		/// autofilled yet.
		/// </summary>
		private string _SystemGeneratedName = ""; 

		public ControlARBatch()
         : base() 
      {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		ARBatch arbatch;

		public override PrmTextBox NameTextBox
		{
			get {return prmTextBoxName;}
		}

		public override PrmCheckBox UserDefinedCheckBox
		{
			// Returning null tells the base form that this editor has no user-defined checkbox.
			get {return null;}
		}

        public override void LoadData()
        {
            arbatch = (ARBatch)DataObject.GO;
            _arbatch_waslocked = arbatch == null ? false : arbatch.IsLocked;
            _chkComplete.Checked = _arbatch_waslocked;//Bug#256
            // The earliest valid posting date only limits new batches; existing batches get their
            // date box disabled later.
            if (this.DataObject.GO.IsCreated)
                setupMinimumPostingDateInFind(this.DataObject.Context);

            BatchSecurityMask = Client.Data.PrmApplication.ApplicationContext.SecurityAccessControl.GetARBatchSecurityMask(arbatch.OwnerUid,
                        Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid);
            // A new batch without the New right closes the form before any field is bound or any
            // handler attached.
            if (this.DataObject.GO.IsCreated && !BatchSecurityMask.New)
            {
                MessageBox.Show(base.ParentForm, "You do not have permission to create a Batch.", "Security Error");
                this.ParentForm.Close();
                return;
            }

            if (this.DataObject.GO.IsCreated)
            {
                arbatch.OwnerUid = Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid;//defaults the owner of the new batch as the logged in user
                _chkDefaultBatch.Enabled = true;
                Guid arBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
                // An empty default-batch id means the user has none, so the new batch is proposed
                // as the default.
                if (arBatchUid == Guid.Empty)
                {
                    _chkDefaultBatch.Checked = true;
                    _chkDefaultBatch.Text += " (No default batch currently selected)";
                }
                else
                {
                    // The current default batch is fetched into this context so its open state can
                    // be checked; if it is missing or not open, the new batch is proposed as the
                    // replacement.
                    DataObject.Context.FetchEntityList("LoadARBatch", new object[] {"@uid",
                            PrmApplication.ApplicationContext.CurrentUser.ARBatchUid });

                    ARBatch batch = DataObject.Context.GetObjectFromTable<ARBatch>(PrmApplication.ApplicationContext.CurrentUser.ARBatchUid,
                        ObjectContext.LoadRules.Preferred);

                    if (batch == null || !batch.IsOpen)
                    {
                        _chkDefaultBatch.Checked = true;
                        _chkDefaultBatch.Text += " (Current default batch is closed)";
                    }
                    else
                        _chkDefaultBatch.Checked = false;
                }
            }
            else
            {
                _chkDefaultBatch.Enabled = arbatch.IsOpen;
                _chkDefaultBatch.Checked = false;
            }

            // Runs before base.LoadData and needs arbatch and BatchSecurityMask, which are set
            // above.
            SetControlSecurityConstraints();

            base.LoadData();

            if (this.DataObject.GO.IsCreated) //Task 730
            {
                _dtPostingDate_SelectionChanged(this, null); //Need to fire this manually since setting the date in LoadData does not trigger this event
                prmTextBoxName.Modified = true;  //Get this back onto the modified list
                _dtPostingDate.SelectionChanged += new EventHandler(_dtPostingDate_SelectionChanged); // Re-attach _dtPostingDate_SelectionChanged to the control since potentially it could have been removed in LoadData
                _dtPostingDate.Modified = true;  //Get this back onto the modified list
            }

            // A batch with no owner in the database gets an enabled, required owner picker;
            // otherwise the picker stays disabled as designed.
            if (arbatch.IsDBNullValue("OwnerUid"))
            {
                _findOwner.Enabled = true;
                _findOwner.Required = true;
            }

            handleEnableInactiveCheckbox();

            // Subscribed on every load; the handler reads _saved and does nothing unless SaveData
            // succeeded.
            this.ParentDOForm.ClosingAfterSave += new EventHandler(ParentDOForm_ClosingAfterSave);
        }

        #region FormPrivateAndInternal
        /// <summary>
        /// Shared prompt for callers that work on several batches; the caller decides what Yes
        /// means, and Yes is the default button.
        /// </summary>
        internal static DialogResult AskIfTemporarilyUncompleteForWhat(string allowForWhat)
        {
            //Bug#256
            return MessageBox.Show("One or more Batches may be marked as complete." + Environment.NewLine +
                "Would you like to temporarily uncomplete batches to allow for " + allowForWhat + "?",
                "Completed Batch",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        internal static DialogResult AskIfTemporarilyUncomplete(string arBatchName)
        {
            //Bug#256
            return MessageBox.Show("Batch (" + arBatchName + ") is marked as complete." + Environment.NewLine +
                "Would you like to temporarily uncomplete batch to allow for edits?",
                "Completed Batch",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        internal static DialogResult AskIfTemporarilyUncomplete(ARBatch arBatch)
        {
            //Task 1104
            return AskIfTemporarilyUncomplete(arBatch.Name);
        }

        /// <summary>
        /// Inactive may be toggled only while nothing depends on the batch.
        /// </summary>
        private void handleEnableInactiveCheckbox()
        {
            var batch = DataObject.GO as ARBatch;
            if (batch != null)
                prmCheckBoxInactive.Enabled = !batch.HasDependentObjects();
        }
        #endregion

        public void SetControlSecurityConstraints()
        {
            // Both checkboxes start disabled and are re-enabled only by the rules below, replacing
            // any enable state set before this call.
            _chkComplete.Enabled = false;
            _chkDefaultBatch.Enabled = false;

            if (!this.DataObject.GO.IsCreated)
                _dtPostingDate.Enabled = false;

            //If Batch is locked cannot modify any controls
            if (arbatch.IsLocked)
            {
                foreach (Control ctrl in this.Controls)
                {
                    // A locked batch keeps these three controls active; the rules below still
                    // decide whether the two checkboxes end up enabled.
                    if (ctrl != _chkDefaultBatch && ctrl != _chkComplete && ctrl != prmTextBoxNotes)
                        ctrl.Enabled = false;
                }
            }

            //Business rule: Closed batches have no opportunity to mark them complete (ABT-115)
            if (arbatch.ARBatchState == ARBatchStateEnum.Closed)
            {
                _chkComplete.Visible = false;
                _chkComplete.Enabled = false;
                _chkDefaultBatch.Enabled = false;
                _lblBatchClosed.Visible = true;
            }
            else
            {
                _chkComplete.Visible = true;
                _lblBatchClosed.Visible = false;
            }

            //Notes: Batch Grid -> 'Edit' button is the only pathway for marking Batch Complete
            //The 'Edit' button is enabled via the Batch SecurityMask.Modify flag (located in 'VFAR_Batch' table in DB)
            //
            if (arbatch.ARBatchState != ARBatchStateEnum.Complete && arbatch.ARBatchState != ARBatchStateEnum.Closed && BatchSecurityMask.Complete)
            {
                _chkComplete.Enabled = true;
            }

            //Additional right to mark Batch Complete when Batch is Locked (ABT-137)
            if (arbatch.ARBatchState == ARBatchStateEnum.Complete && arbatch.ARBatchState != ARBatchStateEnum.Closed && BatchSecurityMask.Override)
            {
                // With Override, a batch already in the Complete state can have Complete
                // unchecked, which SaveData treats as an uncomplete request.
                _chkComplete.Enabled = true;
            }

            // The default checkbox needs Modify or Override and a batch that is neither complete
            // nor closed.
            if (arbatch.ARBatchState != ARBatchStateEnum.Complete && arbatch.ARBatchState != ARBatchStateEnum.Closed)
            {
                if (BatchSecurityMask.Modify || BatchSecurityMask.Override)
                    _chkDefaultBatch.Enabled = true;
            }
        }

		private void setupMinimumPostingDateInFind(ObjectContext objectContext)
		{
         NeoDate neoMinDate = FinancialCenter.EarliestValidPostingDate(objectContext);
         // With no earliest date, MinDate is left as it was.
         if(neoMinDate.HasValue)
            _dtPostingDate.MinDate = (DateTime)neoMinDate;
		}

		/// <summary>
		/// shown when defaultBatch is not set Error 620
		/// </summary>
		/// <param name="buttons"></param>
		/// <returns></returns>
		internal static DialogResult ShowDefaultBatchNotSetMessage(IWin32Window owner, MessageBoxButtons buttons)
		{
			// Static helper for other billing screens; the caller chooses the buttons and reads
			// the result.
			return MessageBox.Show(owner, "Default batch is not set for this user or default batch is dated prior to the close date of the superbill financial center. Superbill will not be created!",
				"Batch Not Set", buttons, MessageBoxIcon.Warning);
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> depositsBlockingClosing_list = null;
			// Stays null unless a completion is attempted; a true value is handled below as a
			// blocked completion.
			bool? IsCompleteBatchSuccess = null;

			//Automatically close any completed batch
			if (!_arbatch_waslocked && _chkComplete.Checked)
			{
				//Complete Batch
				IsCompleteBatchSuccess = cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.FinancialCenterClosingHelper.ProcessCompleteBatchAndReturnClosingBlockedResult(arbatch.Context, arbatch.ARBatchUid, arbatch.Name,
					out depositsBlockingClosing_list, true);
			}

			//Task 1145: Uncomplete batch if a user has chosen to uncomplete the batch.
			else if (_arbatch_waslocked && !_chkComplete.Checked)
			{
				// Unchecking Complete on a batch that was locked when loaded reverts it before the
				// base save.
				arbatch.Uncomplete(false);				
			}

			// The default batch is re-evaluated before the save, because completing or
			// uncompleting can change whether it is still usable.
			if (Client.Data.PrmApplication.ApplicationContext.CurrentUser != null)
				Client.Data.PrmApplication.ApplicationContext.CurrentUser.ReevaluateDefaultBatch(); //Fix for BugHerd: #68

			bool savedOK = false;
			// When completion is blocked, no save happens: Complete is unchecked, the blocking
			// deposits are listed, and the method returns false.
			if(IsCompleteBatchSuccess.HasValue && IsCompleteBatchSuccess.Value)
			{
				//Orig Error may have been STM SEQ Check.
				_chkComplete.Checked = false;
				MainMenu.DisplayCompleteBatchError(this, string.Empty, //There is no specific Deposit to be shown.
					depositsBlockingClosing_list);
			}
			else
			{
				// The exception handler is attached for this save only and detaches itself once it
				// runs.
				try
				{
					((PrmDOForm)ParentForm).SaveException += new SaveExceptionEventHandler(ControlDeposit_SaveException);
					savedOK = base.SaveData(bBypassRequiredCheck);
				}
				catch (ARBatchCreationException ex)
				{
					// OK moves the GL date to the earliest valid date from the exception and
					// reruns the name autofill. Either answer returns false so the user can save
					// again.
					if(System.Windows.Forms.DialogResult.OK ==
						MessageBox.Show(ex.Message + "\n\nClick OK and the system will generate a valid GL Date.",
						"Invalid GL Date", MessageBoxButtons.OKCancel))
					{
						_dtPostingDate.DateTimeValue = (DateTime)ex.EarliestValidPostingDate;
						_dtPostingDate.Modified = true;
	               _dtPostingDate_SelectionChanged(null, null);
					}
					return false;
				}

				//Task 1297: display this message _after_ we are successfully saved
				if(prmTextBoxName.Text != this.arbatch.Name && System.Windows.Forms.DialogResult.Cancel ==
						MessageBox.Show("There is already a batch with this name: " + prmTextBoxName.Text + 
						"\nThe batch will be renamed to: " + this.arbatch.Name + 
						"\n\nClick OK to save with the recommended name.\nClick Cancel to choose a different name.",
						"Duplicate Name Found", MessageBoxButtons.OKCancel))
				{
						prmTextBoxName.Text = this.arbatch.Name;
						prmTextBoxName.Modified = true;  //Get this back onto the modified list
						return false;
				}	
			}

			//if data saved successfully assign this batch as default
			_saved = savedOK;
			return savedOK;
		}

	   /// <summary>
	   /// Written only at the end of SaveData; the closing handler reads it to learn whether the
	   /// save succeeded.
	   /// </summary>
	   bool _saved = false;
		private void ParentDOForm_ClosingAfterSave(object sender, EventArgs e)
		{
			// Completing or inactivating the current default batch clears the user's default and
			// stops there. Otherwise a checked Default box on an active batch makes this batch the
			// default.
			if(_saved)
			{
				//Task 1105: Set default to blank if we completed the batch. 
				//Task 1471: Set default to blank if we inactivated the batch too.
				if(_chkComplete.Checked || prmCheckBoxInactive.Checked)
				{
					if(PrmApplication.ApplicationContext.CurrentUser.ARBatchUid.Equals(arbatch.ARBatchUid))
					{
						PrmApplication.ApplicationContext.CurrentUser.SetARBatch(null);
						return;
					}
				}

				//Task 1471: if we are setting the default, we must be active as well
				if(_chkDefaultBatch.Checked && !prmCheckBoxInactive.Checked)
				{
					PrmApplication.ApplicationContext.CurrentUser.SetARBatch(arbatch);
				}
			}
		}

		/// <summary>
		/// Only a data-store failure whose inner message mentions a closed batch is reported here
		/// and marked Ignore; other exceptions keep the disposition they arrived with. The handler
		/// removes itself in both cases.
		/// </summary>
		private void ControlDeposit_SaveException(Exception saveException, ref SaveExceptionDispositionEnum saveExceptionDisposition)
		{
			if(saveException != null && saveException.InnerException != null && 
				saveException.InnerException is DataStoreSaveException &&
				saveException.InnerException.Message.IndexOf("closed batch") > -1)
			{
				System.Windows.Forms.MessageBox.Show(this, "Cannot update completed or closed batch.", "Error Saving Batch");
				saveExceptionDisposition = SaveExceptionDispositionEnum.Ignore;
			}

			((PrmDOForm)ParentForm).SaveException -= new SaveExceptionEventHandler(ControlDeposit_SaveException);
		}

		/// <summary>
		/// Example: a posting-date change sets the name to the culture's short date, a space, then
		/// the owner's login. The name is rewritten only while the box still holds that autofilled
		/// text, or before anything has been autofilled.
		/// </summary>
		private void _dtPostingDate_SelectionChanged(object sender, EventArgs e)
		{
			//if the user has not typed ANYTHING in the Name box, it will be autofilled
			//also autofill if it holds the previously autofilled value of this function
			if(_SystemGeneratedName == "" || prmTextBoxName.Text == _SystemGeneratedName)
			{
				arbatch.Name = _dtPostingDate.DateTimeValue.ToString("d") + " " + arbatch.Owner.Login;
				_SystemGeneratedName = arbatch.Name;
				prmTextBoxName.Text = _SystemGeneratedName;
				prmTextBoxName.Modified = true;  //Get this back onto the modified list
			}
		}

		/// <summary>
		/// Shows the close-date errors in a modal dialog owned by the parent form; the using blocks
		/// dispose of the dialog and its content control.
		/// </summary>
		protected void _ShowCloisngResults(IEntityObjectList<ViewUpdateARCloseThroughDateError> errList)
		{
			string ErrMsg = "Could not mark batch as complete";
			using (ControlUpdateClosingDateResults ucpccr = new ControlUpdateClosingDateResults(errList, ErrMsg))
			{
				using (FormClose fc = new FormClose(ErrMsg, ucpccr))
				{
					fc.ShowInTaskbar = false;
					fc.MinimizeBox = false;
					fc.MinimumSize = new Size(600, 450);
					fc.ShowDialog(this.ParentForm);
				}
			}
		}

        #region ComponentDesigner
        /// <summary>
        /// This only enables the accept button; a later change back to the loaded state leaves it
        /// enabled.
        /// </summary>
        private void _chkComplete_CheckedChanged(object sender, EventArgs e)
        {
            //Task 1586: Condition for enabling Save/OK button
            //conditions are - 1. batch is not locked and complete is check or batch is locked and complete is not checked
            //(means on both the cases modification happened  and Save/Ok button should be enabled
            if ((!_arbatch_waslocked) && _chkComplete.Checked || _arbatch_waslocked && !_chkComplete.Checked) 
            {
                ((PrmButton)this.ParentDOForm.AcceptButton).Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components created through the designer container are disposed here; the base
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.prmLabelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmTextBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblPostingDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._dtPostingDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._lblOwner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findOwner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._chkDefaultBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._chkComplete = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._lblBatchClosed = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findOwner)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelID
            // 
            this.prmLabelID.Location = new System.Drawing.Point(4, 4);
            this.prmLabelID.Name = "prmLabelID";
            this.prmLabelID.Size = new System.Drawing.Size(88, 20);
            this.prmLabelID.TabIndex = 16;
            this.prmLabelID.Text = "ID";
            this.prmLabelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelName
            // 
            this.prmLabelName.Location = new System.Drawing.Point(4, 32);
            this.prmLabelName.Name = "prmLabelName";
            this.prmLabelName.Size = new System.Drawing.Size(88, 20);
            this.prmLabelName.TabIndex = 15;
            this.prmLabelName.Text = "Name";
            this.prmLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelNotes
            // 
            this.prmLabelNotes.Location = new System.Drawing.Point(4, 148);
            this.prmLabelNotes.Name = "prmLabelNotes";
            this.prmLabelNotes.Size = new System.Drawing.Size(88, 20);
            this.prmLabelNotes.TabIndex = 14;
            this.prmLabelNotes.Text = "Notes";
            this.prmLabelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxInactive
            // 
            this.prmCheckBoxInactive.ColumnName = "Inactive";
            this.prmCheckBoxInactive.ControlContextKey = "Inactive";
            this.prmCheckBoxInactive.Location = new System.Drawing.Point(204, 5);
            this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
            this.prmCheckBoxInactive.Size = new System.Drawing.Size(104, 20);
            this.prmCheckBoxInactive.TabIndex = 13;
            this.prmCheckBoxInactive.Text = "Inactive";
            // 
            // prmTextBoxNotes
            // 
            this.prmTextBoxNotes.ColumnName = "Notes";
            this.prmTextBoxNotes.ControlContextKey = "Notes";
            this.prmTextBoxNotes.Label = this.prmLabelNotes;
            this.prmTextBoxNotes.Location = new System.Drawing.Point(92, 148);
            this.prmTextBoxNotes.Mask = null;
            this.prmTextBoxNotes.Multiline = true;
            this.prmTextBoxNotes.Name = "prmTextBoxNotes";
            this.prmTextBoxNotes.OnEnterValue = null;
            this.prmTextBoxNotes.Size = new System.Drawing.Size(328, 56);
            this.prmTextBoxNotes.TabIndex = 12;
            // 
            // prmTextBoxName
            // 
            this.prmTextBoxName.ColumnName = "Name";
            this.prmTextBoxName.ControlContextKey = "Name";
            this.prmTextBoxName.Label = this.prmLabelName;
            this.prmTextBoxName.Location = new System.Drawing.Point(92, 32);
            this.prmTextBoxName.Mask = null;
            this.prmTextBoxName.Name = "prmTextBoxName";
            this.prmTextBoxName.OnEnterValue = null;
            this.prmTextBoxName.Required = true;
            this.prmTextBoxName.Size = new System.Drawing.Size(328, 20);
            this.prmTextBoxName.TabIndex = 11;
            // 
            // prmTextBoxID
            // 
            this.prmTextBoxID.ColumnName = "ExternalID";
            this.prmTextBoxID.ControlContextKey = "ExternalID";
            this.prmTextBoxID.Label = this.prmLabelID;
            this.prmTextBoxID.Location = new System.Drawing.Point(92, 4);
            this.prmTextBoxID.Mask = null;
            this.prmTextBoxID.Name = "prmTextBoxID";
            this.prmTextBoxID.OnEnterValue = null;
            this.prmTextBoxID.Size = new System.Drawing.Size(96, 20);
            this.prmTextBoxID.TabIndex = 10;
            // 
            // _lblPostingDate
            // 
            this._lblPostingDate.Location = new System.Drawing.Point(4, 62);
            this._lblPostingDate.Name = "_lblPostingDate";
            this._lblPostingDate.Size = new System.Drawing.Size(88, 20);
            this._lblPostingDate.TabIndex = 17;
            this._lblPostingDate.Text = "Posting Date";
            this._lblPostingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _dtPostingDate
            // 
            this._dtPostingDate.BackColor = System.Drawing.SystemColors.Control;
            this._dtPostingDate.ColumnName = "GLDate";
            this._dtPostingDate.ControlContextKey = "GLDate";
            this._dtPostingDate.Label = this._lblPostingDate;
            this._dtPostingDate.Location = new System.Drawing.Point(92, 62);
            this._dtPostingDate.Name = "_dtPostingDate";
            this._dtPostingDate.Required = true;
            this._dtPostingDate.Size = new System.Drawing.Size(216, 22);
            this._dtPostingDate.TabIndex = 18;
            // 
            // _lblOwner
            // 
            this._lblOwner.Location = new System.Drawing.Point(4, 92);
            this._lblOwner.Name = "_lblOwner";
            this._lblOwner.Size = new System.Drawing.Size(88, 20);
            this._lblOwner.TabIndex = 19;
            this._lblOwner.Text = "Owner";
            this._lblOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findOwner
            // 
            this._findOwner.BackColor = System.Drawing.SystemColors.Control;
            this._findOwner.ColumnName = "OwnerUid";
            this._findOwner.ControlContextKey = "OwnerUid";
            this._findOwner.Enabled = false;
            this._findOwner.FindTableName = "ViewFindUser";
            this._findOwner.Label = this._lblOwner;
            this._findOwner.Location = new System.Drawing.Point(92, 92);
            this._findOwner.Name = "_findOwner";
            this._findOwner.NameColumnName = null;
            this._findOwner.RelationStoredProcedure = null;
            this._findOwner.RelationTable = null;
            this._findOwner.Required = true;
            this._findOwner.Size = new System.Drawing.Size(332, 20);
            this._findOwner.TabIndex = 20;
            // 
            // _chkDefaultBatch
            // 
            this._chkDefaultBatch.AutoSize = true;
            this._chkDefaultBatch.ColumnName = null;
            this._chkDefaultBatch.ControlContextKey = null;
            this._chkDefaultBatch.Enabled = false;
            this._chkDefaultBatch.Location = new System.Drawing.Point(92, 124);
            this._chkDefaultBatch.Name = "_chkDefaultBatch";
            this._chkDefaultBatch.Size = new System.Drawing.Size(162, 18);
            this._chkDefaultBatch.TabIndex = 22;
            this._chkDefaultBatch.Text = "Make this my Default Batch";
            this._chkDefaultBatch.UseVisualStyleBackColor = true;
            // 
            // _chkComplete
            // 
            this._chkComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chkComplete.Location = new System.Drawing.Point(322, 5);
            this._chkComplete.Name = "_chkComplete";
            this._chkComplete.Size = new System.Drawing.Size(102, 20);
            this._chkComplete.TabIndex = 23;
            this._chkComplete.Text = "Complete";
            this._chkComplete.CheckedChanged += new System.EventHandler(this._chkComplete_CheckedChanged);
            // 
            // _lblBatchClosed
            // 
            this._lblBatchClosed.AutoSize = true;
            this._lblBatchClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblBatchClosed.Location = new System.Drawing.Point(319, 8);
            this._lblBatchClosed.Name = "_lblBatchClosed";
            this._lblBatchClosed.Size = new System.Drawing.Size(101, 13);
            this._lblBatchClosed.TabIndex = 24;
            this._lblBatchClosed.Text = "BATCH CLOSED";
            this._lblBatchClosed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblBatchClosed.Visible = false;
            // 
            // ControlARBatch
            // 
            this.Controls.Add(this._lblBatchClosed);
            this.Controls.Add(this._chkComplete);
            this.Controls.Add(this._chkDefaultBatch);
            this.Controls.Add(this._findOwner);
            this.Controls.Add(this._lblOwner);
            this.Controls.Add(this._dtPostingDate);
            this.Controls.Add(this._lblPostingDate);
            this.Controls.Add(this.prmLabelID);
            this.Controls.Add(this.prmLabelName);
            this.Controls.Add(this.prmLabelNotes);
            this.Controls.Add(this.prmCheckBoxInactive);
            this.Controls.Add(this.prmTextBoxNotes);
            this.Controls.Add(this.prmTextBoxName);
            this.Controls.Add(this.prmTextBoxID);
            this.Name = "ControlARBatch";
            this.Size = new System.Drawing.Size(427, 211);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findOwner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
