/*
 * A WinForms user control for reviewing a transcribed voice attachment inside a host edit form.
 * When InitDOControl receives a data object whose GO is a VoiceAttachment, it looks up that
 * attachment's report row, shows the patient name, decides whether the embedded editor stays
 * editable, and then passes the attachment to the editor. The approve button asks the editor to
 * merge and approve. On success it either locks the control read-only in VoiceReport mode or
 * clicks the host's accept button in FNC mode. SaveData commits the data context only while the
 * editor is still editable, and turning read-only also rearranges a writable FormEdit host's OK
 * and Cancel buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
    public class ControlReviewTranscribedFile : PrmDOUserControl
    {
        /// <summary>
        /// The mode decides what happens after a successful approve, and MergeAndApprove receives a
        /// flag that is true only for FNC.
        /// </summary>
        public enum ControlOperatingModes
        {
            VoiceReport,
            FNC
        }
        private PrmButton buttonApprove;
        private PrmLabel labelPatient;
        private PrmTextBox textBoxPatientName;
        private ControlEditTranscriptedInNote controlEditTranscriptedInNote;
        /// <summary>
        /// Set only in buttonApprove_Click after MergeAndApprove returns true, and never reset.
        /// </summary>
        private bool fileMerged = false;
        /// <summary>
        /// Defaults to VoiceReport, so an instance whose mode is never set switches to read-only
        /// after a successful approve.
        /// </summary>
        private ControlReviewTranscribedFile.ControlOperatingModes controlOperatingMode
            = ControlReviewTranscribedFile.ControlOperatingModes.VoiceReport;

        private System.ComponentModel.IContainer components;

        public ControlReviewTranscribedFile()
        {
            InitializeComponent();

            // Starts the patient name blank; it stays blank unless InitDOControl finds a report
            // whose PatientName is not DBNull.
            if (!DesignMode)
            {
                this.textBoxPatientName.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonApprove = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxPatientName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.controlEditTranscriptedInNote = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlEditTranscriptedInNote();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPatientName)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonApprove
            // 
            this.buttonApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApprove.AutoSize = true;
            this.buttonApprove.Location = new System.Drawing.Point(452, 7);
            this.buttonApprove.Name = "buttonApprove";
            this.buttonApprove.Size = new System.Drawing.Size(119, 26);
            this.buttonApprove.TabIndex = 2;
            this.buttonApprove.Text = "Approve/Merge";
            this.buttonApprove.Click += new System.EventHandler(this.buttonApprove_Click);
            // 
            // labelPatient
            // 
            this.labelPatient.AutoSize = true;
            this.labelPatient.Location = new System.Drawing.Point(4, 10);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(52, 17);
            this.labelPatient.TabIndex = 0;
            this.labelPatient.Text = "Patient";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPatientName
            // 
            this.textBoxPatientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPatientName.ColumnName = null;
            this.textBoxPatientName.ControlContextKey = null;
            this.textBoxPatientName.Location = new System.Drawing.Point(79, 8);
            this.textBoxPatientName.Mask = null;
            this.textBoxPatientName.Name = "textBoxPatientName";
            this.textBoxPatientName.OnEnterValue = null;
            this.textBoxPatientName.ReadOnly = true;
            this.textBoxPatientName.Size = new System.Drawing.Size(364, 20);
            this.textBoxPatientName.TabIndex = 1;
            this.textBoxPatientName.TabStop = false;
            // 
            // controlEditTranscriptedInNote
            // 
            this.controlEditTranscriptedInNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlEditTranscriptedInNote.Location = new System.Drawing.Point(7, 34);
            this.controlEditTranscriptedInNote.Name = "controlEditTranscriptedInNote";
            this.controlEditTranscriptedInNote.ReadOnly = false;
            this.controlEditTranscriptedInNote.Size = new System.Drawing.Size(570, 303);
            this.controlEditTranscriptedInNote.TabIndex = 4;
            this.controlEditTranscriptedInNote.VoiceAttachment = null;
            // 
            // ControlReviewTranscribedFile
            // 
            this.Controls.Add(this.controlEditTranscriptedInNote);
            this.Controls.Add(this.textBoxPatientName);
            this.Controls.Add(this.labelPatient);
            this.Controls.Add(this.buttonApprove);
            this.Name = "ControlReviewTranscribedFile";
            this.Size = new System.Drawing.Size(580, 340);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPatientName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void SetReadOnlyMode()
        {
            if (ParentForm != null && ParentForm is FormEdit)
            {
                FormEdit formEdit = (FormEdit)ParentForm;
                if (!formEdit.IsReadOnly)
                {
                    // Only in a writable host form: cancel is hidden and accept takes its place as
                    // "Close", leaving it as the single exit.
                    formEdit.CANCELButton.Visible = false;
                    // Moves OK to Cancel's horizontal position, so the remaining button sits where
                    // Cancel was.
                    formEdit.OKButton.Left = formEdit.CANCELButton.Left;
                    formEdit.OKButton.Text = "Close";
                    formEdit.OKButton.Enabled = true;
                    formEdit.SetCaption("Review Transcribed Text", "Read Only");
                }
            }

            // Applied even without a FormEdit host, so approve cannot run twice on a merged file.
            this.buttonApprove.Enabled = false;
            this.controlEditTranscriptedInNote.ReadOnly = true;
        }

        private void buttonApprove_Click(object sender, EventArgs e)
        {
            // The accept button is enabled whether or not the merge below succeeds.
            EnableAcceptButton();
            // The first argument is always true. A false result leaves fileMerged unset and the
            // editor editable, so the user can approve again.
            if (controlEditTranscriptedInNote.MergeAndApprove(true, this.ControlOperatingMode == ControlOperatingModes.FNC))
            {
                fileMerged = true;
                switch (this.controlOperatingMode)
                {
                    case ControlOperatingModes.VoiceReport:
                        this.SetReadOnlyMode();
                        break;
                    // FNC mode does not switch to read-only; a successful merge clicks the host
                    // form's accept button at once.
                    case ControlOperatingModes.FNC:
                        if (ParentForm != null && ParentForm is FormEdit)
                        {
                            FormEdit formEdit = (FormEdit)ParentForm;
                            // Runs the host form's own accept handling, as if the user had clicked
                            // it.
                            formEdit.AcceptButton.PerformClick();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Only the OK button of a FormEdit host is touched; with any other parent this does
        /// nothing.
        /// </summary>
        private void EnableAcceptButton()
        {
            if (ParentForm != null && ParentForm is FormEdit)
            {
                FormEdit formEdit = (FormEdit)ParentForm;
                formEdit.OKButton.Enabled = true;
            }
        }

        /// <summary>
        /// After the base load, a read-only host form also forces this control read-only, which
        /// disables approve and the editor.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            if (ParentForm != null && ParentForm is FormEdit)
            {
                FormEdit formEdit = (FormEdit)ParentForm;
                if (formEdit.IsReadOnly)
                {
                    this.SetReadOnlyMode();
                }
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool success = true;
            // The base save runs first, and its result alone decides whether the context is
            // committed and what is returned.
            success = base.SaveData(bBypassRequiredCheck);
            // Pending context changes are saved only while the editor is editable; a read-only
            // view never writes through this path.
            if (success && !controlEditTranscriptedInNote.ReadOnly)
            {
                this._dataObject.Context.SaveChanges();
            }
            return success;
        }

        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            // A null data object keeps whatever object was bound before.
            if (dataObject != null)
            {
                base.InitDOControl(dataObject);
            }

            // Runs only while the editor has no attachment yet, so repeated init calls neither
            // re-query the report nor replace an attachment already being edited.
            if (this._dataObject != null
                && this._dataObject.GO != null
                && this._dataObject.GO is VoiceAttachment
                && controlEditTranscriptedInNote.VoiceAttachment == null)
            {
                VoiceAttachment attachment = (VoiceAttachment)this._dataObject.GO;
                ViewVoiceAttachmentReportFactory factory = new ViewVoiceAttachmentReportFactory(this._dataObject.Context);
                // Looked up by AttachmentUid. When no report row exists, the patient name stays
                // blank and the editor stays editable, yet the attachment is still assigned below.
                ViewVoiceAttachmentReport report = factory.FindObject(attachment.AttachmentUid);
                if (report != null)
                {
                    if (!report.IsDBNullValue("PatientName"))
                    {
                        this.textBoxPatientName.Text = report.PatientName;
                    }
                    // Editable only when the report has no merge date and is either an in-note
                    // dictation or has the imported-transcribed-file content type (compared
                    // case-insensitively); anything else opens read-only.
                    if (!(report.IsDBNullValue("DateMerged") &&
                        (report.InNoteDictation || report.AttachmentContentType.ToLower() == cyviRix.FrameworkBO.Util.Voice.ImportTranscribedFile.AttachmentContentType.ToLower())))
                    {
                        // For example, any row with a DateMerged value ends up here. So does a row
                        // with a null DateMerged, InNoteDictation false, and a content type that
                        // differs from the imported type.
                        this.SetReadOnlyMode();
                    }
                }
                // Assigned last, after any read-only switch and whether or not a report was found.
                // A non-null attachment also makes the guard above skip later init calls.
                controlEditTranscriptedInNote.VoiceAttachment = attachment;
            }
        }

        /// <summary>
        /// DefaultValue only informs the designer; the field initializer supplies the actual
        /// starting value.
        /// </summary>
        [Description("Gets or sets the mode this control is operating within \"VoiceReport\" or \"FNC\".")]
        [DefaultValue(ControlOperatingModes.VoiceReport)]
        public ControlOperatingModes ControlOperatingMode
        {
            get { return controlOperatingMode; }
            // The setter has no side effects; the mode is read only when approve succeeds.
            set { controlOperatingMode = value; }
        }

        /// <summary>
        /// True only after a successful approve in this instance, not when an already merged record
        /// is loaded.
        /// </summary>
        public bool FileMerged
        {
            get { return fileMerged; }
        }
    }
}
