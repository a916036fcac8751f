namespace cyviRix.Prm.Client.UI.Replication
{
    partial class ControlCacheMachineFilter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupMode = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkModePause = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkModeUpload = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkModeNormal = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkOnlyIncludeFailures = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            this.groupMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textURL)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(448, 109);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(242, 111);
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new System.Drawing.Point(0, 4);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(18, 13);
            this.labelID.TabIndex = 438;
            this.labelID.Text = "ID";
            this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(156, 4);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 439;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(3, 32);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(29, 13);
            this.labelURL.TabIndex = 440;
            this.labelURL.Text = "URL";
            this.labelURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point(6, 106);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(108, 18);
            this.checkIncludeInactive.TabIndex = 441;
            this.checkIncludeInactive.Text = "Include Inactive";
            this.checkIncludeInactive.UseVisualStyleBackColor = true;
            // 
            // groupMode
            // 
            this.groupMode.Controls.Add(this.checkModePause);
            this.groupMode.Controls.Add(this.checkModeUpload);
            this.groupMode.Controls.Add(this.checkModeNormal);
            this.groupMode.Location = new System.Drawing.Point(6, 60);
            this.groupMode.Name = "groupMode";
            this.groupMode.Size = new System.Drawing.Size(229, 40);
            this.groupMode.TabIndex = 442;
            this.groupMode.TabStop = false;
            this.groupMode.Text = "Mode";
            // 
            // checkModePause
            // 
            this.checkModePause.AutoSize = true;
            this.checkModePause.Checked = true;
            this.checkModePause.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkModePause.Location = new System.Drawing.Point(153, 16);
            this.checkModePause.Name = "checkModePause";
            this.checkModePause.Size = new System.Drawing.Size(62, 18);
            this.checkModePause.TabIndex = 3;
            this.checkModePause.Text = "Pause";
            this.checkModePause.UseVisualStyleBackColor = true;
            // 
            // checkModeUpload
            // 
            this.checkModeUpload.AutoSize = true;
            this.checkModeUpload.Checked = true;
            this.checkModeUpload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkModeUpload.Location = new System.Drawing.Point(88, 16);
            this.checkModeUpload.Name = "checkModeUpload";
            this.checkModeUpload.Size = new System.Drawing.Size(66, 18);
            this.checkModeUpload.TabIndex = 1;
            this.checkModeUpload.Text = "Upload";
            this.checkModeUpload.UseVisualStyleBackColor = true;
            // 
            // checkModeNormal
            // 
            this.checkModeNormal.AutoSize = true;
            this.checkModeNormal.Checked = true;
            this.checkModeNormal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkModeNormal.Location = new System.Drawing.Point(26, 16);
            this.checkModeNormal.Name = "checkModeNormal";
            this.checkModeNormal.Size = new System.Drawing.Size(65, 18);
            this.checkModeNormal.TabIndex = 0;
            this.checkModeNormal.Text = "Normal";
            this.checkModeNormal.UseVisualStyleBackColor = true;
            // 
            // textID
            // 
            this.textID.ColumnName = "ExternalID";
            this.textID.ControlContextKey = "ExternalID";
            this.textID.Location = new System.Drawing.Point(38, 4);
            this.textID.Name = "textID";
            this.textID.Size = new System.Drawing.Size(112, 22);
            this.textID.TabIndex = 443;
            // 
            // textName
            // 
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.Location = new System.Drawing.Point(206, 4);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(298, 22);
            this.textName.TabIndex = 444;
            // 
            // textURL
            // 
            this.textURL.ColumnName = "URL";
            this.textURL.ControlContextKey = "URL";
            this.textURL.Location = new System.Drawing.Point(38, 32);
            this.textURL.Name = "textURL";
            this.textURL.Size = new System.Drawing.Size(466, 22);
            this.textURL.TabIndex = 445;
            // 
            // checkOnlyIncludeFailures
            // 
            this.checkOnlyIncludeFailures.AutoSize = true;
            this.checkOnlyIncludeFailures.Location = new System.Drawing.Point(245, 74);
            this.checkOnlyIncludeFailures.Name = "checkOnlyIncludeFailures";
            this.checkOnlyIncludeFailures.Size = new System.Drawing.Size(199, 18);
            this.checkOnlyIncludeFailures.TabIndex = 446;
            this.checkOnlyIncludeFailures.Text = "Only Include Client With Failures";
            this.checkOnlyIncludeFailures.UseVisualStyleBackColor = true;
            // 
            // ControlCacheMachineFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkOnlyIncludeFailures);
            this.Controls.Add(this.textURL);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.textID);
            this.Controls.Add(this.groupMode);
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.labelURL);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelID);
            this.Name = "ControlCacheMachineFilter";
            this.Size = new System.Drawing.Size(507, 132);
            this.Controls.SetChildIndex(this.labelID, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.labelURL, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.groupMode, 0);
            this.Controls.SetChildIndex(this.textID, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.textURL, 0);
            this.Controls.SetChildIndex(this.checkOnlyIncludeFailures, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            this.groupMode.ResumeLayout(false);
            this.groupMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textURL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupMode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkModePause;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkModeUpload;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkModeNormal;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkOnlyIncludeFailures;
    }
}
