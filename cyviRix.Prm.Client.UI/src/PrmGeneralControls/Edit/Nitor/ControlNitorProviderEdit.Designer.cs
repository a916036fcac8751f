namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Nitor
{
    public partial class ControlNitorProviderEdit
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
                UnsubscribeFromEvents();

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
			this.components = new System.ComponentModel.Container();
			this.controlDirectAddressEdit = new DirectMail.ControlDirectAddressEdit();
			this.prmTabControl1 = new BaseControls.PrmTabControl();
			this.tabPageServices = new Crownwood.DotNetMagic.Controls.TabPage();
			this.tabPageClinicalDelegateSecurity = new Crownwood.DotNetMagic.Controls.TabPage();
			this.buttonCopyClinicalDelegateSecurity = new BaseControls.PrmButton(this.components);
			this.spreadClinicalDelegateSecurityList = new BaseControls.PrmSpreadSingleSheetNeo();
			this.clinicalDelegateSecuritySpread = new BaseControls.PrmUserControlSpread();
			((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).BeginInit();
			this.prmTabControl1.SuspendLayout();
			this.tabPageServices.SuspendLayout();
			this.tabPageClinicalDelegateSecurity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spreadClinicalDelegateSecurityList)).BeginInit();
			this.SuspendLayout();
			// 
			// controlDirectAddressEdit
			// 
			this.controlDirectAddressEdit.Location = new System.Drawing.Point(13, 12);
			this.controlDirectAddressEdit.Name = "controlDirectAddressEdit";
			this.controlDirectAddressEdit.Size = new System.Drawing.Size(660, 89);
			this.controlDirectAddressEdit.TabIndex = 21;
			// 
			// prmTabControl1
			// 
			this.prmTabControl1.AllowDragReorder = false;
			this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
			this.prmTabControl1.IDE2005HeaderBorder = true;
			this.prmTabControl1.Location = new System.Drawing.Point(0, 4);
			this.prmTabControl1.Name = "prmTabControl1";
			this.prmTabControl1.OfficeDockSides = false;
			this.prmTabControl1.SelectedIndex = 1;
			this.prmTabControl1.ShowClose = false;
			this.prmTabControl1.ShowDropSelect = false;
			this.prmTabControl1.Size = new System.Drawing.Size(762, 455);
			this.prmTabControl1.TabIndex = 22;
			this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageServices,
            this.tabPageClinicalDelegateSecurity});
			this.prmTabControl1.TextTips = true;
			// 
			// tabPageServices
			// 
			this.tabPageServices.Controls.Add(this.controlDirectAddressEdit);
			this.tabPageServices.InactiveBackColor = System.Drawing.Color.Empty;
			this.tabPageServices.InactiveTextBackColor = System.Drawing.Color.Empty;
			this.tabPageServices.InactiveTextColor = System.Drawing.Color.Empty;
			this.tabPageServices.Location = new System.Drawing.Point(1, 24);
			this.tabPageServices.Name = "tabPageServices";
			this.tabPageServices.SelectBackColor = System.Drawing.Color.Empty;
			this.tabPageServices.Selected = false;
			this.tabPageServices.SelectTextBackColor = System.Drawing.Color.Empty;
			this.tabPageServices.SelectTextColor = System.Drawing.Color.Empty;
			this.tabPageServices.Size = new System.Drawing.Size(760, 430);
			this.tabPageServices.TabIndex = 4;
			this.tabPageServices.Title = "Services";
			this.tabPageServices.ToolTip = "Services";
			// 
			// tabPageClinicalDelegateSecurity
			// 
			this.tabPageClinicalDelegateSecurity.Controls.Add(this.buttonCopyClinicalDelegateSecurity);
			this.tabPageClinicalDelegateSecurity.Controls.Add(this.spreadClinicalDelegateSecurityList);
			this.tabPageClinicalDelegateSecurity.Controls.Add(this.clinicalDelegateSecuritySpread);
			this.tabPageClinicalDelegateSecurity.InactiveBackColor = System.Drawing.Color.Empty;
			this.tabPageClinicalDelegateSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
			this.tabPageClinicalDelegateSecurity.InactiveTextColor = System.Drawing.Color.Empty;
			this.tabPageClinicalDelegateSecurity.Location = new System.Drawing.Point(1, 24);
			this.tabPageClinicalDelegateSecurity.Name = "tabPageClinicalDelegateSecurity";
			this.tabPageClinicalDelegateSecurity.SelectBackColor = System.Drawing.Color.Empty;
			this.tabPageClinicalDelegateSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
			this.tabPageClinicalDelegateSecurity.SelectTextColor = System.Drawing.Color.Empty;
			this.tabPageClinicalDelegateSecurity.Size = new System.Drawing.Size(760, 430);
			this.tabPageClinicalDelegateSecurity.TabIndex = 5;
			this.tabPageClinicalDelegateSecurity.Title = "Clinical Delegate Security";
			this.tabPageClinicalDelegateSecurity.ToolTip = "Clinical Delegate Security";
			// 
			// buttonCopyClinicalDelegateSecurity
			// 
			this.buttonCopyClinicalDelegateSecurity.AutoSize = true;
			this.buttonCopyClinicalDelegateSecurity.Enabled = false;
			this.buttonCopyClinicalDelegateSecurity.Location = new System.Drawing.Point(4, 151);
			this.buttonCopyClinicalDelegateSecurity.Name = "buttonCopyClinicalDelegateSecurity";
			this.buttonCopyClinicalDelegateSecurity.Size = new System.Drawing.Size(221, 26);
			this.buttonCopyClinicalDelegateSecurity.TabIndex = 21;
			this.buttonCopyClinicalDelegateSecurity.Text = "Set Same Security for like items";
			this.buttonCopyClinicalDelegateSecurity.Visible = false;
			// 
			// spreadClinicalDelegateSecurityList
			// 
			this.spreadClinicalDelegateSecurityList.AccessibleDescription = "";
			this.spreadClinicalDelegateSecurityList.AutoUseParentDataObject = false;
			this.spreadClinicalDelegateSecurityList.ColumnDefinitionName = "securitysecuritygroup";
			this.spreadClinicalDelegateSecurityList.Dock = System.Windows.Forms.DockStyle.Top;
			this.spreadClinicalDelegateSecurityList.EditModePermanent = false;
			this.spreadClinicalDelegateSecurityList.Location = new System.Drawing.Point(0, 0);
			this.spreadClinicalDelegateSecurityList.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.spreadClinicalDelegateSecurityList.Name = "spreadClinicalDelegateSecurityList";
			this.spreadClinicalDelegateSecurityList.RowCount = 10;
			this.spreadClinicalDelegateSecurityList.SaveWhenModified = true;
			this.spreadClinicalDelegateSecurityList.Size = new System.Drawing.Size(760, 133);
			this.spreadClinicalDelegateSecurityList.TabIndex = 20;
			this.spreadClinicalDelegateSecurityList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
			this.spreadClinicalDelegateSecurityList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadClinicalDelegateSecurityList_CellClick);
			// 
			// clinicalDelegateSecuritySpread
			// 
			this.clinicalDelegateSecuritySpread.AutoScroll = true;
			this.clinicalDelegateSecuritySpread.DisplayOrderColumnName = null;
			this.clinicalDelegateSecuritySpread.EnableDelete = true;
			this.clinicalDelegateSecuritySpread.EnableNew = true;
			this.clinicalDelegateSecuritySpread.EntityObjectType = typeof(BusinessObject.SecurityUserGroup);
			this.clinicalDelegateSecuritySpread.IncludeHeader = true;
			this.clinicalDelegateSecuritySpread.Location = new System.Drawing.Point(4, 183);
			this.clinicalDelegateSecuritySpread.Name = "clinicalDelegateSecuritySpread";
			this.clinicalDelegateSecuritySpread.RelationColumnName = null;
			this.clinicalDelegateSecuritySpread.Size = new System.Drawing.Size(737, 164);
			this.clinicalDelegateSecuritySpread.TabIndex = 22;
			this.clinicalDelegateSecuritySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
			this.clinicalDelegateSecuritySpread.UserControlType = typeof(SecurityControl);
			this.clinicalDelegateSecuritySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
			this.clinicalDelegateSecuritySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
			// 
			// ControlNitorProviderEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.prmTabControl1);
			this.Name = "ControlNitorProviderEdit";
			this.Size = new System.Drawing.Size(770, 472);
			((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).EndInit();
			this.prmTabControl1.ResumeLayout(false);
			this.tabPageServices.ResumeLayout(false);
			this.tabPageClinicalDelegateSecurity.ResumeLayout(false);
			this.tabPageClinicalDelegateSecurity.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spreadClinicalDelegateSecurityList)).EndInit();
			this.ResumeLayout(false);

        }

		#endregion

		private DirectMail.ControlDirectAddressEdit controlDirectAddressEdit;
		private BaseControls.PrmTabControl prmTabControl1;
		private Crownwood.DotNetMagic.Controls.TabPage tabPageServices;
		private Crownwood.DotNetMagic.Controls.TabPage tabPageClinicalDelegateSecurity;
		private BaseControls.PrmButton buttonCopyClinicalDelegateSecurity;
		private BaseControls.PrmSpreadSingleSheetNeo spreadClinicalDelegateSecurityList;
		private BaseControls.PrmUserControlSpread clinicalDelegateSecuritySpread;
	}
}
