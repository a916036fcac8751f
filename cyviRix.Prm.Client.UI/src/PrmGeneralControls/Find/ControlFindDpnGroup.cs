using System;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using System.Collections;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Generic find panel for plan groups with no fields of its own.
	/// </summary>
	public class ControlFindDpnGroup : ControlFindGeneric
	{
		#region Fields
		private System.ComponentModel.IContainer components;
		#endregion

		#region Methods
		public ControlFindDpnGroup()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ControlFindDpnGroup(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void LoadData()
		{
			base.LoadData ();
		}

		public override void OnClear()
		{
			base.OnClear ();
		}

		/// <summary>
		/// Adds an IsPlan condition only when the context holds an "IsPlan" entry. Without it,
		/// plans and non-plans are both returned. The cast throws if the entry is not a Boolean.
		/// </summary>
		public static void AppendFindQualifierContext(Boolean fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			if (controlContext.Contains("IsPlan"))
				qualifier.AppendCondition("IsPlan", (Boolean)controlContext["IsPlan"]);			
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// ControlFindDpnGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "ControlFindDpnGroup";
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
