/*
 * Find control for PE templates built on the generic knowledge-base find control, with no OnLoad
 * of its own. Its static AppendFindQualifierContext first applies the shared knowledge-base
 * context conditions, then adds a user-defined filter.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using System.Collections;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindPETemplate.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindPETemplate : ControlFindGenericKdb
	{
#region Designer Components
		private System.ComponentModel.Container components = null;
#endregion

#region Constructors
		protected ControlFindPETemplate()
		{
			InitializeComponent();
		}

		public ControlFindPETemplate(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}
#endregion

#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			base.Dispose( disposing );
		}
#endregion

#region Web Form Designer generated code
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
			// labelExternalId
			// 
			this.labelExternalId.Name = "labelExternalId";
			// 
			// textExternalId
			// 
			this.textExternalId.Name = "textExternalId";
			// 
			// labelName
			// 
			this.labelName.Name = "labelName";
			// 
			// textFilename
			// 
			this.textName.Name = "textFilename";
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(168, 80);
			this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
			this.checkOnlyUserDefined.Size = new System.Drawing.Size(176, 20);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Name = "checkUserDefined";
			// 
			// ControlFindPETemplate
			// 
			this.Name = "ControlFindPETemplate";
			this.Size = new System.Drawing.Size(368, 112);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

#region Static Methods
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// The shared knowledge-base conditions are appended first, whatever the flag's value.
			ControlFindKdbBase.AppendFindQualifierContext(fromControlFindBase, controlContext, qualifier, udfParameters);
			
			if (fromControlFindBase == false)
			{
				if (controlContext["UserDefined"] != null)
				{
			 		// A context entry of another type is ignored; a ControlContextValue must hold
			 		// a bool, because the cast throws otherwise.
			 		if (controlContext["UserDefined"] is cyviRix.Prm.Client.UtilityLibrary.ControlContextValue)
			 		{
			 			// Only false adds a condition, restricting results to UserDefined = 0;
			 			// true adds none, so the user-defined column is left unfiltered.
			 			if (((bool) ((cyviRix.Prm.Client.UtilityLibrary.ControlContextValue)controlContext["UserDefined"]).Value) == false)
			 			{
							qualifier.AppendCondition("UserDefined", 0);
			 			}
			 		}
				}
			}
		}
#endregion
	}
}
