/*
 * Provides a find control with no input fields. Name and external id text are held in plain
 * fields, no control backs them, and it reports that search and clear buttons are not shown. The
 * rows a search returns are limited only by the static AppendFindQualifierContext. That method
 * limits results to active rows whose FDB_MEDID matches the value in the control context, or 0
 * when the context has none.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
	/// <summary>
	/// Summary description for ControlDrugAssociatedCPTCode.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlDrugAssociatedCPTCode : ControlFindBase
	{
		/// <summary>
		/// These are backing stores for NameText and ExternalIdText, because no text boxes exist on
		/// this control; values are only held and returned.
		/// </summary>
		private string _nameText;
		private string _externalIdText;

		private System.ComponentModel.IContainer components;

		public ControlDrugAssociatedCPTCode()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public ControlDrugAssociatedCPTCode(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public override bool ShowSearchClearButtons
		{
			get
			{
				return false;
			}
		}
		public override string ExternalIdText
		{
			get
			{
				return _externalIdText;
			}
			set
			{
				_externalIdText = value;
			}
		}

		public override string NameText
		{
			get
			{
				return _nameText;
			}
			set
			{
				_nameText = value;
			}
		}

		/// <summary>
		/// Both controls report null because this control has no visible name or external id input.
		/// </summary>
		protected override Control NameControl
		{
			get
			{
				return null;
			}
		}
		protected override Control ExternalIDControl
		{
			get
			{
				return null;
			}
		}

		#region Static Interfaces

		/// <summary>
		/// Acts only when fromControlFindBase is false. A present FDB_MEDID entry must be a boxed
		/// int, or the cast throws. For example, a context value of 1234 adds Inactive = 0 and
		/// FDB_MEDID = 1234.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			if (!fromControlFindBase)
			{
				// The default 0 is used when the key is missing or holds zero, so the FDB_MEDID
				// condition is still appended and matches only rows whose FDB_MEDID is 0.
				int medid = 0;
				if (controlContext.Contains("FDB_MEDID") && (int) controlContext["FDB_MEDID"]!=0)
				{
					medid=(int) controlContext["FDB_MEDID"];
				}
				qualifier.AppendCondition("Inactive", 0);
				qualifier.AppendCondition("FDB_MEDID", medid);
			}
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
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
			this.SuspendLayout();
			// 
			// ControlDrugAssociatedCPTCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ControlDrugAssociatedCPTCode";
			this.Size = new System.Drawing.Size(352, 16);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
