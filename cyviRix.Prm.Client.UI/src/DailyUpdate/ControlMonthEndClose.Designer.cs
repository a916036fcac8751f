using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo;
using Neo.Core;
using Neo.Framework;
using FarPoint.Win.Spread;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.DailyUpdate
{
	public partial class ControlMonthEndClose : PrmDOUserControl
	{
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCurrentMonthEnd;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCurrentMonthEndValue;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFiscalYearEnd;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFiscalYearEndValue;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonClose;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelLastMonth;
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._labelCurrentMonthEnd = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelCurrentMonthEndValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelFiscalYearEnd = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelFiscalYearEndValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._buttonClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._labelLastMonth = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.SuspendLayout();
			// 
			// _labelCurrentMonthEnd
			// 
			this._labelCurrentMonthEnd.Location = new System.Drawing.Point(4, 4);
			this._labelCurrentMonthEnd.Name = "_labelCurrentMonthEnd";
			this._labelCurrentMonthEnd.Size = new System.Drawing.Size(108, 20);
			this._labelCurrentMonthEnd.TabIndex = 0;
			this._labelCurrentMonthEnd.Text = "Current Period End:";
			this._labelCurrentMonthEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelCurrentMonthEndValue
			// 
			this._labelCurrentMonthEndValue.Location = new System.Drawing.Point(120, 4);
			this._labelCurrentMonthEndValue.Name = "_labelCurrentMonthEndValue";
			this._labelCurrentMonthEndValue.Size = new System.Drawing.Size(108, 20);
			this._labelCurrentMonthEndValue.TabIndex = 1;
			this._labelCurrentMonthEndValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelFiscalYearEnd
			// 
			this._labelFiscalYearEnd.Location = new System.Drawing.Point(4, 32);
			this._labelFiscalYearEnd.Name = "_labelFiscalYearEnd";
			this._labelFiscalYearEnd.Size = new System.Drawing.Size(108, 20);
			this._labelFiscalYearEnd.TabIndex = 2;
			this._labelFiscalYearEnd.Text = "Fiscal Year End:";
			this._labelFiscalYearEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelFiscalYearEndValue
			// 
			this._labelFiscalYearEndValue.Location = new System.Drawing.Point(120, 32);
			this._labelFiscalYearEndValue.Name = "_labelFiscalYearEndValue";
			this._labelFiscalYearEndValue.Size = new System.Drawing.Size(108, 20);
			this._labelFiscalYearEndValue.TabIndex = 3;
			this._labelFiscalYearEndValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _buttonClose
			// 
			this._buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._buttonClose.Location = new System.Drawing.Point(256, 4);
			this._buttonClose.Name = "_buttonClose";
			this._buttonClose.Size = new System.Drawing.Size(120, 22);
			this._buttonClose.TabIndex = 4;
			this._buttonClose.Text = "Close Current Period";
			this._buttonClose.ToolTipText = "";
			this._buttonClose.Click += new System.EventHandler(this._buttonClose_Click);
			// 
			// _labelLastMonth
			// 
			this._labelLastMonth.Location = new System.Drawing.Point(4, 60);
			this._labelLastMonth.Name = "_labelLastMonth";
			this._labelLastMonth.Size = new System.Drawing.Size(300, 20);
			this._labelLastMonth.TabIndex = 5;
			this._labelLastMonth.Text = "The next month end close will also be the year end close.";
			this._labelLastMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelLastMonth.Visible = false;
			// 
			// ControlMonthEndClose
			// 
			this.Controls.Add(this._labelLastMonth);
			this.Controls.Add(this._buttonClose);
			this.Controls.Add(this._labelFiscalYearEndValue);
			this.Controls.Add(this._labelFiscalYearEnd);
			this.Controls.Add(this._labelCurrentMonthEndValue);
			this.Controls.Add(this._labelCurrentMonthEnd);
			this.Name = "ControlMonthEndClose";
			this.Size = new System.Drawing.Size(380, 84);
			this.ResumeLayout(false);

		}
	}
}
