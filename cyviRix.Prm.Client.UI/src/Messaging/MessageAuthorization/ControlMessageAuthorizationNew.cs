/*
 * Edits the header of an authorization message, with an embedded authorization panel placed under
 * the inherited header fields. InitDOControl first lets the base class load the data object into
 * _message, then defaults the note, hooks strikeout handling and locks the form if the message is
 * already struck out. On strikeout, the note is rebuilt from a fixed prefix, the reason box text
 * and the event's reason. A patient selection enables the embedded panel's visit, provider and
 * case lookups and scopes the visit and case lookups to that patient.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging.MessageAuthorization
{
    public partial class ControlMessageAuthorizationNew : ControlMessageHeader
    {
        public ControlMessageAuthorizationNew()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the control with a data object.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // An empty or null note gets a default so the saved message always carries note text.
            if (string.IsNullOrEmpty(_message.MessageAuthorizationMessage.Note))
                _message.MessageAuthorizationMessage.Note = "Authorization Request";

            this.StrikeoutActivated += new EventHandler(ControlMessageAuthorizationNew_StrikeoutActivated);

            if (_message.StrikeOut)
            {
                // A struck-out message keeps the reason box enabled but read-only, so it can be
                // read but not edited.
                controlMessageAuthorization1.Enabled = false;
                _textBoxReason.Enabled = true;
                _textBoxReason.ReadOnly = true;
            }
        }

        void ControlMessageAuthorizationNew_StrikeoutActivated(object sender, EventArgs e)
        {
            string strikeoutText = "Strike Out Message: ";

            if (_textBoxReason.UseRichTextBox)
            {
                // The RichTextBox only turns the plain text into RTF markup through its Rtf
                // property.
                RichTextBox rtb = new RichTextBox();
                // The parts are joined without separators: reason box text "Late" and strikeout
                // reason "dup" give "Strike Out Message: Latedup".
                rtb.Text = strikeoutText + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;

                _message.MessageAuthorizationMessage.Note = rtb.Rtf;
            }
            else
            {
                _message.MessageAuthorizationMessage.Note = strikeoutText + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            controlMessageAuthorization1.Dispose();
            base.Dispose(disposing);
        }

        private void _findTextPatient_selectionChanged(object sender, EventArgs e)
        {
            this.controlMessageAuthorization1._findVisit.Enabled = true;
            // Clearing first drops the previous patient before the new PatientUid is added.
            this.controlMessageAuthorization1._findVisit.ControlContext.Clear();
            this.controlMessageAuthorization1._findVisit.ControlContext.Add("PatientUid", this._findTextPatient.SelectedGuid);

            this.controlMessageAuthorization1._findTextProvider.Enabled = true;
            
            this.controlMessageAuthorization1._findPatientCase.Enabled = true;
            this.controlMessageAuthorization1._findPatientCase.ControlContext.Add("PatientUid", this._findTextPatient.SelectedGuid);
        }

        /// <summary>
        /// This message never shows the complete message button.
        /// </summary>
        public override bool ShowCompleteButton
        {
            get
            {
                return false;
            }
        }
    }
}
