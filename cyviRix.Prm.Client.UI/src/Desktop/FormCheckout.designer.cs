using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using System.Drawing;
using Neo.Framework;
using Neo;
using cyviRix.Prm.Client.Data;
using System.Security;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.Desktop
{
	partial class FormCheckout	: cyviRix.Prm.Client.UI.BaseControls.PrmDOForm
	{
        private PrmButton _buttonCancel;
        private PrmWebBrowser _webBrowser;
		private System.ComponentModel.IContainer components = null;
		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._webBrowser = new PrmWebBrowser();
            this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonCheckout = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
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
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCheckout);
            this.toolStripContainer.ContentPanel.Controls.Add(this._webBrowser);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(594, 419);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(594, 468);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _webBrowser
            // 
            this._webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this._webBrowser.Location = new System.Drawing.Point(3, 3);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.Size = new System.Drawing.Size(591, 385);
            this._webBrowser.TabIndex = 0;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(527, 394);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 3;
            this._buttonCancel.Text = "&Cancel";
            this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
            // 
            // _buttonCheckout
            // 
            this._buttonCheckout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCheckout.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonCheckout.Location = new System.Drawing.Point(457, 394);
            this._buttonCheckout.Name = "_buttonCheckout";
            this._buttonCheckout.Size = new System.Drawing.Size(64, 22);
            this._buttonCheckout.TabIndex = 2;
            this._buttonCheckout.Text = "&OK";
            this._buttonCheckout.Click += new System.EventHandler(this._buttonCheckout_Click);
            // 
            // FormCheckout
            // 
            this.AcceptButton = this._buttonCheckout;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(594, 468);
            this.MaximizeBox = true;
            this.MinimizeBox = false;
            this.Name = "FormCheckout";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
