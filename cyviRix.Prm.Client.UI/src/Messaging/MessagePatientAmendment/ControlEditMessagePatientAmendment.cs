/*
 * A user control for answering a patient amendment message: it shows the stored acceptance as two
 * radio buttons and the stored comment in a note box, writes both back on save, and can block
 * completion of the message. InitDOControl must run first. It takes the message from the data
 * object, sets the initial checks, and subscribes to the parent form's MessageCompleted event.
 * LoadData, SaveData and the completion handler all work on the Message_Amendment data reached
 * through that message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessagePatientAmendment
{
    /// <summary>
    /// Records the response to an amendment request. The response is stored in the message data as
    /// the strings "Accepted" or "Rejected".
    /// </summary>
    public class ControlEditMessagePatientAmendment : BaseControls.PrmDOUserControl
    {
        #region Private Variables
        /// <summary>
        /// Assigned in InitDOControl; LoadData, SaveData and the completion handler read it.
        /// </summary>
        private Message _message = null;
        #endregion


        #region Constructors
        public ControlEditMessagePatientAmendment()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The data object's EO must be a Message, or this cast throws InvalidCastException.
            _message = (Message)dataObject.EO;

            // A completed message is shown read-only.
            if (_message.IsMessageCompleted)
            {
                this.Enabled = false;
            }

            // Example: a stored "Accepted" checks Accept and unchecks Reject. Any other non-empty
            // value, such as "accepted" in lower case, leaves both buttons unchecked.
            string acceptance = _message.Cast<Message_Amendment>().MessageDataXML.Acceptance;
            // With no stored acceptance, both radio buttons stay unchecked, and completion is
            // refused until one is chosen.
            if (!string.IsNullOrEmpty(acceptance))
            {
                // Setting Checked fires RadioButtonStatus_CheckedChanged, which updates Required
                // only while the control is enabled.
                _prmRadioButtonAccept.Checked = acceptance == "Accepted";
                _prmRadioButtonReject.Checked = acceptance == "Rejected";
            }

            // Only open messages get the completion check. ParentForm must already be a
            // FormMessage here, or the cast throws.
            if (!_message.IsMessageCompleted)
            {
                // A comment is required only when rejecting, matching the rule enforced on
                // completion.
                _prmSpellCheckNoteComment.Required = _prmRadioButtonReject.Checked;
                ((FormMessage)this.ParentForm).MessageCompleted += ControlEditMessagePatientAmendment_MessageCompleted;
            }
        }
        public override void LoadData()
        {
            base.LoadData();
            // Replaces the note box text with the stored comment.
            _prmSpellCheckNoteComment.Text = _message.Cast<Message_Amendment>().MessageDataXML.Comment;
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A struck-out message keeps its stored comment and acceptance unchanged.
            if (!_message.StrikeOut)
            {
                _message.Cast<Message_Amendment>().MessageDataXML.Comment = _prmSpellCheckNoteComment.Text;
                // If neither button is checked, the stored acceptance is left as it was.
                if (_prmRadioButtonAccept.Checked)
                {
                    _message.Cast<Message_Amendment>().MessageDataXML.Acceptance = "Accepted";
                }
                else if (_prmRadioButtonReject.Checked)
                {
                    _message.Cast<Message_Amendment>().MessageDataXML.Acceptance = "Rejected";
                }
            }

            // The base save runs for struck-out messages too, with the bypass flag passed on
            // unchanged, and its result is returned.
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion

        #region Events
        /// <summary>
        /// Returning false blocks completion. A struck-out message is always allowed to complete.
        /// </summary>
        private bool ControlEditMessagePatientAmendment_MessageCompleted(object sender, EventArgs e)
        {
            if (!_message.StrikeOut)
            {
                // Example: Reject checked with an empty comment passes this test, then fails the
                // next one, so the second warning is shown and completion is blocked.
                if (!_prmRadioButtonAccept.Checked && !_prmRadioButtonReject.Checked)
                {
                    MessageBox.Show(this, "You must accept or rejected the Amendment before it can be completed.", "Response Incomplete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // A comment made only of spaces passes this check.
                if (_prmRadioButtonReject.Checked && string.IsNullOrEmpty(_prmSpellCheckNoteComment.Text))
                {
                    MessageBox.Show(this, "You must specify a comment when rejecting the amendment before the Amendment can be completed.", "Response Incomplete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true; // returns if OK to complete
        }

        private void RadioButtonStatus_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while disabled, so checks set on a completed message do not change Required.
            if (this.Enabled)
            {
                // Switching from Accept to Reject fires this handler for both buttons. Each call
                // reads Reject's current state rather than the sender's, so the final Required
                // value does not depend on which event fires first.
                _prmSpellCheckNoteComment.Required = _prmRadioButtonReject.Checked;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components was created in InitializeComponent and handed to the panel's constructor.
            // It is disposed here before the base control disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private IContainer components;

        private BaseControls.PrmRadioButton _prmRadioButtonAccept;
        private BaseControls.PrmRadioButton _prmRadioButtonReject;
        private BaseControls.PrmSpellCheckNote _prmSpellCheckNoteComment;
        private BaseControls.PrmPanel _prmPanelRadioButtons;

        /// <summary>
        /// Both radio buttons sit in one panel, so WinForms makes them mutually exclusive. The
        /// panel is added after the Fill-docked note box, so it docks first and takes the top 44
        /// pixels; the note box fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._prmRadioButtonAccept = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._prmRadioButtonReject = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._prmSpellCheckNoteComment = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this._prmPanelRadioButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._prmSpellCheckNoteComment)).BeginInit();
            this._prmPanelRadioButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // _prmRadioButtonAccept
            // 
            this._prmRadioButtonAccept.Actions = null;
            this._prmRadioButtonAccept.AutoUseParentDataObject = false;
            this._prmRadioButtonAccept.ForeColor = System.Drawing.SystemColors.ControlText;
            this._prmRadioButtonAccept.Location = new System.Drawing.Point(14, 11);
            this._prmRadioButtonAccept.Name = "_prmRadioButtonAccept";
            this._prmRadioButtonAccept.Size = new System.Drawing.Size(126, 18);
            this._prmRadioButtonAccept.TabIndex = 0;
            this._prmRadioButtonAccept.Text = "Accept Amendment";
            this._prmRadioButtonAccept.UseVisualStyleBackColor = true;
            this._prmRadioButtonAccept.CheckedChanged += new System.EventHandler(this.RadioButtonStatus_CheckedChanged);
            // 
            // _prmRadioButtonReject
            // 
            this._prmRadioButtonReject.Actions = null;
            this._prmRadioButtonReject.AutoUseParentDataObject = false;
            this._prmRadioButtonReject.Location = new System.Drawing.Point(146, 11);
            this._prmRadioButtonReject.Name = "_prmRadioButtonReject";
            this._prmRadioButtonReject.Size = new System.Drawing.Size(106, 18);
            this._prmRadioButtonReject.TabIndex = 1;
            this._prmRadioButtonReject.Text = "Reject Amendment";
            this._prmRadioButtonReject.UseVisualStyleBackColor = true;
            this._prmRadioButtonReject.CheckedChanged += new System.EventHandler(this.RadioButtonStatus_CheckedChanged);
            // 
            // _prmSpellCheckNoteComment
            // 
            this._prmSpellCheckNoteComment.AcceptsReturn = true;
            this._prmSpellCheckNoteComment.AllowHorizontalScroll = false;
            this._prmSpellCheckNoteComment.AllowModifiedEvent = true;
            this._prmSpellCheckNoteComment.AutoSize = true;
            this._prmSpellCheckNoteComment.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._prmSpellCheckNoteComment.ColumnName = null;
            this._prmSpellCheckNoteComment.ControlContextKey = null;
            this._prmSpellCheckNoteComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this._prmSpellCheckNoteComment.FindTableName = "ListGeneralNote";
            this._prmSpellCheckNoteComment.Label = "Comment";
            this._prmSpellCheckNoteComment.Location = new System.Drawing.Point(0, 44);
            this._prmSpellCheckNoteComment.LoginName = null;
            this._prmSpellCheckNoteComment.MinimumSize = new System.Drawing.Size(600, 50);
            this._prmSpellCheckNoteComment.Modified = false;
            this._prmSpellCheckNoteComment.Name = "_prmSpellCheckNoteComment";
            this._prmSpellCheckNoteComment.NoteMaxLength = 32767;
            this._prmSpellCheckNoteComment.Rtf = "";
            this._prmSpellCheckNoteComment.Size = new System.Drawing.Size(700, 160);
            this._prmSpellCheckNoteComment.TabIndex = 2;
            // 
            // _prmPanelRadioButtons
            // 
            this._prmPanelRadioButtons.Controls.Add(this._prmRadioButtonAccept);
            this._prmPanelRadioButtons.Controls.Add(this._prmRadioButtonReject);
            this._prmPanelRadioButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this._prmPanelRadioButtons.Location = new System.Drawing.Point(0, 0);
            this._prmPanelRadioButtons.Name = "_prmPanelRadioButtons";
            this._prmPanelRadioButtons.Size = new System.Drawing.Size(700, 44);
            this._prmPanelRadioButtons.TabIndex = 3;
            // 
            // ControlEditMessagePatientAmendment
            // 
            this.Controls.Add(this._prmSpellCheckNoteComment);
            this.Controls.Add(this._prmPanelRadioButtons);
            this.Name = "ControlEditMessagePatientAmendment";
            this.Size = new System.Drawing.Size(700, 204);
            ((System.ComponentModel.ISupportInitialize)(this._prmSpellCheckNoteComment)).EndInit();
            this._prmPanelRadioButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
