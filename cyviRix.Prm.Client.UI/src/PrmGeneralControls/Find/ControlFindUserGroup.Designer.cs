using System;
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
    /// Summary description for ControlFindUserGroup.
    /// </summary>
    public class ControlFindUserGroup : ControlFindGeneric {
		private PrmLabel labelUserGroupType;

		private FindTextControl findUserGroupType;
    
        private System.ComponentModel.Container components = null;

        public ControlFindUserGroup() : base() {
            InitializeComponent();
        }
    
        public ControlFindUserGroup(FindDBAccess findDBAccess) : base(findDBAccess) {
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
            this.labelUserGroupType = new PrmLabel();
            this.findUserGroupType = new FindTextControl();

            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserGroupType)).BeginInit();
            this.SuspendLayout();

            // 
            // labelUserGroupType
            // 
            this.labelUserGroupType.AutoSize = true;
            this.labelUserGroupType.Location = new System.Drawing.Point(8, 87);
            this.labelUserGroupType.Name = "labelUserGroupType";
            this.labelUserGroupType.Size = new System.Drawing.Size(118, 17);
            this.labelUserGroupType.TabIndex = 7;
            this.labelUserGroupType.Text = "User Group Type";
            this.labelUserGroupType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findUserGroupType
            // 
            this.findUserGroupType.BackColor = System.Drawing.SystemColors.Control;
            this.findUserGroupType.ColumnName = "UserGroupTypeUid";
            this.findUserGroupType.ControlContextKey = "UserGroupTypeUid";
            this.findUserGroupType.FindTableName = "ListUserGroupType";
            this.findUserGroupType.Label = this.labelUserGroupType;
            this.findUserGroupType.Location = new System.Drawing.Point(132, 87);
            this.findUserGroupType.Name = "findUserGroupType";
            this.findUserGroupType.Size = new System.Drawing.Size(232, 20);
            this.findUserGroupType.TabIndex = 8;
            this.findUserGroupType.ToolTipText = "";
            // 
            // ControlFindUserGroup
            // 
            this.Controls.Add(this.findUserGroupType);
            this.Controls.Add(this.labelUserGroupType);
            this.Name = "ControlFindUserGroup";
            this.Size = new System.Drawing.Size(423, 114);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelUserGroupType, 0);
            this.Controls.SetChildIndex(this.findUserGroupType, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);

            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserGroupType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
