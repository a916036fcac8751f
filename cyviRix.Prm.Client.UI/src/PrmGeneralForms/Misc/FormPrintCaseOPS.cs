/*
 * Asks, before a case summary is printed, whether any medications are ready to be prescribed. OK
 * and Cancel carry their DialogResult values from the designer and close the form. The caller then
 * reads IsReadyToPrescribe.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    public class FormPrintCaseOPS : BaseControls.PrmForm
    {
        //Required designer variable
        private System.ComponentModel.IContainer components;

        //Default Constructor
        public FormPrintCaseOPS()
        {
            InitializeComponent();
        }

        // @parm is Ready to Prescribe Check
        public bool IsReadyToPrescribe
        {
            // Reads the checkbox directly, so it returns whatever was left checked whether OK or
            // Cancel closed the form. The caller must check the DialogResult to tell the two
            // apart.
            get { return this.prmCheckBoxReadyToPrescribe.Checked; }
        }

        private void prmButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void prmButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmCheckBoxReadyToPrescribe = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmButtonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabel1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmCheckBoxReadyToPrescribe);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmButtonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmButtonOK);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(600, 96);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(600, 143);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmCheckBoxReadyToPrescribe
            // 
            this.prmCheckBoxReadyToPrescribe.AllowModifiedEvent = true;
            this.prmCheckBoxReadyToPrescribe.AutoSize = true;
            this.prmCheckBoxReadyToPrescribe.ColumnName = null;
            this.prmCheckBoxReadyToPrescribe.ControlContextKey = null;
            this.prmCheckBoxReadyToPrescribe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmCheckBoxReadyToPrescribe.Location = new System.Drawing.Point(15, 69);
            this.prmCheckBoxReadyToPrescribe.Modified = false;
            this.prmCheckBoxReadyToPrescribe.Name = "prmCheckBoxReadyToPrescribe";
            this.prmCheckBoxReadyToPrescribe.Required = false;
            this.prmCheckBoxReadyToPrescribe.SaveWhenModified = false;
            this.prmCheckBoxReadyToPrescribe.Size = new System.Drawing.Size(121, 18);
            this.prmCheckBoxReadyToPrescribe.TabIndex = 0;
            this.prmCheckBoxReadyToPrescribe.Text = "Ready to prescribe";
            this.prmCheckBoxReadyToPrescribe.UseVisualStyleBackColor = true;
            // 
            // prmButtonOK
            // 
            this.prmButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.prmButtonOK.Location = new System.Drawing.Point(454, 69);
            this.prmButtonOK.Name = "prmButtonOK";
            this.prmButtonOK.Size = new System.Drawing.Size(64, 24);
            this.prmButtonOK.TabIndex = 1;
            this.prmButtonOK.Text = "OK";
            this.prmButtonOK.ToolTipText = "";
            this.prmButtonOK.UseVisualStyleBackColor = true;
            this.prmButtonOK.Click += new System.EventHandler(this.prmButtonOK_Click);
            // 
            // prmButtonCancel
            // 
            this.prmButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.prmButtonCancel.Location = new System.Drawing.Point(524, 69);
            this.prmButtonCancel.Name = "prmButtonCancel";
            this.prmButtonCancel.Size = new System.Drawing.Size(64, 24);
            this.prmButtonCancel.TabIndex = 2;
            this.prmButtonCancel.Text = "Cancel";
            this.prmButtonCancel.ToolTipText = "";
            this.prmButtonCancel.UseVisualStyleBackColor = true;
            this.prmButtonCancel.Click += new System.EventHandler(this.prmButtonCancel_Click);
            // 
            // prmLabel1
            // 
            this.prmLabel1.AllowModifiedEvent = false;
            this.prmLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabel1.AutoUseParentDataObject = true;
            this.prmLabel1.ColumnName = null;
            this.prmLabel1.ControlContextKey = null;
            this.prmLabel1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.prmLabel1.Location = new System.Drawing.Point(12, 9);
            this.prmLabel1.Modified = false;
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.SaveWhenModified = false;
            this.prmLabel1.Size = new System.Drawing.Size(576, 57);
            this.prmLabel1.TabIndex = 3;
            this.prmLabel1.Text = "Click OK to automatically save the note prior to printing.  If any medications ar" +
    "e ready to be prescribed, set the checkbox below.";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel1.ToolTipText = "";
            // 
            // FormPrintCaseOPS
            // 
            this.CancelButton = this.prmButtonCancel;
            this.ClientSize = new System.Drawing.Size(600, 143);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPrintCaseOPS";
            this.Text = "Print Case Summary";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControls.PrmCheckBox prmCheckBoxReadyToPrescribe;
        private BaseControls.PrmButton prmButtonOK;
        private BaseControls.PrmButton prmButtonCancel;
        private BaseControls.PrmLabel prmLabel1;
    }
}
