/*
 * Find control for case authorizations that takes its search behaviour from ControlFindGeneric. It
 * adds one static hook, AppendFindQualifierContext, which ties the search to the PatientCaseUid
 * held in the control context.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary> 
    /// Summary description for ControlFindCaseAuthorization.
    /// </summary>
    public class ControlFindCaseAuthorization : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components = null;

        public ControlFindCaseAuthorization(FindDBAccess findDBAccess)
            : base( findDBAccess )
        {
            // Builds the designer layout after the base constructor has received the find data
            // access.
            InitializeComponent();
        }


        public static void AppendFindQualifierContext(bool fromControlFindBase, 
            ControlContext controlContext, DynamicQualifier qualifier,ArrayList udfParameters)
        {
            // A PatientCaseUid condition is appended in both branches. When the context holds no
            // value, the condition is given null instead of being left out. The
            // fromControlFindBase flag and udfParameters are not read.
            if (controlContext["PatientCaseUid"] != null)
            {
                qualifier.AppendCondition("PatientCaseUid", controlContext["PatientCaseUid"]);
            }
            else
            {
                qualifier.AppendCondition("PatientCaseUid", null);
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose, and the base is then
            // always disposed.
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
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // ControlFindCaseAuthorization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindCaseAuthorization";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
