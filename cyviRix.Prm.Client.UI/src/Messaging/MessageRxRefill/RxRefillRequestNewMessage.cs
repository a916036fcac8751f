/*
 * Builds and saves a new prescription renewal request on top of the shared message header control.
 * When loading, it fills the reason text from the message's person and sets up the Rx summary
 * slider for that patient and provider. It also queues a delayed focus move to the assigned-to
 * picker by posting a private window message, which WndProc later handles on the UI thread. The
 * patient and provider ids stored here are updated by the two change callbacks, and each callback
 * rebuilds the slider only when its id really changes. Saving needs RxRefillValidationResults to
 * be set first: its medications become the message's refill items, and the item count is put in
 * front of the generated reason before the base save runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
	public class RxRefillRequestNewMessage : RxRefillRequestEditHeaderControl
	{
		/// <summary>
		/// This must be set by the caller before SaveData; while it is null, saving returns false
		/// and only re-enables the form's OK button.
		/// </summary>
		public MobileRxRefillNewRequest.RxRefillValidationResultsDto RxRefillValidationResults;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The handle is read on the UI thread in LoadData so that the background task only needs
        /// this stored value to post its message.
        /// </summary>
        private IntPtr hdl = IntPtr.Zero;

        /// <summary>
        /// This is a private message id that WndProc catches and handles itself instead of passing
        /// it to the base.
        /// </summary>
        private const int WM_RXREFILL_SET_ASSIGN_TO_TEXTBOX = 1524;
                  
        /// <summary>
        /// This control owns the utility and releases it in Dispose.
        /// </summary>
        private RxMessageUtility _rxMessageUtility = new RxMessageUtility();
        public RxRefillRequestNewMessage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            _rxRefillRequestNewControl.Dock = System.Windows.Forms.DockStyle.Fill;
		}

		/// <summary>
		/// Call this on the control after all data has been loaded into it.
		/// </summary>
		/// <param name="dataObjectParm"></param>
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl(dataObjectParm);
        }

        /// <summary>
        /// This runs on a thread-pool thread. It waits 300 ms, then posts rather than sends, so the
        /// focus change runs later on the UI thread through WndProc and not on this worker thread.
        /// </summary>
        private void DelayFocusAssignedTo()
        {
            System.Threading.Thread.Sleep(300);

            Uty.PostMessage(hdl, WM_RXREFILL_SET_ASSIGN_TO_TEXTBOX, 0, 0);
        }
		public override void LoadData()
		{	
			// Saving on modify is switched off around the clearing and base loading below and
			// switched back on at the end of LoadData, so changes made while loading happen with
			// it off.
			_findTextPatient.SaveWhenModified = false;

			base.LoadData();

			if(ParentForm is FormMessage)
			{
				if (((FormMessage)ParentForm).bPatientSpecified == false)
				{
					_findTextPatient.Clear();
				}
				else
				{
					// An empty pharmacy name selects the "for <patient>" wording of the reason
					// text.
					this.SetMessageReason(string.Empty, string.Empty);
                    if (_message.PersonUid != Guid.Empty)
                    {
                        // Storing the id here means a later OnPatientIdChanged call with the same
                        // id returns early instead of rebuilding the slider a second time.
                        _patientId = _message.PersonUid; // For callback.
                        // When there is no patient person, the slider is not set up and
                        // _providerId stays Guid.Empty until OnProviderIdChanged supplies one.
                        if (_message?.Person?.PatientPerson != null)
                        {
                            _providerId = _message.Person.PatientPerson.ProviderUid;
                           _rxMessageUtility.InitRxSummarySlider(_message.PersonUid, _message.Person.PatientPerson.ProviderUid, ParentForm as FormMessage);
                        }
                    }
				}
			}

		    // Reading Handle creates the window handle if it does not exist yet, so the delayed
		    // post has a valid target.
		    hdl = this.Handle;
            Task.Run(() =>
            {
                DelayFocusAssignedTo();
            });

            _findTextPatient.SaveWhenModified = true;

        }

        private Guid _patientId = Guid.Empty;
        private Guid _providerId = Guid.Empty;
        public void OnPatientIdChanged(Guid patientId)
        {
            // An unchanged id does nothing. A new id is stored, and the slider is rebuilt with
            // whatever provider id is current, which can still be Guid.Empty.
            if (_patientId == patientId)
                return;

            _patientId = patientId;
            // This is a hard cast, unlike the `as` in LoadData, so the parent form must be a
            // FormMessage here.
            _rxMessageUtility.InitRxSummarySlider(_patientId, _providerId, (FormMessage)ParentForm);
        }

        public void OnProviderIdChanged(Guid providerId)
        {
            if (_providerId == providerId)
                return;

            _providerId = providerId;
            _rxMessageUtility.InitRxSummarySlider(_patientId, _providerId, (FormMessage)ParentForm);
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_RXREFILL_SET_ASSIGN_TO_TEXTBOX)
            {
                this._findViewUserPrmUserGroup.SelectTextBox();
                return;
            }

            base.WndProc(ref m);
        }
       
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Without validation results the message is not saved, and the OK button is turned
            // back on so the user can try again.
            if (RxRefillValidationResults == null)
            {
                this.EnableOkButtonOnForm();
                return false;
            }
            
            this.SaveRxRefillMedicationsToMessage(RxRefillValidationResults);
            // The count is added only while the reason still begins with the generated text. For
            // example, with 2 items "Prescription Renewal Request(s) for X" becomes "2
            // Prescription Renewal Request(s) for X"; because that text now starts with "2 ", a
            // second save does not add the count again.
            if (_textBoxReason.Text.StartsWith("Prescription Renewal Request(s)"))
            {
                var messageRxRefillRequest = _message.Cast<Message_Rx_Refill_Request>();
                _textBoxReason.Text = string.Format("{0} {1}", messageRxRefillRequest.MessageDataXML.RxRefillItems.Count, _textBoxReason.Text);
            }
            return base.SaveData(bBypassRequiredCheck);
        }

        private void SaveRxRefillMedicationsToMessage(MobileRxRefillNewRequest.RxRefillValidationResultsDto rxRefillValidationResults)
        {
            // The message's person is replaced with the patient chosen in the validation results.
            if(_message.PersonUid != rxRefillValidationResults.PatientUid) 
            {
                _message.PersonUid = rxRefillValidationResults.PatientUid;
            }
            var messageRxRefillRequest = _message.Cast<Message_Rx_Refill_Request>();
            messageRxRefillRequest.MessageDataXML.PhoneTypeUid = this.controlPhonePrimary.PhoneTypeFindTextControl.SelectedGuid;
            messageRxRefillRequest.MessageDataXML.PhoneType = this.controlPhonePrimary.PhoneTypeFindTextControl.SelectedName;

            messageRxRefillRequest.MessageDataXML.PhoneNumber = this.controlPhonePrimary.PhoneNumberTextBox.Text;

            // The list is cleared and rebuilt, so the items match RefillMedications exactly and a
            // repeated save does not add duplicates.
            messageRxRefillRequest.MessageDataXML.RxRefillItems.Clear();

            foreach (MobileRxRefillNewRequest.RefillMedicationsDto refillMedicationsDto in rxRefillValidationResults.RefillMedications)
            {
                messageRxRefillRequest.MessageDataXML.RxRefillItems.Add(new MessageRxRefillData.RxRefillItem
                {
                    RefillRequestSource = MessageRxRefillData.RequestSource.Manual,

                    IsInitialized = false,

                    ManualMedicationRequested = refillMedicationsDto.Description,
                    ManualRequestComment = refillMedicationsDto.Note,

                    ServiceSiteUid = rxRefillValidationResults.ServiceSiteUid,
                    SupervisingProviderUid = rxRefillValidationResults.SupervisorUid,
                    FowardNoteApprovalToSupervisor = rxRefillValidationResults.FowardNoteApprovalToSupervisor,
                    ProviderUid = rxRefillValidationResults.ProviderUid,
                    PharmacyUid = rxRefillValidationResults.PharmacyUid,
                    RelPatientMedicationUid = refillMedicationsDto.RelPatientMedicationUid,
                    SendCompletionToUserGuid = rxRefillValidationResults.SendCompletionToUserUid,
                });
            }

            messageRxRefillRequest.MessageDataXML.SetChanged(true);
        }
        /// <summary>
        /// Hide the 'Mark Complete' button
        /// </summary>
        public override bool ShowCompleteButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Bubble up so the form can verify.
        /// </summary>
        public FindTextControl FindTextPatient
        {
            get
            {
                return this._findTextPatient;
            }
        }

        public bool HasUserEnteredAssignedToValue()
        {
            // This is true when at least one user or group is selected.
            return this._findViewUserPrmUserGroup.SelectedGuids.Length != 0;
        }

        public void UpdateAssignedToList(Guid addUseId, Guid removeUserId)
        {
            Guid[] sguids = _findViewUserPrmUserGroup.SelectedGuids;
            // Both ids are removed from the current selection, and then addUseId is added back at
            // the end unless it is Guid.Empty. For example, with [A, B, C], adding B and removing
            // C gives [A, B]; adding Guid.Empty and removing A gives [B, C].
            var x = sguids.Where(c => c != removeUserId && c != addUseId).ToList();
            if (addUseId != System.Guid.Empty)
            {
                x.Add(addUseId);
            }
            this._findViewUserPrmUserGroup.LoadData(x.ToArray());
            // The control is marked modified so that the changed list counts as a user edit.
            this._findViewUserPrmUserGroup.Modified = true;
        }

        public bool HasUserEnteredReasonText()
        {
            return !String.IsNullOrEmpty(this._textBoxReason.Text);
        }

        public bool HasUserEnteredUrgency()
        {
            return _findUrgency.SelectedGuid != Guid.Empty;
        }

        public void SetMessageReason(string pharmacyName, string patientName)
        {
            // Without a person, the reason is cleared. Otherwise the date-of-birth suffix is added
            // only when a birthdate is present.
            if (this._message?.Person != null)
            {
                if (string.IsNullOrEmpty(pharmacyName))
                {
                    // This wording must start with the same text that SaveData checks before it
                    // adds the item count.
                    this._textBoxReason.Text = $"Prescription Renewal Request(s) for {_message.Person.FullNameFormal}{(this._message.Person.Birthdate.HasValue ? $" (DOB: {_message.Person.Birthdate})" : "")}";
                }
                else
                {
                    this._textBoxReason.Text = $"Prescription Renewal Request(s) from {pharmacyName} for {_message.Person.FullNameFormal}{(this._message.Person.Birthdate.HasValue ? $" (DOB: {_message.Person.Birthdate})" : "")}";
                }

            }
            else
            {
                this._textBoxReason.Text = "";
            }
        }
        /// <summary>
        /// Both helpers cast the form's AcceptButton to Button. DoEvents then processes pending
        /// messages so the new enabled state shows at once.
        /// </summary>
        public void EnableOkButtonOnForm()
        {
            ((Button)this.ParentForm.AcceptButton).Enabled = true;
            Application.DoEvents();
        }
        public void DisableOkButtonOnForm()
        {
            ((Button)this.ParentForm.AcceptButton).Enabled = false;
            Application.DoEvents();
        }
        #region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
            // The utility is disposed once and then set to null, so a repeated Dispose(true) skips
            // it.
            if (disposing && _rxMessageUtility != null)
            {
                _rxMessageUtility.Dispose();
                _rxMessageUtility = null;
            }
            base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.prmPanelMessageContent = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._rxRefillRequestNewControl = new cyviRix.Prm.Client.UI.Messaging.MessageRxRefill.RxRefillRequestNewControl();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxReason
            // 
            this._textBoxReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxReason.Size = new System.Drawing.Size(580, 40);
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textPracticeProvider.Size = new System.Drawing.Size(74, 22);
            // 
            // prmPanelMessageContent
            // 
            this.prmPanelMessageContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelMessageContent.Location = new System.Drawing.Point(3, 140);
            this.prmPanelMessageContent.Name = "prmPanelMessageContent";
            this.prmPanelMessageContent.Size = new System.Drawing.Size(580, 154);
            this.prmPanelMessageContent.TabIndex = 38;
            // 
            // _rxRefillRequestNewControl
            // 
            this._rxRefillRequestNewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._rxRefillRequestNewControl.Name = "rxRefillRequestNewControl";
            this.prmPanelMessageContent.Controls.Add(this._rxRefillRequestNewControl);
            // 
            // RxRefillRequestNewMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.prmPanelMessageContent);
            this.Name = "RxRefillRequestNewMessage";
            this.Size = new System.Drawing.Size(586, 364);
            this.Controls.SetChildIndex(this.controlPhonePrimary, 0);
            this.Controls.SetChildIndex(this._labelPhone, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            this.Controls.SetChildIndex(this.prmPanelMessageContent, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelMessageContent;
        private RxRefillRequestNewControl _rxRefillRequestNewControl;
    }

}
