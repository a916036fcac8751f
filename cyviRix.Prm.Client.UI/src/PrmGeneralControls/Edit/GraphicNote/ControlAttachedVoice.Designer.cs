namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote
{
    partial class ControlAttachedVoice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonDefaultPlayer = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.groupBoxVoice = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.controlVoiceVolumnMeter = new cyviRix.Prm.Client.UI.BaseControls.Voice.ControlVoiceVolumnMeter();
            this.checkBoxInNote = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkReadyToTranscribe = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.controlVoiceTranscriptionist = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlVoiceTranscriptionist();
            this.controlVoiceRecord = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlVoiceRecord();
            this.groupBoxVoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDefaultPlayer
            // 
            this.buttonDefaultPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefaultPlayer.AutoSize = true;
            this.buttonDefaultPlayer.Location = new System.Drawing.Point(443, 20);
            this.buttonDefaultPlayer.Name = "buttonDefaultPlayer";
            this.buttonDefaultPlayer.Size = new System.Drawing.Size(123, 26);
            this.buttonDefaultPlayer.TabIndex = 2;
            this.buttonDefaultPlayer.Text = "Default Player...";
            this.buttonDefaultPlayer.Click += new System.EventHandler(this.buttonDefaultPlayer_Click);
            // 
            // groupBoxVoice
            // 
            this.groupBoxVoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxVoice.Controls.Add(this.controlVoiceVolumnMeter);
            this.groupBoxVoice.Controls.Add(this.checkBoxInNote);
            this.groupBoxVoice.Controls.Add(this.checkReadyToTranscribe);
            this.groupBoxVoice.Controls.Add(this.controlVoiceTranscriptionist);
            this.groupBoxVoice.Controls.Add(this.controlVoiceRecord);
            this.groupBoxVoice.Controls.Add(this.buttonDefaultPlayer);
            this.groupBoxVoice.Location = new System.Drawing.Point(3, 1);
            this.groupBoxVoice.Name = "groupBoxVoice";
            this.groupBoxVoice.Size = new System.Drawing.Size(575, 158);
            this.groupBoxVoice.TabIndex = 34;
            this.groupBoxVoice.TabStop = false;
            this.groupBoxVoice.Text = " Voice ";
            // 
            // controlVoiceVolumnMeter
            // 
            this.controlVoiceVolumnMeter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.controlVoiceVolumnMeter.Location = new System.Drawing.Point(16, 73);
            this.controlVoiceVolumnMeter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlVoiceVolumnMeter.Name = "controlVoiceVolumnMeter";
            this.controlVoiceVolumnMeter.Size = new System.Drawing.Size(539, 10);
            this.controlVoiceVolumnMeter.TabIndex = 15;
            // 
            // checkBoxInNote
            // 
            this.checkBoxInNote.AutoSize = true;
            this.checkBoxInNote.ColumnName = null;
            this.checkBoxInNote.ControlContextKey = null;
            this.checkBoxInNote.Location = new System.Drawing.Point(204, 93);
            this.checkBoxInNote.Name = "checkBoxInNote";
            this.checkBoxInNote.Size = new System.Drawing.Size(137, 22);
            this.checkBoxInNote.TabIndex = 6;
            this.checkBoxInNote.Text = "&In Note Dictation";
            this.checkBoxInNote.CheckedChanged += new System.EventHandler(this.checkBoxInNote_CheckedChanged);
            this.checkBoxInNote.Enter += new System.EventHandler(this.event_StopVoice);
            // 
            // checkReadyToTranscribe
            // 
            this.checkReadyToTranscribe.AutoSize = true;
            this.checkReadyToTranscribe.Location = new System.Drawing.Point(16, 93);
            this.checkReadyToTranscribe.Name = "checkReadyToTranscribe";
            this.checkReadyToTranscribe.Size = new System.Drawing.Size(162, 22);
            this.checkReadyToTranscribe.TabIndex = 5;
            this.checkReadyToTranscribe.Text = "&Ready to Transcribe";
            this.checkReadyToTranscribe.CheckedChanged += new System.EventHandler(this.checkReadyToTranscribe_CheckedChanged);
            this.checkReadyToTranscribe.Enter += new System.EventHandler(this.event_StopVoice);
            // 
            // controlVoiceTranscriptionist
            // 
            this.controlVoiceTranscriptionist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.controlVoiceTranscriptionist.Location = new System.Drawing.Point(16, 121);
            this.controlVoiceTranscriptionist.Name = "controlVoiceTranscriptionist";
            this.controlVoiceTranscriptionist.Size = new System.Drawing.Size(539, 24);
            this.controlVoiceTranscriptionist.TabIndex = 4;
            this.controlVoiceTranscriptionist.Changed += new System.EventHandler(this.controlVoiceTranscriptionist_Changed);
            this.controlVoiceTranscriptionist.Enter += new System.EventHandler(this.event_StopVoice);
            // 
            // controlVoiceRecord
            // 
            this.controlVoiceRecord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.controlVoiceRecord.Location = new System.Drawing.Point(8, 16);
            this.controlVoiceRecord.Name = "controlVoiceRecord";
            this.controlVoiceRecord.Size = new System.Drawing.Size(421, 48);
            this.controlVoiceRecord.TabIndex = 3;
            this.controlVoiceRecord.VoiceStatusChanged += new cyviRix.Framework.Events.GenericEventHandler<cyviRix.Prm.Client.UI.BaseControls.Voice.VoiceStatusType>(this.controlVoiceRecord_VoiceStatusChanged);
            // 
            // ControlAttachedVoice
            // 
            this.Controls.Add(this.groupBoxVoice);
            this.Name = "ControlAttachedVoice";
            this.Size = new System.Drawing.Size(585, 164);
            this.groupBoxVoice.ResumeLayout(false);
            this.groupBoxVoice.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonDefaultPlayer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxVoice;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlVoiceRecord controlVoiceRecord;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlVoiceTranscriptionist controlVoiceTranscriptionist;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkReadyToTranscribe;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxInNote;
        private cyviRix.Prm.Client.UI.BaseControls.Voice.ControlVoiceVolumnMeter controlVoiceVolumnMeter;
    }
}
