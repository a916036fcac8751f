using System;
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Invisible 1x1 panel with no name or external-ID field. It only narrows phone searches to one
	/// person.
	/// </summary>
	public class ControlFindPersonPhone : cyviRix.Prm.Client.UI.BaseControls.ControlFindBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ControlFindPersonPhone(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// required for Windows Form Designer support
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
				}	// if
			}	// if
			base.Dispose( disposing );
		}	// Dispose()

		public static void AppendFindQualifierContext( 
			bool fromControlFindBase,
			ControlContext controlContext,
			DynamicQualifier qualifier,
			ArrayList udfParameters)
		{
			// The null check must come first, because unboxing null to Guid throws. A missing or
			// empty PersonUid adds no condition, leaving the search unrestricted.
			if (controlContext["PersonUid"] != null && ((Guid)controlContext["PersonUid"]) != Guid.Empty) 
			{
				qualifier.AppendCondition("PersonUid", controlContext["PersonUid"]);
			}
		}

		protected override System.Windows.Forms.Control NameControl
		{
			get
			{
				return null;
			}
		}

		protected override System.Windows.Forms.Control ExternalIDControl
		{
			get 
			{
				return null;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ControlFindPersonPhone
			// 
			this.Name = "ControlFindPersonPhone";
			this.Size = new System.Drawing.Size(1, 1);

		}
		#endregion
	}
}
