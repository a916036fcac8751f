/*
 * Security group search panel on the generic find layout. It changes the layout only for DPI
 * scaling and its name. The static qualifier hook always restricts results to groups flagged
 * ShowInFindList. One constructor takes a FindDBAccess and passes it to the base; the other builds
 * the same layout without it.
 */
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using System.Data.OleDb;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;



namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindSecurityGroup : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        public ControlFindSecurityGroup()
        {
            this.InitializeComponent();

        }

        public ControlFindSecurityGroup(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            this.InitializeComponent();
        }




        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // Added whatever the context holds, so groups with ShowInFindList false never appear
            // in this find list.
            qualifier.AppendCondition("ShowInFindList", true);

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
                {
                    components.Dispose();
                }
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
            // ControlFindSecurityGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindSecurityGroup";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
