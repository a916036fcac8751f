/*
 * A find panel for history groups that moves the clinic-center, provider and checkbox controls it
 * inherits. The static AppendFindQualifierContext limits results by CanAcceptCPT when the control
 * context carries CanAcceptCPTOnly.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
	[DesignTimeVisible(false)]
	public class ControlFindKdbHistoryGroup : ControlFindGenericKdbHide {

		/// <summary>
		/// Dispose frees this only when it is not null, and InitializeComponent here never assigns
		/// it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ControlFindKdbHistoryGroup(FindDBAccess findDBAccess) : base(findDBAccess) {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelProvider
            // 
            this.labelProvider.Location = new System.Drawing.Point(8, 96);
            this.labelProvider.Name = "labelProvider";
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.Location = new System.Drawing.Point(80, 64);
            this.findClinicCenter.Name = "findClinicCenter";
            // 
            // labelClinicCenter
            // 
            this.labelClinicCenter.Location = new System.Drawing.Point(8, 64);
            this.labelClinicCenter.Name = "labelClinicCenter";
            // 
            // findProvider
            // 
            this.findProvider.Location = new System.Drawing.Point(80, 96);
            this.findProvider.Name = "findProvider";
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
            // textName
            // 
            this.textName.Name = "textFilename";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 128);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(192, 128);
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Name = "checkUserDefined";
            // 
            // ControlFindKdbHistoryGroup
            // 
            this.Name = "ControlFindKdbHistoryGroup";
            this.Size = new System.Drawing.Size(384, 152);
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters) {
			// If the key is absent, no condition is added.
			if (controlContext["CanAcceptCPTOnly"] != null) {
				// The context value may be a raw bool or a ControlContextValue wrapping one.
				// Either form ends up as the same CanAcceptCPT condition, and a value of any other
				// type adds nothing.
				if (controlContext["CanAcceptCPTOnly"] is bool) {
					qualifier.AppendCondition("CanAcceptCPT", (bool)controlContext["CanAcceptCPTOnly"]);
				}
				else if (controlContext["CanAcceptCPTOnly"] is ControlContextValue) {
					// The wrapped Value is cast to bool, so a wrapper holding a non-bool value
					// throws here.
					qualifier.AppendCondition("CanAcceptCPT", (bool)((ControlContextValue)controlContext["CanAcceptCPTOnly"]).Value);
				}
			}
		}
	}
}
