/*
 * Turns the generic select panel into a symptom lookup bound to the RelCCSystemSymptom table, with
 * the input column moved to x 80 and the checkboxes moved down to make room. OnLoad sets the label
 * text and the lookup's table, column and context key once the base has loaded. Setting the label
 * text fires the inherited resize handler, which can shrink or shift the lookup.
 * AppendFindQualifierContext reads that same context key and adds it as a search condition.
 */
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    /// <summary>
    /// Summary description for ControlFindHpiCategory.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindHpiCategory : ControlFindGenericKdbHideSelect {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected ControlFindHpiCategory()
            : base() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public ControlFindHpiCategory(FindDBAccess findDBAccess)
            : base(findDBAccess) {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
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
            this.labelfind.Size = new System.Drawing.Size(78, 20);
            // 
            // find
            // 
            this.find.Location = new System.Drawing.Point(80, 64);
            this.find.Name = "find";
            this.find.Size = new System.Drawing.Size(272, 20);
            // 
            // labelProvider
            // 
            this.labelProvider.Name = "labelProvider";
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.Location = new System.Drawing.Point(80, 96);
            this.findClinicCenter.Name = "findClinicCenter";
            this.findClinicCenter.Size = new System.Drawing.Size(272, 20);
            // 
            // labelClinicCenter
            // 
            this.labelClinicCenter.Name = "labelClinicCenter";
            // 
            // findProvider
            // 
            this.findProvider.Location = new System.Drawing.Point(80, 128);
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(272, 20);
            // 
            // labelExternalId
            // 
            this.labelExternalId.Name = "labelExternalId";
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(80, 4);
            this.textExternalId.Name = "textExternalId";
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(80, 32);
            this.textName.Name = "textFilename";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 160);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(168, 160);
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(168, 184);
            this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 184);
            this.checkUserDefined.Name = "checkUserDefined";
            // 
            // ControlFindHpiCategory
            // 
            this.Name = "ControlFindHpiCategory";
            this.Size = new System.Drawing.Size(376, 208);
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            // This assignment raises labelfind's TextChanged handler, so the label's final width
            // comes from its text rather than the 78 set in the designer.
            this.labelfind.Text = "CC Symptom";
            this.find.FindTableName = "RelCCSystemSymptom";
            this.find.ColumnName = "RelCCSystemSymptomUid";
            // The context key is the same string that AppendFindQualifierContext looks up.
            this.find.ControlContextKey = "RelCCSystemSymptomUid";
        }

        public static void AppendFindQualifierContext(
            bool fromControlFindBase,
            ControlContext controlContext,
            DynamicQualifier qualifier,
            ArrayList udfParameters) {
            // When the call comes from the find base, no condition is added here.
            if (!fromControlFindBase) {
                // If the key is missing, the qualifier is left unchanged. If it is present, its
                // stored value is cast to ControlContextValue and added as an equality condition
                // on RelCCSystemSymptomUid.
                if (controlContext["RelCCSystemSymptomUid"] != null) {
                    qualifier.AppendCondition("RelCCSystemSymptomUid", ((ControlContextValue)controlContext["RelCCSystemSymptomUid"]).Value);
                }
            }
        }


    }
}
