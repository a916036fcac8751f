using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    /// <summary>
    /// Summary description for ControlFindSecurity.
    /// </summary>
    public class ControlFindSecurity : ControlFindGeneric {
        private PrmLabel labelSecurityGroup;
        
        private FindTextControl findSecurityGroup;
    
        private System.ComponentModel.Container components = null;

        protected ControlFindSecurity() : base() {
            InitializeComponent();
        }
    
        public ControlFindSecurity(FindDBAccess findDBAccess) : base(findDBAccess) {
            InitializeComponent();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			if(disposing && components != null) {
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
            this.labelSecurityGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSecurityGroup = new FindTextControl();

            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSecurityGroup)).BeginInit();
            this.SuspendLayout();

            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(117, 4);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(117, 32);
            this.textName.Size = new System.Drawing.Size(287, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 85);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(210, 85);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 105);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 105);
            // 
            // labelSecurityGroup
            // 
            this.labelSecurityGroup.AutoSize = true;
            this.labelSecurityGroup.Location = new System.Drawing.Point(8, 58);
            this.labelSecurityGroup.Name = "labelSecurityGroup";
            this.labelSecurityGroup.Size = new System.Drawing.Size(103, 17);
            this.labelSecurityGroup.TabIndex = 7;
            this.labelSecurityGroup.Text = "Security Group";
            this.labelSecurityGroup.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findSecurityGroup
            // 
            this.findSecurityGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findSecurityGroup.ColumnName = "SecurityGroupUid";
            this.findSecurityGroup.ControlContextKey = "SecurityGroupUid";
            this.findSecurityGroup.FindTableName = "ListSecurityGroup";
            this.findSecurityGroup.Label = this.labelSecurityGroup;
            this.findSecurityGroup.Location = new System.Drawing.Point(117, 58);
            this.findSecurityGroup.Name = "findSecurityGroup";
            this.findSecurityGroup.Size = new System.Drawing.Size(287, 20);
            this.findSecurityGroup.TabIndex = 8;
            this.findSecurityGroup.ToolTipText = "";
            // 
            // ControlFindSecurity
            // 
            this.Controls.Add(this.labelSecurityGroup);
            this.Controls.Add(this.findSecurityGroup);
            this.Name = "ControlFindSecurity";
            this.Size = new System.Drawing.Size(412, 114);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.findSecurityGroup, 0);
            this.Controls.SetChildIndex(this.labelSecurityGroup, 0);
            
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSecurityGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

		// sub code (added by PRM)
        #region Query Builder
        public static void AppendFindQualifierContext(bool fromControlFindBase,
            ControlContext controlContext, DynamicQualifier qualifier,
            ArrayList udfParameters) {
            qualifier.AppendCondition("ShowItem",1);


        }
        #endregion
        // end sub (added by PRM)
    }
}
