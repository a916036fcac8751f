using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    partial class FormRegulateReadyToSend : PrmDOForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxPrescriptionsReadyToBeSent = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxLabOrdersReadyToBeSent = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmButtonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.BottomToolStripPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmButtonOK);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmGroupBox1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabel2);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabel1);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(393, 198);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(393, 245);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AllowModifiedEvent = false;
            this.prmLabel2.AllowStyleOverride = false;
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.AutoUseParentDataObject = true;
            this.prmLabel2.ColumnName = null;
            this.prmLabel2.ControlContextKey = null;
            this.prmLabel2.Location = new System.Drawing.Point(24, 42);
            this.prmLabel2.Modified = false;
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.SaveWhenModified = false;
            this.prmLabel2.Size = new System.Drawing.Size(291, 13);
            this.prmLabel2.TabIndex = 10;
            this.prmLabel2.Text = "Any selected item(s) below will be sent after saving this note.";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel2.ToolTipText = "";
            // 
            // prmLabel1
            // 
            this.prmLabel1.AllowModifiedEvent = false;
            this.prmLabel1.AllowStyleOverride = false;
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.AutoUseParentDataObject = true;
            this.prmLabel1.ColumnName = null;
            this.prmLabel1.ControlContextKey = null;
            this.prmLabel1.Location = new System.Drawing.Point(24, 20);
            this.prmLabel1.Modified = false;
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.SaveWhenModified = false;
            this.prmLabel1.Size = new System.Drawing.Size(274, 13);
            this.prmLabel1.TabIndex = 9;
            this.prmLabel1.Text = "New prescriptions or orders were created in this note.";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel1.ToolTipText = "";
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.AllowModifiedEvent = true;
            this.prmGroupBox1.AutoUseParentDataObject = true;
            this.prmGroupBox1.ColumnName = null;
            this.prmGroupBox1.ControlContextKey = null;
            this.prmGroupBox1.Controls.Add(this.prmCheckBoxPrescriptionsReadyToBeSent);
            this.prmGroupBox1.Controls.Add(this.prmCheckBoxLabOrdersReadyToBeSent);
            this.prmGroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmGroupBox1.Location = new System.Drawing.Point(27, 69);
            this.prmGroupBox1.Modified = false;
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.SaveWhenModified = false;
            this.prmGroupBox1.Size = new System.Drawing.Size(352, 85);
            this.prmGroupBox1.TabIndex = 11;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Items Ready To Be Sent";
            this.prmGroupBox1.ToolTipText = "";
            // 
            // prmCheckBoxPrescriptionsReadyToBeSent
            // 
            this.prmCheckBoxPrescriptionsReadyToBeSent.AllowModifiedEvent = true;
            this.prmCheckBoxPrescriptionsReadyToBeSent.AutoSize = true;
            this.prmCheckBoxPrescriptionsReadyToBeSent.ColumnName = null;
            this.prmCheckBoxPrescriptionsReadyToBeSent.ControlContextKey = null;
            this.prmCheckBoxPrescriptionsReadyToBeSent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmCheckBoxPrescriptionsReadyToBeSent.Location = new System.Drawing.Point(16, 28);
            this.prmCheckBoxPrescriptionsReadyToBeSent.Modified = false;
            this.prmCheckBoxPrescriptionsReadyToBeSent.Name = "prmCheckBoxPrescriptionsReadyToBeSent";
            this.prmCheckBoxPrescriptionsReadyToBeSent.Required = false;
            this.prmCheckBoxPrescriptionsReadyToBeSent.SaveWhenModified = false;
            this.prmCheckBoxPrescriptionsReadyToBeSent.Size = new System.Drawing.Size(266, 18);
            this.prmCheckBoxPrescriptionsReadyToBeSent.TabIndex = 5;
            this.prmCheckBoxPrescriptionsReadyToBeSent.Text = "Send out prescription order(s) created in this note.";
            this.prmCheckBoxPrescriptionsReadyToBeSent.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxLabOrdersReadyToBeSent
            // 
            this.prmCheckBoxLabOrdersReadyToBeSent.AllowModifiedEvent = true;
            this.prmCheckBoxLabOrdersReadyToBeSent.AutoSize = true;
            this.prmCheckBoxLabOrdersReadyToBeSent.ColumnName = null;
            this.prmCheckBoxLabOrdersReadyToBeSent.ControlContextKey = null;
            this.prmCheckBoxLabOrdersReadyToBeSent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmCheckBoxLabOrdersReadyToBeSent.Location = new System.Drawing.Point(16, 52);
            this.prmCheckBoxLabOrdersReadyToBeSent.Modified = false;
            this.prmCheckBoxLabOrdersReadyToBeSent.Name = "prmCheckBoxLabOrdersReadyToBeSent";
            this.prmCheckBoxLabOrdersReadyToBeSent.Required = false;
            this.prmCheckBoxLabOrdersReadyToBeSent.SaveWhenModified = false;
            this.prmCheckBoxLabOrdersReadyToBeSent.Size = new System.Drawing.Size(226, 18);
            this.prmCheckBoxLabOrdersReadyToBeSent.TabIndex = 6;
            this.prmCheckBoxLabOrdersReadyToBeSent.Text = "Send out lab order(s) created in this note.";
            this.prmCheckBoxLabOrdersReadyToBeSent.UseVisualStyleBackColor = true;
            // 
            // prmButtonOK
            // 
            this.prmButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmButtonOK.Location = new System.Drawing.Point(304, 173);
            this.prmButtonOK.Name = "prmButtonOK";
            this.prmButtonOK.Size = new System.Drawing.Size(75, 22);
            this.prmButtonOK.TabIndex = 12;
            this.prmButtonOK.Text = "&OK";
            this.prmButtonOK.ToolTipText = "";
            this.prmButtonOK.UseVisualStyleBackColor = true;
            this.prmButtonOK.Click += new System.EventHandler(this.prmButtonOK_Click);
            // 
            // FormRegulateReadyToSend
            // 
            this.ClientSize = new System.Drawing.Size(393, 245);
            this.Name = "FormRegulateReadyToSend";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PrmLabel prmLabel2;
        private PrmLabel prmLabel1;
        private PrmGroupBox prmGroupBox1;
        private PrmCheckBox prmCheckBoxPrescriptionsReadyToBeSent;
        private PrmCheckBox prmCheckBoxLabOrdersReadyToBeSent;
        private PrmButton prmButtonOK;
    }
}
