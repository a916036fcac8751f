/*
 * Hosts a superbill edit panel: a status control sits across the top, and a code control below it
 * is anchored on all sides so it takes the remaining height. InitDOControl reads the superbill
 * from the data object and gives its service start date to the parent form before base
 * initialization runs. SaveData saves the parent FormSuperbill's information control first and the
 * base data second, stopping at the first one that fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlSuperbill.
	/// </summary>
	public class ControlSuperbill : PrmDOUserControl 
	{
		public ControlSuperbillCode controlSuperbillCode;
		internal ControlSuperbillStatus controlSuperbillStatus;
		
		private System.ComponentModel.IContainer components;
		
		private Superbill superbill;
		
		public ControlSuperbill()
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


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.controlSuperbillStatus = new ControlSuperbillStatus();
			this.controlSuperbillCode = new ControlSuperbillCode();
			this.SuspendLayout();
			// 
			// controlSuperbillStatus
			// 
			this.controlSuperbillStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.controlSuperbillStatus.BackColor = System.Drawing.Color.White;
			this.controlSuperbillStatus.Location = new System.Drawing.Point(0, 0);
			this.controlSuperbillStatus.Name = "controlSuperbillStatus";
			this.controlSuperbillStatus.Size = new System.Drawing.Size(912, 105);
			this.controlSuperbillStatus.TabIndex = 0;
			// 
			// controlSuperbillCode
			// 
			this.controlSuperbillCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.controlSuperbillCode.BackColor = System.Drawing.Color.White;
			this.controlSuperbillCode.Location = new System.Drawing.Point(1, 107);
			this.controlSuperbillCode.Name = "controlSuperbillCode";
			this.controlSuperbillCode.ShowVoided = false;
			this.controlSuperbillCode.Size = new System.Drawing.Size(912, 388);
			this.controlSuperbillCode.TabIndex = 4;
			// 
			// ControlSuperbill
			// 
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(800, 300);
			this.Controls.Add(this.controlSuperbillCode);
			this.Controls.Add(this.controlSuperbillStatus);
			this.Name = "ControlSuperbill";
			this.Size = new System.Drawing.Size(912, 498);
			this.ResumeLayout(false);

		}
		#endregion
        
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			superbill = (Superbill)dataObjectParm.GO;
			if (ParentDOForm != null)
			{
				// The parent form is told the service start date so its global-period popup is
				// based on it; this is skipped when the control has no parent DO form.
				ParentDOForm.GlobalPeriodPopupOnDate = (DateTime)superbill.ServiceDateStart;
			}
			base.InitDOControl(dataObjectParm);
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// ParentForm must be a FormSuperbill. If the information control fails to save, the
			// base save never runs.
			if (!((FormSuperbill)ParentForm).ControlSuperbillInformation.SaveData(bBypassRequiredCheck)) 
				return false;

			if (!base.SaveData(bBypassRequiredCheck)) return false;
			
			return true;
		}
	}
}
