/*
 * A message-editing control for portal message surveys, built on the base message control.
 * LoadData passes the message's person to the assignee lookup, locks the patient and subtype
 * fields and hides the reason box for eight portal subtypes, and records the user ids already
 * attached when IsCreated is false. SaveData uses that record for five patient question subtypes:
 * if the selected patient was attached but is no longer in Assigned To, it warns and skips the
 * base save. A strikeout handler writes the strikeout text into the message header, as RTF when
 * the reason box is in rich-text mode. LoadData must run before SaveData, or the recorded list is
 * empty and the check never fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using JR.Utils.GUI.Forms;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlPremiumPortalMessageSurvey : ControlMessage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        // The list of original message user on screen
        private List<Guid> _originalListOfMessageUserUserUids = new List<Guid>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlPremiumPortalMessageSurvey()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Hiding the reason box also turns off rich-text mode, so the strikeout handler then
        /// writes a plain-text header. Showing the box again leaves UseRichTextBox false.
        /// </summary>
        public bool IsReasonVisible
        {
            get
            {
                return _textBoxReason.Visible;
            }
            set
            {
                _textBoxReason.Visible = value;

                if (!value)
                    _textBoxReason.UseRichTextBox = false;
            }
        }

        /// <summary>
        /// Passes straight through to the subtype lookup's ReadOnly state. LoadData sets it to true
        /// for the portal subtypes.
        /// </summary>
        public bool IsMessageSubTypeReadOnly
        {
            get
            {
                return _findMessageSubType.ReadOnly;
            }
            set
            {
                _findMessageSubType.ReadOnly = value;
            }
        }

        /// <summary>
        /// Passes straight through to the urgency lookup's ReadOnly state.
        /// </summary>
        public bool IsUrgencyReadOnly
        {
            get
            {
                return _findUrgency.ReadOnly;
            }
            set
            {
                _findUrgency.ReadOnly = value;
            }
        }

        /// <summary>
        /// Passes straight through to the patient lookup's ReadOnly state. LoadData sets it to true
        /// for the portal subtypes.
        /// </summary>
        public bool IsPatientReadOnly
        {
            get
            {
                return _findTextPatient.ReadOnly;
            }
            set
            {
                _findTextPatient.ReadOnly = value;
            }
        }

        /// <summary>
        /// Passes straight through to the Assigned To lookup's ReadOnly state.
        /// </summary>
        public bool IsUserPrmUserGroupReadOnly
        {
            get
            {
                return _findViewUserPrmUserGroup.ReadOnly;
            }
            set
            {
                _findViewUserPrmUserGroup.ReadOnly = value;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, while the base dispose
            // runs in both cases.
            if (disposing)
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void LoadData()
        {
            // Add PersonWebUid to the Find User
            _findViewUserPrmUserGroup.ControlContext.Add("PersonWebUid", _message.PersonUid);

            // The field locks are applied before base.LoadData runs, and only when IsCreated is
            // false.
            if(!_message.IsCreated)
            {
                // These are the eight portal subtypes. Any other subtype leaves the reason box,
                // patient and subtype fields as the designer set them.
                if (_message.MessageSubTypeUid == SystemGuid.PremiumPortalGeneralQuestionMessageSubType ||
                    _message.MessageSubTypeUid == SystemGuid.PremiumPortalAppointmentCancelRequestSubType ||
                    _message.MessageSubTypeUid == SystemGuid.PremiumPortalAppointmentRescheduleRequestSubType ||
                    _message.MessageSubTypeUid == SystemGuid.PremiumPortalRxRefillRequestMessageSubType || 
                    _message.MessageSubTypeUid == SystemGuid.PremiumPortalReferralMessageSubType || 
                    _message.MessageSubTypeUid == SystemGuid.PremiumPortalDocumentRequestsMessageSubType || 
                    _message.MessageSubTypeUid == SystemGuid.PremiumPortalGenericAppointmentMessageSubType || 
                    _message.MessageSubTypeUid == SystemGuid.PremiumPortalAppointmentMessageSubType)
                {
                    this.IsReasonVisible = false;
                    this.IsPatientReadOnly = true;
                    this.IsMessageSubTypeReadOnly = true;
                }
            }

            base.LoadData();

            // A new subscription is added on each call, so each LoadData call adds one more run of
            // the handler per strikeout.
            this.StrikeoutActivated += new EventHandler(ControlMessageSurvey_StrikeoutActivated);

            if (!_message.IsCreated)
            {
                // Snapshots the attached users as loaded, skipping Guid.Empty entries. SaveData
                // compares against this snapshot rather than the current selection.
                foreach (MessageUser messageUser in _message.MessageUserMessage)
                {
                    if (messageUser.UserUid != Guid.Empty)
                    {
                        _originalListOfMessageUserUserUids.Add(messageUser.UserUid);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false without calling the base save when the patient check fails. Otherwise it
        /// returns whatever the base save returns.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool success = true;

            // Check to see if the selected patient is in the found users list - warn the user formally if it is not
            if (!_message.IsCreated)
            {
                // Only these five patient question subtypes are checked. The portal subtypes
                // handled in LoadData are not in this list.
                if (_message.MessageSubTypeUid == SystemGuid.PatientGeneralQuestionSubMessageType || 
                    _message.MessageSubTypeUid == SystemGuid.PatientAppointmentQuestionSubMessageType || 
                    _message.MessageSubTypeUid == SystemGuid.PatientRxQuestionSubMessageType ||
                    _message.MessageSubTypeUid == SystemGuid.PatientDemographicsQuestionSubMessageType ||
                    _message.MessageSubTypeUid == SystemGuid.PatientBillingQuestionSubMessageType)
                {
                    bool bPatientMention = false;
                    // Example: the recorded list holds {A, P} and the patient lookup selects P, so
                    // bPatientMention becomes true. If the lookup selects Q instead, the check is
                    // skipped.
                    foreach (Guid guid in _originalListOfMessageUserUserUids)
                    {
                        if (guid == _findTextPatient.SelectedGuid)
                        {
                            bPatientMention = true;
                            break;
                        }
                    }

                    if (bPatientMention)
                    {
                        // Continuing the example, the user removed P from Assigned To, so the
                        // check returns false. The warning is shown, success becomes false and
                        // nothing is saved.
                        if (!IsPatientInAssignedToList())
                        {
                            StringBuilder detailsMessage = new StringBuilder();
                            detailsMessage.AppendFormat("This message was originally sent to the selected patient '{0}'.  ", GetSelectedPatientName());
                            detailsMessage.AppendFormat("Please make sure this patient is still included in the Assigned To list.");

                            // The message box is owned by the parent form and offers OK only. The
                            // user must add the patient back and save again.
                            FlexibleMessageBox.Show(this.ParentDOForm, detailsMessage.ToString(), "Required Field Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            success = false;
                        }
                    }
                }                
            }


            if(success)
            {
                success = base.SaveData(bBypassRequiredCheck);
            }

            return success;
        }

        /// <summary>
        /// The header becomes "Strike Out Message: ", then the reason box text, then the reason
        /// carried by the event. The cast expects the args to be StrikeOutEventArgs.
        /// </summary>
        private void ControlMessageSurvey_StrikeoutActivated(object sender, EventArgs e)
        {
            string strikeOutMessage = "Strike Out Message: ";

            // If this is a patient-based message then we need to use RTF to preserve the line breaks
            if (_textBoxReason.UseRichTextBox)
            {
                // An unshown RichTextBox converts the plain text to RTF, so the line breaks in the
                // text become RTF paragraph marks in the header.
                RichTextBox rtb = new RichTextBox();
                rtb.Text = strikeOutMessage + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
                _message.Header = rtb.Rtf;
            }
            else
            {
                _message.Header = strikeOutMessage + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            }
        }

        /// <summary>
        /// Designer setup. BeginInit and EndInit bracket the property changes, and layout is
        /// suspended until they are done. The subtype lookup is disabled here, apart from its
        /// ReadOnly flag.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.FindTableName = "ViewFindUserAndUserGroupAndPremiumPortalPerson";
            this._findViewUserPrmUserGroup.SaveWhenModified = true;
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Enabled = false;
            // 
            // _findUrgency
            // 
            this._findUrgency.SaveWhenModified = true;
            // 
            // ControlMessageSurvey
            // 
            this.Name = "ControlMessageSurvey";
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Check if the Patient is present in the Assigned To list
        /// </summary>
        /// <returns>True, if the Patient is present, false otherwise</returns>
        public bool IsPatientInAssignedToList()
        {
            // A linear search of the Assigned To selection for the patient lookup's Guid. It
            // returns false when nothing is selected.
            bool bReturn = false;
            foreach (Guid guid in _findViewUserPrmUserGroup.SelectedGuids)
            {
                if (guid == _findTextPatient.SelectedGuid)
                {
                    bReturn = true;
                    break;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Method to return the full name of the Patient from the Find Text Patient
        /// </summary>
        /// <returns>Full Name of the patient</returns>
        public string GetSelectedPatientName()
        {
            // The name comes from the patient lookup's current selection, not from the message.
            return _findTextPatient.SelectedName;
        }
    }    
}
