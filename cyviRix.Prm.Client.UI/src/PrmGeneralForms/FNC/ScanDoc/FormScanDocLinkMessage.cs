/*
 * Shows a link-option warning, whose text comes from the form's resources, with OK, Cancel and a
 * check box that turns the warning off. Each button sets the matching DialogResult before closing,
 * so the caller reads the choice after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ScanDoc
{
    /// <summary>
    /// Summary description for FormScanDocLinkMessage.
    /// </summary>
    public class FormScanDocLinkMessage : cyviRix.Prm.Client.UI.BaseControls.PrmForm
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCBNoMsg;
        private System.Windows.Forms.Label label0;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonOK;

        #region Windows Form Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScanDocLinkMessage));
            this.label0 = new System.Windows.Forms.Label();
            this.prmCBNoMsg = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOK);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmCBNoMsg);
            this.toolStripContainer.ContentPanel.Controls.Add(this.label0);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(409, 127);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(409, 174);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // label0
            // 
            this.label0.Location = new System.Drawing.Point(32, 13);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(358, 69);
            this.label0.TabIndex = 0;
            this.label0.Text = resources.GetString("label0.Text");
            this.label0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCBNoMsg
            // 
            this.prmCBNoMsg.AllowModifiedEvent = true;
            this.prmCBNoMsg.AutoSize = true;
            this.prmCBNoMsg.ColumnName = null;
            this.prmCBNoMsg.ControlContextKey = null;
            this.prmCBNoMsg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmCBNoMsg.Location = new System.Drawing.Point(32, 85);
            this.prmCBNoMsg.Modified = false;
            this.prmCBNoMsg.Name = "prmCBNoMsg";
            this.prmCBNoMsg.Required = false;
            this.prmCBNoMsg.SaveWhenModified = false;
            this.prmCBNoMsg.Size = new System.Drawing.Size(188, 18);
            this.prmCBNoMsg.TabIndex = 1;
            this.prmCBNoMsg.Text = "Do not show this message again.";
            this.prmCBNoMsg.UseVisualStyleBackColor = true;
            this.prmCBNoMsg.CheckedChanged += new System.EventHandler(this.prmCBNoMsg_CheckedChanged);
            // 
            // _buttonOK
            // 
            this._buttonOK.Location = new System.Drawing.Point(108, 114);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(75, 22);
            this._buttonOK.TabIndex = 2;
            this._buttonOK.Text = "OK";
            this._buttonOK.ToolTipText = "";
            this._buttonOK.UseVisualStyleBackColor = true;
            this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Location = new System.Drawing.Point(226, 114);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(75, 22);
            this._buttonCancel.TabIndex = 3;
            this._buttonCancel.Text = "Cancel";
            this._buttonCancel.ToolTipText = "";
            this._buttonCancel.UseVisualStyleBackColor = true;
            this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
            // 
            // FormScanDocLinkMessage
            // 
            this.ClientSize = new System.Drawing.Size(409, 174);
            this.Name = "FormScanDocLinkMessage";
            this.Text = "Link Option Warning";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        public FormScanDocLinkMessage()
        {
            InitializeComponent();

        }

        private void _buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void _buttonOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void prmCBNoMsg_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only a change to checked is saved, writing "True" under
            // ScanDoc/TurnOffDocLinkWarningMsg for the current user. Unchecking again writes
            // nothing, so this form never resets the setting.
            if (prmCBNoMsg.Checked)
            {
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("ScanDoc", "TurnOffDocLinkWarningMsg", prmCBNoMsg.Checked.ToString(), false);
            }
             
        }

    }
}
