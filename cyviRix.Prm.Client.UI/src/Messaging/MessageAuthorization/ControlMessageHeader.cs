/*
 * Extends the shared message header with read-only MRN and DOB boxes and binds the reason box to
 * the authorization message's note. LoadData runs the base load and watches the message's column
 * changes. It then fills DOB and MRN for the selected patient and attaches the strikeout handler.
 * The change handler refreshes both boxes when PersonUid changes, using currentPersonGuid to skip
 * repeat lookups. The strikeout handler writes a prefixed reason into the note, as RTF or plain
 * text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using static Neo.Core.Util.ColumnChangeBroker;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using Uty = cyviRix.Prm.Client.UtilityLibrary.Uty;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Data.Common;

namespace cyviRix.Prm.Client.UI.Messaging.MessageAuthorization
{
    /// <summary>
    /// This partial control allows for the entry of Message Authorization information regarding the message type, 
    /// the status of the message, the  reason for the message, the recipient, timestamp and message author
    /// </summary>
    public class ControlMessageHeader : ControlMessage
    {
        /// <summary>
        /// Last patient guid the change handler looked up; it is Guid.Empty until the first
        /// PersonUid change.
        /// </summary>
        private Guid currentPersonGuid = Guid.Empty;



        /// <summary>
        /// These boxes are ReadOnly, so only LoadData and the change handler set their text.
        /// </summary>
        protected PrmTextBox _textMRN;
        protected PrmLabel _labelMRN;
        protected PrmLabel _labelDOB;
        protected PrmTextBox _textDOB;

        public ControlMessageHeader()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Loads the message data, watches the message for patient changes and fills in the
        /// patient's date of birth and medical record number.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Subscribing here lets later patient picks in the selector update the MRN and DOB
            // boxes.
            AttachEntityObjectUpdateEventHandler(_message, new ColumnChangeHandler(_message_Updated));

            if (_message.Person != null)
            {
                _message.PersonUid = _message.PersonUid; // trick NEOLITE
                _findTextPatient.LoadData(_message.PersonUid);
                ViewFindPatientFactory vf = new ViewFindPatientFactory(_message.Context);
                // The lookup uses the selector's SelectedGuid rather than PersonUid directly; a
                // null result leaves both boxes as they were.
                ViewFindPatient p = vf.FindObject(_findTextPatient.SelectedGuid);

                if (p != null)
                {
                    // Uses the short date pattern "d" of the current culture; if Uty.IsValidDate
                    // rejects that string, the box is blanked.
                    _textDOB.Text = (Uty.IsValidDate(p.Birthdate.ToString("d"))) ? p.Birthdate.ToString("d") : "";
                    // Unlike the change handler, a null MRN here leaves the box's existing text in
                    // place.
                    if (!p.IsDBNullValue("MedicalRecordNumber"))
                    {
                        _textMRN.Text = p.MedicalRecordNumber.ToString();
                    }
                }
            }

            // The strikeout handler is attached only once LoadData has run.
            StrikeoutActivated += new EventHandler(ControlMessageHeader_StrikeoutActivated);

        }

        /// <summary>
        /// Handles the Strikeout Activated event by clearing the current content and populating with strikeout reason and Rtf.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">System Event Arguments</param>
        private void ControlMessageHeader_StrikeoutActivated(object sender, EventArgs e)
        {
            string str = "Strike Out Message: ";

            // Decides whether the note is stored as RTF or as plain text.
            if (this._textBoxReason.UseRichTextBox)
            {
                // This RichTextBox is never shown; it only turns the plain text into RTF through
                // its Rtf property.
                RichTextBox richTextBox = new RichTextBox();
                // The parts are joined with no separator, so reason "Late" and strike-out reason
                // "Dup" give "Strike Out Message: LateDup". The cast throws if e is not
                // StrikeOutEventArgs.
                richTextBox.Text = str + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;

                _message.MessageAuthorizationMessage.Note = richTextBox.Rtf;
            }
            else
            {
                _message.MessageAuthorizationMessage.Note = str + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            }
        }

        private void _message_Updated(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Acts only on PersonUid, and only if the current and proposed values differ as
            // strings, so re-setting the same value is ignored.
            if (e.Column.ColumnName == "PersonUid" && e.Row[e.Column, DataRowVersion.Current].ToString() != e.ProposedValue.ToString())
            {
                // Compares the selector's guid, not the proposed value, against the last one
                // looked up.
                if (currentPersonGuid != _findTextPatient.SelectedGuid)
                {
                    currentPersonGuid = _findTextPatient.SelectedGuid;

                    ViewFindPatientFactory vf = new ViewFindPatientFactory(_message.Context);
                    ViewFindPatient p = vf.FindObject(_findTextPatient.SelectedGuid);

                    if (p != null)
                    {
                        _textDOB.Text = (Uty.IsValidDate(p.Birthdate.ToString("d"))) ? p.Birthdate.ToString("d") : "";
                        if (!p.IsDBNullValue("MedicalRecordNumber"))
                        {
                            _textMRN.Text = p.MedicalRecordNumber.ToString();
                        }
                        else
                        {
                            // A null MRN clears the box so the previous patient's number does not
                            // remain.
                            _textMRN.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the assign-to selector to the given user or group uid.
        /// </summary>
        public void LoadAssignToData(Guid assignToUid)
        {
            _findViewUserPrmUserGroup.LoadData(assignToUid);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._textMRN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelMRN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textMRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textDOB)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxReason
            // 
            this._textBoxReason.ColumnName = "MessageAuthorizationMessage.Note";
            this._textBoxReason.ControlContextKey = "MessageAuthorizationMessage.Note";
            // 
            // _textMRN
            // 
            this._textMRN.Location = new System.Drawing.Point(495, 4);
            this._textMRN.Mask = null;
            this._textMRN.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textMRN.Name = "_textMRN";
            this._textMRN.OnEnterValue = null;
            this._textMRN.Padding = new System.Windows.Forms.Padding(3);
            this._textMRN.ReadOnly = true;
            this._textMRN.Size = new System.Drawing.Size(81, 22);
            this._textMRN.TabIndex = 25;
            // 
            // _labelMRN
            // 
            this._labelMRN.AutoSize = true;
            this._labelMRN.Location = new System.Drawing.Point(440, 8);
            this._labelMRN.Name = "_labelMRN";
            this._labelMRN.Size = new System.Drawing.Size(32, 13);
            this._labelMRN.TabIndex = 26;
            this._labelMRN.Text = "MRN";
            this._labelMRN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDOB
            // 
            this._labelDOB.AutoSize = true;
            this._labelDOB.Location = new System.Drawing.Point(593, 8);
            this._labelDOB.Name = "_labelDOB";
            this._labelDOB.Size = new System.Drawing.Size(30, 13);
            this._labelDOB.TabIndex = 28;
            this._labelDOB.Text = "DOB";
            this._labelDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textDOB
            // 
            this._textDOB.Location = new System.Drawing.Point(632, 4);
            this._textDOB.Mask = null;
            this._textDOB.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textDOB.Name = "_textDOB";
            this._textDOB.OnEnterValue = null;
            this._textDOB.Padding = new System.Windows.Forms.Padding(3);
            this._textDOB.ReadOnly = true;
            this._textDOB.Size = new System.Drawing.Size(95, 22);
            this._textDOB.TabIndex = 34;
            // 
            // ControlMessageHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this._textMRN);
            this.Controls.Add(this._labelMRN);
            this.Controls.Add(this._labelDOB);
            this.Controls.Add(this._textDOB);
            this.Margin = new Padding(3);
            this.Name = "ControlMessageHeader";
            this.Size = new System.Drawing.Size(770, 138);
            this.Controls.SetChildIndex(this._textDOB, 0);
            this.Controls.SetChildIndex(this._labelDOB, 0);
            this.Controls.SetChildIndex(this._labelMRN, 0);
            this.Controls.SetChildIndex(this._textMRN, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textMRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textDOB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
