using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlReimbursementRule
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.externalIDTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.externalIDLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.nameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.nameTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.notesLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.notesTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.inactiveCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.conditionsLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.documentLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.documentFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.rulePrmUserControlSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            ((System.ComponentModel.ISupportInitialize)(this.externalIDTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFindControl)).BeginInit();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // externalIDTextBox
            // 
            this.externalIDTextBox.ColumnName = "ExternalID";
            this.externalIDTextBox.ControlContextKey = "ExternalID";
            this.externalIDTextBox.Location = new System.Drawing.Point(75, 0);
            this.externalIDTextBox.Mask = null;
            this.externalIDTextBox.Name = "externalIDTextBox";
            this.externalIDTextBox.OnEnterValue = null;
            this.externalIDTextBox.Size = new System.Drawing.Size(352, 24);
            this.externalIDTextBox.TabIndex = 0;
            this.externalIDTextBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // externalIDLabel
            // 
            this.externalIDLabel.Location = new System.Drawing.Point(3, 0);
            this.externalIDLabel.Name = "externalIDLabel";
            this.externalIDLabel.Size = new System.Drawing.Size(64, 20);
            this.externalIDLabel.TabIndex = 20;
            this.externalIDLabel.Text = "ID";
            this.externalIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(3, 32);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(64, 20);
            this.nameLabel.TabIndex = 22;
            this.nameLabel.Text = "Name";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.ColumnName = "Name";
            this.nameTextBox.ControlContextKey = "Name";
            this.nameTextBox.Label = this.nameLabel;
            this.nameTextBox.Location = new System.Drawing.Point(75, 32);
            this.nameTextBox.Mask = null;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.OnEnterValue = null;
            this.nameTextBox.Required = true;
            this.nameTextBox.Size = new System.Drawing.Size(539, 24);
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // notesLabel
            // 
            this.notesLabel.Location = new System.Drawing.Point(3, 103);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.Size = new System.Drawing.Size(64, 20);
            this.notesLabel.TabIndex = 23;
            this.notesLabel.Text = "Notes";
            this.notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notesTextBox
            // 
            this.notesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.notesTextBox.ColumnName = "Notes";
            this.notesTextBox.ControlContextKey = "Notes";
            this.notesTextBox.Location = new System.Drawing.Point(75, 103);
            this.notesTextBox.Mask = null;
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.OnEnterValue = null;
            this.notesTextBox.Size = new System.Drawing.Size(556, 38);
            this.notesTextBox.TabIndex = 2;
            this.notesTextBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // inactiveCheckBox
            // 
            this.inactiveCheckBox.ColumnName = "Inactive";
            this.inactiveCheckBox.ControlContextKey = "Inactive";
            this.inactiveCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.inactiveCheckBox.Location = new System.Drawing.Point(439, 4);
            this.inactiveCheckBox.Name = "inactiveCheckBox";
            this.inactiveCheckBox.Size = new System.Drawing.Size(104, 20);
            this.inactiveCheckBox.TabIndex = 4;
            this.inactiveCheckBox.Text = "Inactive";
            this.inactiveCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // conditionsLabel
            // 
            this.conditionsLabel.Location = new System.Drawing.Point(270, 79);
            this.conditionsLabel.Name = "conditionsLabel";
            this.conditionsLabel.Size = new System.Drawing.Size(321, 22);
            this.conditionsLabel.TabIndex = 24;
            this.conditionsLabel.Text = "Allowed conditions.  Alert if these conditions are not met.";
            this.conditionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // documentLabel
            // 
            this.documentLabel.AutoSize = true;
            this.documentLabel.Location = new System.Drawing.Point(5, 59);
            this.documentLabel.Name = "documentLabel";
            this.documentLabel.Size = new System.Drawing.Size(196, 13);
            this.documentLabel.TabIndex = 25;
            this.documentLabel.Text = "Generate Document, Unless Overridden";
            this.documentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // documentFindControl
            // 
            this.documentFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.documentFindControl.ColumnName = "LetterModelUid";
            this.documentFindControl.ControlContextKey = "LetterModelUid";
            this.documentFindControl.FindTableName = "ListLetterModel";
            this.documentFindControl.Label = this.documentLabel;
            this.documentFindControl.Location = new System.Drawing.Point(273, 56);
            this.documentFindControl.Name = "documentFindControl";
            this.documentFindControl.Size = new System.Drawing.Size(341, 20);
            this.documentFindControl.TabIndex = 3;
            this.documentFindControl.ToolTipText = "";
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.externalIDLabel);
            this.panelInfo.Controls.Add(this.conditionsLabel);
            this.panelInfo.Controls.Add(this.documentFindControl);
            this.panelInfo.Controls.Add(this.externalIDTextBox);
            this.panelInfo.Controls.Add(this.documentLabel);
            this.panelInfo.Controls.Add(this.nameLabel);
            this.panelInfo.Controls.Add(this.nameTextBox);
            this.panelInfo.Controls.Add(this.inactiveCheckBox);
            this.panelInfo.Controls.Add(this.notesLabel);
            this.panelInfo.Controls.Add(this.notesTextBox);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(634, 150);
            this.panelInfo.TabIndex = 26;
            // 
            // rulePrmUserControlSpread
            // 
            this.rulePrmUserControlSpread.AutoScroll = true;
            this.rulePrmUserControlSpread.BackColor = System.Drawing.SystemColors.Control;
            this.rulePrmUserControlSpread.DeleteButtonYOffset = -1;
            this.rulePrmUserControlSpread.DisplayOrderColumnName = null;
            this.rulePrmUserControlSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulePrmUserControlSpread.EnableDelete = true;
            this.rulePrmUserControlSpread.EnableNew = true;
            this.rulePrmUserControlSpread.EntityObjectType = typeof(ReimbursementRuleTrigger);
            this.rulePrmUserControlSpread.FlowUserControlToFillContainer = true;
            this.rulePrmUserControlSpread.Location = new System.Drawing.Point(0, 150);
            this.rulePrmUserControlSpread.Name = "rulePrmUserControlSpread";
            this.rulePrmUserControlSpread.RelationColumnName = "ReimbursementRuleUid";
            this.rulePrmUserControlSpread.Size = new System.Drawing.Size(634, 256);
            this.rulePrmUserControlSpread.TabIndex = 5;
            this.rulePrmUserControlSpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlReimbursementRuleTrigger";
            this.rulePrmUserControlSpread.UserControlType = typeof(ControlReimbursementRuleTrigger);
            this.rulePrmUserControlSpread.VaryRowBackground = true;
            this.rulePrmUserControlSpread.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // ControlReimbursementRule
            // 
            this.Controls.Add(this.rulePrmUserControlSpread);
            this.Controls.Add(this.panelInfo);
            this.MinimumSize = new System.Drawing.Size(634, 406);
            this.Name = "ControlReimbursementRule";
            this.Size = new System.Drawing.Size(634, 406);
            ((System.ComponentModel.ISupportInitialize)(this.externalIDTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFindControl)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        private BaseControls.PrmTextBox externalIDTextBox;
        private BaseControls.PrmLabel externalIDLabel;
        private BaseControls.PrmLabel nameLabel;
        private BaseControls.PrmTextBox nameTextBox;
        private BaseControls.PrmLabel notesLabel;
        private BaseControls.PrmTextBox notesTextBox;
        protected BaseControls.PrmCheckBox inactiveCheckBox;
        private BaseControls.PrmUserControlSpread rulePrmUserControlSpread;
        private BaseControls.PrmLabel conditionsLabel;
        private BaseControls.PrmLabel documentLabel;
        private BaseControls.FindTextControl documentFindControl;
        private BaseControls.PrmPanel panelInfo;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
