/*
 * An edit control that keeps the generic list editor's name, ID, notes and checkbox fields and
 * adds a required text box bound to the AQN column. To make room, it moves the notes and checkbox
 * rows further down.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Framework;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
	public class ControlBillTimeRule : ControlGenericList
	{
		#region Designer Methods

		private IContainer components;
        private PrmTextBox textAQN;
        private PrmLabel labelAQN;

		public ControlBillTimeRule()
		{
			InitializeComponent();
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
			base.Dispose(disposing);
		}

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap all the inherited and new control
        /// changes, so layout runs at the end through PerformLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.textAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Size = new System.Drawing.Size(465, 21);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 210);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(54, 92);
            this._textBoxNotes.Size = new System.Drawing.Size(465, 108);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 90);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 210);
            // 
            // textAQN
            // 
            this.textAQN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAQN.ColumnName = "AQN";
            this.textAQN.ControlContextKey = "AQN";
            this.textAQN.Location = new System.Drawing.Point(56, 58);
            this.textAQN.Margin = new System.Windows.Forms.Padding(2);
            this.textAQN.Name = "textAQN";
            this.textAQN.Required = true;
            this.textAQN.Size = new System.Drawing.Size(463, 21);
            this.textAQN.TabIndex = 16;
            // 
            // labelAQN
            // 
            this.labelAQN.AutoSize = true;
            this.labelAQN.Location = new System.Drawing.Point(4, 62);
            this.labelAQN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAQN.Name = "labelAQN";
            this.labelAQN.Size = new System.Drawing.Size(30, 13);
            this.labelAQN.TabIndex = 17;
            this.labelAQN.Text = "AQN";
            this.labelAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlBillTimeRule
            // 
            this.Controls.Add(this.textAQN);
            this.Controls.Add(this.labelAQN);
            this.Name = "ControlBillTimeRule";
            this.Size = new System.Drawing.Size(523, 232);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelAQN, 0);
            this.Controls.SetChildIndex(this.textAQN, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
    }
}
