/*
 * Edits one security entry, with an external ID, a name, a security group lookup, inactive and
 * user-defined flags, notes, and a grid of user and group rows. Each input is tied to a data
 * column through ColumnName and ControlContextKey. InitDOControl reads the entry's SecurityUid
 * from the ListSecurity that the data object wraps, and uses it to set up the grid through
 * SecurityControl. LoadData fills the grid for the form's Guid, runs the base load, and then
 * enables the group lookup only for user-defined entries.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Drawing;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Summary description for ControlSecurity.
    /// </summary>
    public class ControlSecurity : PrmDOFormEditControl
    {
        /// <summary>
        /// Each input below gets the same string for ColumnName and ControlContextKey in
        /// InitializeComponent, and is linked to its label through the Label property.
        /// </summary>
        protected PrmCheckBox _checkBoxInactive;
        protected PrmTextBox _textBoxNotes;
        protected PrmLabel _labelNotes;
        protected PrmTextBox _textBoxName;
        protected PrmLabel _labelName;
        protected PrmTextBox _textExternalID;
        protected PrmLabel _labelID;
        private PrmLabel labelSecurityGroup;
        protected PrmLabel labelUserGroups;
        protected PrmCheckBox checkUserDefined;
        private FindTextControl findSecurityGroup;
        private PrmUserControlSpread securitySpread;

        private System.ComponentModel.Container components = null; // Required designer variable.

        /// <summary>
        /// Constructor 
        /// </summary>
        public ControlSecurity()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; child controls are released by the
            // base class.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds a fixed 755x360 layout in which the name box and the group lookup are marked
        /// Required, and the notes box and grid are anchored so they stretch with the control.
        /// </summary>
        private void InitializeComponent()
        {
            _checkBoxInactive = new PrmCheckBox();
            _textBoxNotes = new PrmTextBox();
            _labelNotes = new PrmLabel();
            _textBoxName = new PrmTextBox();
            _labelName = new PrmLabel();
            _textExternalID = new PrmTextBox();
            _labelID = new PrmLabel();
            labelSecurityGroup = new PrmLabel();
            findSecurityGroup = new global::cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            labelUserGroups = new PrmLabel();
            checkUserDefined = new PrmCheckBox();
            securitySpread = new PrmUserControlSpread();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSecurityGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Actions = null;
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = FlatStyle.Flat;
            this._checkBoxInactive.Location = new System.Drawing.Point(444, 8);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(61, 17);
            this._checkBoxInactive.TabIndex = 9;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((AnchorStyles)(
                            AnchorStyles.Top |
                            AnchorStyles.Left |
                            AnchorStyles.Right));
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(127, 104);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(618, 84);
            this._textBoxNotes.TabIndex = 7;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(3, 104);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(35, 13);
            this._labelNotes.TabIndex = 6;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxName
            // 
            this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(127, 40);
            this._textBoxName.Mask = null;
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(291, 22);
            this._textBoxName.TabIndex = 3;
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(3, 40);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(35, 13);
            this._labelName.TabIndex = 2;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(127, 8);
            this._textExternalID.Mask = null;
            this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(291, 22);
            this._textExternalID.TabIndex = 1;
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(3, 8);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 0;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSecurityGroup
            // 
            this.labelSecurityGroup.AutoSize = true;
            this.labelSecurityGroup.Location = new System.Drawing.Point(3, 72);
            this.labelSecurityGroup.Name = "labelSecurityGroup";
            this.labelSecurityGroup.Size = new System.Drawing.Size(77, 13);
            this.labelSecurityGroup.TabIndex = 13;
            this.labelSecurityGroup.Text = "Security Group";
            this.labelSecurityGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSecurityGroup
            // 
            this.findSecurityGroup.BackColor = System.Drawing.Color.White;
            this.findSecurityGroup.BorderStyle = BorderStyle.None;
            this.findSecurityGroup.ColumnName = "SecurityGroupUid";
            this.findSecurityGroup.ControlContextKey = "SecurityGroupUid";
            this.findSecurityGroup.FindTableName = "ListSecurityGroup";
            this.findSecurityGroup.Label = this.labelSecurityGroup;
            this.findSecurityGroup.Location = new System.Drawing.Point(127, 72);
            this.findSecurityGroup.Name = "findSecurityGroup";
            this.findSecurityGroup.Required = true;
            this.findSecurityGroup.Size = new System.Drawing.Size(291, 23);
            this.findSecurityGroup.TabIndex = 14;
            this.findSecurityGroup.ToolTipText = "";
            // 
            // labelUserGroups
            // 
            this.labelUserGroups.AutoSize = true;
            this.labelUserGroups.Location = new System.Drawing.Point(3, 208);
            this.labelUserGroups.Name = "labelUserGroups";
            this.labelUserGroups.Size = new System.Drawing.Size(87, 13);
            this.labelUserGroups.TabIndex = 10;
            this.labelUserGroups.Text = "User and Groups";
            this.labelUserGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Actions = null;
            this.checkUserDefined.AutoSize = true;
            this.checkUserDefined.ColumnName = "UserDefined";
            this.checkUserDefined.ControlContextKey = "UserDefined";
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.FlatStyle = FlatStyle.Flat;
            this.checkUserDefined.Location = new System.Drawing.Point(444, 40);
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Size = new System.Drawing.Size(85, 17);
            this.checkUserDefined.TabIndex = 12;
            this.checkUserDefined.Text = "User Defined";
            // 
            // securitySpread
            // 
            this.securitySpread.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.securitySpread.AutoScroll = true;
            this.securitySpread.BackColor = System.Drawing.Color.White;
            this.securitySpread.DisplayOrderColumnName = null;
            this.securitySpread.EnableDelete = true;
            this.securitySpread.EnableNew = true;
            this.securitySpread.EntityObjectType = typeof(SecurityUserGroup);
            this.securitySpread.IncludeHeader = true;
            this.securitySpread.Location = new System.Drawing.Point(127, 208);
            this.securitySpread.Name = "securitySpread";
            this.securitySpread.RelationColumnName = null;
            this.securitySpread.Size = new System.Drawing.Size(619, 148);
            this.securitySpread.TabIndex = 0;
            this.securitySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this.securitySpread.UserControlType = typeof(SecurityControl);
            this.securitySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.securitySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // ControlSecurity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.checkUserDefined);
            this.Controls.Add(this.labelUserGroups);
            this.Controls.Add(this.labelSecurityGroup);
            this.Controls.Add(this.findSecurityGroup);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._textBoxNotes);
            this.Controls.Add(this._labelNotes);
            this.Controls.Add(this._textBoxName);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._labelID);
            this.Controls.Add(this.securitySpread);
            this.Name = "ControlSecurity";
            this.Size = new System.Drawing.Size(755, 360);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSecurityGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            ListSecurity listSecurity = (ListSecurity) dataObjectParm.GO;
            // Sets up the users-and-groups grid for this entry's SecurityUid; the cast assumes the
            // data object wraps a ListSecurity.
            SecurityControl.InitSecurityMask(ParentDOForm.ObjectContext, this.securitySpread, null, listSecurity.SecurityUid, Guid.Empty);
        }

        public override void LoadData()
        {
            PrmDOForm formParent = ParentDOForm;
            PrmDataObject dataObject = formParent.DataObject;

            // The grid is filled before base.LoadData so it is in place when the base binds the
            // entry's fields; the entry is looked up by the form's Guid.
            this.securitySpread.EntityObjectList = SecurityControl.GetSecurityUserGroup(ParentDOForm.ObjectContext, formParent.Guid, Guid.Empty);
           
            base.LoadData();

            // The security group lookup is locked for built-in entries: it is only disabled when
            // the user-defined flag is unchecked, and that flag's checkbox is itself never enabled
            // by the user.
            this.findSecurityGroup.Enabled = this.checkUserDefined.Checked;
        }

        /// <summary>
        /// Hands the name box to base-class code so it can reach the field without knowing this
        /// layout.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return this._textBoxName; 
            }
        }

        /// <summary>
        /// The checkbox is created disabled, so its value comes only from the loaded data.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return this.checkUserDefined;
            }
        }

        /// <summary>
        /// Overridden so the hosting form can be resized, letting the anchored notes box and grid
        /// stretch.
        /// </summary>
        public override FormBorderStyle FormBorderStyle
        {
            get
            {
                return FormBorderStyle.Sizable;
            }
        }
    }
}
