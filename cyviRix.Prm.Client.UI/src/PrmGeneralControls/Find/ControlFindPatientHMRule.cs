using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using System;
using System.Collections;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindPatientHMRule.
    /// </summary>
    public class ControlFindPatientHMRule : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components = null;

        public ControlFindPatientHMRule()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public ControlFindPatientHMRule(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            // Set after base.LoadData so this setting wins over anything the base load does to the
            // checkbox.
            this.checkIncludeInactive.Visible = false;
        }
        /// <summary>
        /// The search runs straight away instead of calling the base Prepopulate.
        /// </summary>
        public override void Prepopulate()
        {
            OnSearch();
        }
        /// <summary>
        /// Append qualifer information.
        /// </summary>
        /// 
        /// <param name="fromControlFindBase">if this function is called outside the ControlFindBase</param>
        /// <param name="controlContext">control context</param>
        /// <param name="qualifier">the Neo qualifier</param>
        /// <param name="udfParameters">the udf parameter list</param>
        /// 
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // The search is limited to one patient only when the context carries PatientUid;
            // otherwise no patient filter is added. The stored value must be a boxed Guid, or the
            // cast throws.
            if (controlContext.Contains("PatientUid"))
            {
                qualifier.AppendCondition("PatientUid", (Guid)controlContext["PatientUid"]);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Visible = false;
            // 
            // ControlFindPatientHMRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlFindPatientHMRule";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
