/*
 * Shows a superbill lookup box next to a balance readout, all inside one group box. UpdateUI adds
 * up the procedure charges of the superbill it is given and shows the total in the balance label,
 * but only while the lookup has a selection. The modified handler blanks both value labels once
 * the selection is cleared. The liability caption starts hidden, and its value label is only ever
 * set to an empty string here.
 */
using System;
using System.Windows.Forms;

using Neo.Core;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
	public class PaymentEntryContextSuperbill : PrmDOUserControl
	{
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox grpSuperbill;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblBalance;
        public FindTextControl findSuperbill;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblViewBalance;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblLiability;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblViewLiability;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PaymentEntryContextSuperbill()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpSuperbill = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.lblViewLiability = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.lblLiability = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.lblViewBalance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.lblBalance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findSuperbill = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.grpSuperbill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findSuperbill)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSuperbill
			// 
			this.grpSuperbill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.grpSuperbill.Controls.Add(this.lblViewLiability);
			this.grpSuperbill.Controls.Add(this.lblLiability);
			this.grpSuperbill.Controls.Add(this.lblViewBalance);
			this.grpSuperbill.Controls.Add(this.lblBalance);
			this.grpSuperbill.Controls.Add(this.findSuperbill);
			this.grpSuperbill.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpSuperbill.Location = new System.Drawing.Point(8, 0);
			this.grpSuperbill.Name = "grpSuperbill";
			this.grpSuperbill.Size = new System.Drawing.Size(768, 48);
			this.grpSuperbill.TabIndex = 0;
			this.grpSuperbill.TabStop = false;
			this.grpSuperbill.Text = "Superbill";
			this.grpSuperbill.ToolTipText = "";
			// 
			// lblViewLiability
			// 
			this.lblViewLiability.Location = new System.Drawing.Point(646, 16);
			this.lblViewLiability.Name = "lblViewLiability";
			this.lblViewLiability.Size = new System.Drawing.Size(114, 20);
			this.lblViewLiability.TabIndex = 4;
			this.lblViewLiability.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLiability
			// 
			this.lblLiability.Location = new System.Drawing.Point(536, 16);
			this.lblLiability.Name = "lblLiability";
			this.lblLiability.Size = new System.Drawing.Size(100, 20);
			this.lblLiability.TabIndex = 3;
			this.lblLiability.Text = "Liability";
			this.lblLiability.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLiability.Visible = false;
			// 
			// lblViewBalance
			// 
			this.lblViewBalance.Location = new System.Drawing.Point(424, 16);
			this.lblViewBalance.Name = "lblViewBalance";
			this.lblViewBalance.Size = new System.Drawing.Size(100, 20);
			this.lblViewBalance.TabIndex = 2;
			this.lblViewBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBalance
			// 
			this.lblBalance.Location = new System.Drawing.Point(312, 16);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(100, 20);
			this.lblBalance.TabIndex = 1;
			this.lblBalance.Text = "Balance";
			this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findSuperbill
			// 
			this.findSuperbill.AllowModifiedEvent = true;
			this.findSuperbill.AlwaysUseDropDown = false;
			this.findSuperbill.AutoUseParentDataObject = true;
			this.findSuperbill.BackColor = System.Drawing.SystemColors.Control;
			this.findSuperbill.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findSuperbill.ColumnName = null;
			this.findSuperbill.ControlContextKey = null;
			this.findSuperbill.FindTableName = "LimitedViewSuperbill";
			this.findSuperbill.IgnoreHandles = null;
			this.findSuperbill.Label = null;
			this.findSuperbill.Location = new System.Drawing.Point(8, 16);
			this.findSuperbill.Modified = false;
			this.findSuperbill.MultiSelect = false;
			this.findSuperbill.Name = "findSuperbill";
			this.findSuperbill.NameColumnName = null;
			this.findSuperbill.ReadOnly = false;
			this.findSuperbill.RelationStoredProcedure = null;
			this.findSuperbill.RelationTable = null;
			this.findSuperbill.Required = false;
			this.findSuperbill.SaveWhenModified = false;
			this.findSuperbill.Size = new System.Drawing.Size(296, 20);
			this.findSuperbill.TabIndex = 0;
			this.findSuperbill.ToolTipText = "";
			this.findSuperbill.ModifiedChanged += new System.EventHandler(this.findSuperbill_ModifiedChanged);
			// 
			// PaymentEntryContextSuperbill
			// 
			this.Controls.Add(this.grpSuperbill);
			this.Name = "PaymentEntryContextSuperbill";
			this.Size = new System.Drawing.Size(780, 56);
			this.grpSuperbill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findSuperbill)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The superbill argument is read only when the lookup holds a selection; with no selection
		/// the labels are left as they are.
		/// </summary>
		public void UpdateUI( cyviRix.Prm.BusinessObject.Superbill superbill )
		{
			if( this.findSuperbill.SelectedItems != null && 
				this.findSuperbill.SelectedItems.Count > 0 )
			{
				decimal balance = 0M;
				foreach(SuperbillProcedure sbp in superbill.SuperbillProcedureSuperbill)
				{
					// A procedure whose charge is DB null counts as zero, so charges of 50.00,
					// null and 25.00 give 75.00.
					balance += ( sbp.IsDBNullValue( "ProcedureCharge") ? 0.0m : sbp.ProcedureCharge );
				}
                // The "c" format uses the current culture's currency symbol and decimals.
                this.lblViewBalance.Text = balance.ToString("c");
				this.lblViewLiability.Text = "";
			}
		}

		private void findSuperbill_ModifiedChanged(object sender, EventArgs e)
		{
			// Only clearing is handled here; a new selection keeps the old labels until UpdateUI
			// is called.
			if( findSuperbill.SelectedItems == null || findSuperbill.SelectedItems.Count < 1 )
			{
				lblViewBalance.Text = "";
				this.lblViewLiability.Text = "";
			}
		}
	}
}
