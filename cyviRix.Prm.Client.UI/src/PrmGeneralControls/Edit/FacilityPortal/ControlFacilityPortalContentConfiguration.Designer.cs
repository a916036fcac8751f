namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FacilityPortal
{
    public partial class ControlFacilityPortalContentConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userAndUserGroupFindControl = new BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.userAndUserGroupFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // userAndUserGroupFindControl
            // 
            this.userAndUserGroupFindControl.Actions = null;
            this.userAndUserGroupFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.userAndUserGroupFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.userAndUserGroupFindControl.FindTableName = "ViewFindUserAndUserGroupAndFacilityPortalGroup";
            this.userAndUserGroupFindControl.NameColumnName = "ViewFindUserAndUserGroupAndFacilityPortalGroup.Name";
            this.userAndUserGroupFindControl.LabelPosition = BaseControls.FindControlLabelPosition.LabelLeft;
            this.userAndUserGroupFindControl.LabelText = "Message Routing";
            this.userAndUserGroupFindControl.MultiSelect = true;
            this.userAndUserGroupFindControl.LeftSideOffset = 122;
            this.userAndUserGroupFindControl.Location = new System.Drawing.Point(12, 42);
            this.userAndUserGroupFindControl.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.userAndUserGroupFindControl.Name = "userAndUserGroupFindControl";
            this.userAndUserGroupFindControl.Size = new System.Drawing.Size(501, 22);
            this.userAndUserGroupFindControl.TabIndex = 2;
            this.userAndUserGroupFindControl.ToolTipText = "";
            // 
            // ControlFacilityPortalContentConfiguration
            // 
            this.Controls.Add(this.userAndUserGroupFindControl);
            this.Name = "ControlFacilityPortalContentConfiguration";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(525, 252);
            ((System.ComponentModel.ISupportInitialize)(this.userAndUserGroupFindControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControls.FindTextControl userAndUserGroupFindControl;
    }
}
