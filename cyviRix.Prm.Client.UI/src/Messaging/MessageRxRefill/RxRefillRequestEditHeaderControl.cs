/*
 * Header control for editing a prescription refill request message. LoadData records the message
 * subtype as first loaded, locks the subtype picker for three system subtypes and fills the
 * primary phone control. SaveData checks the chosen subtype against that recorded value before
 * handing off to the base save, so LoadData must run before SaveData. Picking a patient on a new
 * message copies that patient's phone into the phone control.
 */
namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;

    public partial class RxRefillRequestEditHeaderControl : ControlMessage
    {
        /// <summary>
        /// Subtype as loaded; stays Guid.Empty until LoadData runs, which sends SaveData down its
        /// user-defined subtype branch.
        /// </summary>
        private Guid _initialMessageSubTypeUid = Guid.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public RxRefillRequestEditHeaderControl()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Lets callers reach the primary phone control that LoadData and the patient selection
        /// handler fill.
        /// </summary>
        public RxRefillRequestPhoneControl PhoneNumberControl
        {
            get { return controlPhonePrimary; }
        }

        public override void LoadData()
        {
            this._initialMessageSubTypeUid = _message.MessageSubTypeUid;
            // For the portal refill, workflow queue notification and refill response subtypes, the
            // picker is both disabled and hidden so the subtype cannot be changed on screen.
            if (_initialMessageSubTypeUid == SystemGuid.PatientPortalRxRefillMessageSubType || _initialMessageSubTypeUid == SystemGuid.TaskRxWorkflowQueueNotificationSubType || _initialMessageSubTypeUid == SystemGuid.RxRefillResponseMessageSubType)
            {
                this._findMessageSubType.Enabled = false;
                this._findMessageSubType.Visible = false;
            }

            if (_message.MessageDataXML != null)
            {
                var message_Rx_Refill_Request = _message?.Cast<Message_Rx_Refill_Request>();
                if (message_Rx_Refill_Request != null)
                {
                    // Falls back to the person's first phone only when the request's own phone is
                    // empty, a person is linked and that person has a phone; otherwise the
                    // request's phone and type are shown even if empty. Example: request phone ""
                    // and person phone "555-0100" gives "555-0100" with the person's phone type.
                    if (string.IsNullOrEmpty(message_Rx_Refill_Request.MessageDataXML.PhoneNumber) && _message.PersonUid != Guid.Empty && !string.IsNullOrEmpty(this._message.Person.Phone1.PhoneNumber))
                    {
                        this.controlPhonePrimary.PhoneNumberTextBox.Text = _message.Person.Phone1.PhoneNumber;
                        this.controlPhonePrimary.PhoneTypeFindTextControl.SelectedGuid = _message.Person.Phone1.PhoneTypeUid;
                    }
                    else
                    {
                        this.controlPhonePrimary.PhoneNumberTextBox.Text = message_Rx_Refill_Request.MessageDataXML.PhoneNumber;
                        this.controlPhonePrimary.PhoneTypeFindTextControl.SelectedGuid = message_Rx_Refill_Request.MessageDataXML.PhoneTypeUid;
                    }
                    
                }
            }

            base.LoadData();

            // Attaches the handler that rebuilds the header from the reason text when a strikeout
            // is activated.
            this.StrikeoutActivated += this.RxRefillRequestEditHeaderControl_StrikeoutActivated;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Both branches reject the save the same way: show a message, re-enable the form's
            // accept button, re-enable Complete if the message is not completed, re-enable Strike
            // Out if it is enabled and access is granted, then return false without calling the
            // base save.
            if (_initialMessageSubTypeUid == SystemGuid.PatientPortalRxRefillMessageSubType || _initialMessageSubTypeUid == SystemGuid.TaskRxWorkflowQueueNotificationSubType || _initialMessageSubTypeUid == SystemGuid.RxRefillResponseMessageSubType)
            {
                // For the three locked subtypes, any selection other than the loaded subtype is
                // refused.
                if (this._findMessageSubType.SelectedGuid != _initialMessageSubTypeUid)
                {
                    MessageBox.Show((IWin32Window)this.ParentForm, "Message SubType can not be changed for this message type.", "Message SubType", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ((Button)this.ParentForm.AcceptButton).Enabled = true;

                    if (!_message.IsMessageCompleted)
                    {
                        ((FormMessage)this.ParentForm).CompleteButtonState = true;
                    }

                    if (((FormMessage)this.ParentForm).IsStrikeOutButtonEnabled)
                    {
                        if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "strikeoutmessages", true))
                        {
                            ((FormMessage)this.ParentForm).StrikeOutButtonState = true;
                        }
                    }

                    return false;
                }
            }
            else
            {
                // For other subtypes, no selection passes, but a selected subtype must have
                // UserDefined equal to 1.
                if (this._findMessageSubType.SelectedEntityObject != null)
                {
                    if (((ListMessageSubType)this._findMessageSubType.SelectedEntityObject).UserDefined != 1)
                    {
                        MessageBox.Show((IWin32Window)this.ParentForm, "Invalid message subtype for refill request.", "Message SubType", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ((Button)this.ParentForm.AcceptButton).Enabled = true;

                        if (!_message.IsMessageCompleted)
                        {
                            ((FormMessage)this.ParentForm).CompleteButtonState = true;
                        }

                        if (((FormMessage)this.ParentForm).IsStrikeOutButtonEnabled)
                        {
                            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "strikeoutmessages", true))
                            {
                                ((FormMessage)this.ParentForm).StrikeOutButtonState = true;
                            }
                        }

                        return false;
                    }
                }
            }

            // Reached only when the subtype checks pass; the base control then performs the save.
            return base.SaveData(bBypassRequiredCheck);
        }

        #region Browser Control and Strikeout Control Events

        private void RxRefillRequestEditHeaderControl_StrikeoutActivated(object sender, EventArgs e)
        {
            // Joins the prefix, the current reason text and the strikeout reason with no
            // separator, so reason "Dup" and strikeout reason "call" give "Strike Out Message:
            // Dupcall"; the result is shown back in the reason box.
            this._message.Header = "Strike Out Message: " + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            this._textBoxReason.Text = this._message.Header;
        }

        #endregion

        /// <summary>
        /// Always hides the Uncomplete button for this control.
        /// </summary>
        public override bool ShowUncompleteButton
        {
            get { return false; }
        }

        private void _findTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            var viewFindPatient = this._findTextPatient.SelectedEntityObject as ViewFindPatient;
            // Copies the chosen patient's phone and type only while the message is new (row state
            // Added) and the patient has a phone; any other selection change clears both fields.
            if (_message.RowState == DataRowState.Added && viewFindPatient != null && !string.IsNullOrEmpty(viewFindPatient.Phone1.PhoneNumber))
            {
                this.controlPhonePrimary.PhoneNumberTextBox.Text = viewFindPatient.Phone1.PhoneNumber;
                this.controlPhonePrimary.PhoneTypeFindTextControl.SelectedGuid = viewFindPatient.Phone1.PhoneTypeUid;
            }
            else
            {
                this.controlPhonePrimary.PhoneNumberTextBox.Text = "";
                this.controlPhonePrimary.PhoneTypeFindTextControl.SelectedGuid = Guid.Empty;
            }
        }
    }
}
