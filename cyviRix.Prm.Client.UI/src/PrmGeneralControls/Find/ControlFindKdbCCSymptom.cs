/*
 * A find panel for CC symptoms that turns its inherited picker into a "CC System" lookup when it
 * loads, and hides hidden rows unless the include-hidden box is checked. The static
 * AppendFindQualifierContext builds a similar filter from a control context instead of from the
 * panel's own controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {

	[DesignTimeVisible(false)]
	public class ControlFindKdbCCSymptom : ControlFindGenericKdbHideSelect {

		private System.ComponentModel.Container components = null;  // Required by the Windows Form Designer

		public ControlFindKdbCCSymptom() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		public ControlFindKdbCCSymptom(FindDBAccess findDBAccess) : base(findDBAccess) {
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
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelfind
            // 
            this.labelfind.Name = "labelfind";
            // 
            // find
            // 
            this.find.Name = "find";
            // 
            // labelProvider
            // 
            this.labelProvider.Name = "labelProvider";
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.Name = "findClinicCenter";
            // 
            // labelClinicCenter
            // 
            this.labelClinicCenter.Name = "labelClinicCenter";
            // 
            // findProvider
            // 
            this.findProvider.Name = "findProvider";
            // 
            // labelExternalId
            // 
            this.labelExternalId.Name = "labelExternalId";
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(74, 4);
            this.textExternalId.Name = "textExternalId";
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(74, 32);
            this.textName.Name = "textFilename";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 160);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(185, 160);
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // ControlFindKdbCCSymptom
            // 
            this.Name = "ControlFindKdbCCSymptom";
            this.Size = new System.Drawing.Size(356, 184);
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// These settings are applied after base.OnLoad has run; the picker stores its choice
			// under the context key CCSystemUid, which is the same key AppendFindQualifierContext
			// reads.
			this.labelfind.Text = "CC System";
			this.find.FindTableName = "CCSystem";
			this.find.ColumnName = "CCSystemUid";
			this.find.ControlContextKey = "CCSystemUid";
		}

		protected override void AppendFindQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier, System.Collections.ArrayList udfParameters) {
			// Unchecked adds Dynamic.Hide = false ahead of the base conditions; checked adds no
			// hide condition, so hidden rows can match.
			if (!this.checkIncludeHidden.Checked) 
				qualifier.AppendCondition("Dynamic.Hide", false);
			base.AppendFindQualifier(qualifier, udfParameters);
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters) {
			// A call flagged as coming from the find base adds nothing at all.
			if (fromControlFindBase) return;
			// The system filter is added only when the context holds the key, but the hide filter
			// is always added here, whatever the checkbox says.
			if (controlContext["CCSystemUid"] != null) qualifier.AppendCondition("CCSystemUid", controlContext.GetValue("CCSystemUid").Value);
			qualifier.AppendCondition("Dynamic.Hide", false);
		}


	}

}
