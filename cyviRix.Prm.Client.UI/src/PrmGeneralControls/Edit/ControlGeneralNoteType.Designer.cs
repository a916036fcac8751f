using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlGeneralNoteType
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.pageInfo = new Crownwood.DotNetMagic.Controls.TabPage();
            this.pageSecurity = new Crownwood.DotNetMagic.Controls.TabPage();
            this.spreadSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pageSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Size = new System.Drawing.Size(542, 20);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 300);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Size = new System.Drawing.Size(542, 230);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 300);
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(600, 322);
            this.tabControl.TabIndex = 14;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pageInfo,
            this.pageSecurity});
            this.tabControl.TextTips = true;
            // 
            // pageInfo
            // 
            this.pageInfo.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageInfo.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageInfo.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageInfo.Location = new System.Drawing.Point(1, 24);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.SelectBackColor = System.Drawing.Color.Empty;
            this.pageInfo.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageInfo.SelectTextColor = System.Drawing.Color.Empty;
            this.pageInfo.Size = new System.Drawing.Size(598, 297);
            this.pageInfo.TabIndex = 4;
            this.pageInfo.Title = "General Note Type";
            this.pageInfo.ToolTip = "Page";
            // 
            // pageSecurity
            // 
            this.pageSecurity.Controls.Add(this.spreadSecurity);
            this.pageSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageSecurity.Location = new System.Drawing.Point(1, 24);
            this.pageSecurity.Name = "pageSecurity";
            this.pageSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.Selected = false;
            this.pageSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this.pageSecurity.Size = new System.Drawing.Size(598, 297);
            this.pageSecurity.TabIndex = 5;
            this.pageSecurity.Title = "Security";
            this.pageSecurity.ToolTip = "Page";
            // 
            // spreadSecurity
            // 
            this.spreadSecurity.AutoScroll = true;
            this.spreadSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadSecurity.EnableDelete = true;
            this.spreadSecurity.EnableNew = true;
            this.spreadSecurity.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup);
            this.spreadSecurity.IncludeHeader = true;
            this.spreadSecurity.Location = new System.Drawing.Point(0, 0);
            this.spreadSecurity.Name = "spreadSecurity";
            this.spreadSecurity.Size = new System.Drawing.Size(598, 297);
            this.spreadSecurity.TabIndex = 0;
            this.spreadSecurity.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this.spreadSecurity.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl);
            // 
            // ControlGeneralNoteType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "ControlGeneralNoteType";
            this.Size = new System.Drawing.Size(600, 322);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pageSecurity.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		
		}

		#endregion

		private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl tabControl;
		private Crownwood.DotNetMagic.Controls.TabPage pageInfo;
		private Crownwood.DotNetMagic.Controls.TabPage pageSecurity;
		private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread spreadSecurity;

    }
}
