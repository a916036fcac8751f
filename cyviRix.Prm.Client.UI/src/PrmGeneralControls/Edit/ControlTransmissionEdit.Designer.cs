namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlTransmissionEdit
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
            this.components = new System.ComponentModel.Container();
            this.tabTransmissionEdit = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.pageCorepoint = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelCorepoint = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.pageClearinghouse = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelClearinghouse = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.pageTransmission = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelTransmission = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.pageOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabTransmissionEdit)).BeginInit();
            this.tabTransmissionEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageCorepoint)).BeginInit();
            this.pageCorepoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageClearinghouse)).BeginInit();
            this.pageClearinghouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageTransmission)).BeginInit();
            this.pageTransmission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageOptions)).BeginInit();
            this.pageOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTransmissionEdit
            // 
            this.tabTransmissionEdit.AllowDragReorder = false;
            this.tabTransmissionEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTransmissionEdit.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabTransmissionEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabTransmissionEdit.IDE2005HeaderBorder = true;
            this.tabTransmissionEdit.Location = new System.Drawing.Point(3, 3);
            this.tabTransmissionEdit.Name = "tabTransmissionEdit";
            this.tabTransmissionEdit.OfficeDockSides = false;
            this.tabTransmissionEdit.SelectedIndex = 3;
            this.tabTransmissionEdit.ShowClose = false;
            this.tabTransmissionEdit.ShowDropSelect = false;
            this.tabTransmissionEdit.Size = new System.Drawing.Size(580, 454);
            this.tabTransmissionEdit.TabIndex = 0;
            this.tabTransmissionEdit.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pageCorepoint,
            this.pageClearinghouse,
            this.pageTransmission,
            this.pageOptions});
            this.tabTransmissionEdit.TextTips = true;
            // 
            // pageCorepoint
            // 
            this.pageCorepoint.Controls.Add(this.panelCorepoint);
            this.pageCorepoint.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageCorepoint.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageCorepoint.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageCorepoint.Location = new System.Drawing.Point(1, 24);
            this.pageCorepoint.Name = "pageCorepoint";
            this.pageCorepoint.Padding = new System.Windows.Forms.Padding(3);
            this.pageCorepoint.SelectBackColor = System.Drawing.Color.Empty;
            this.pageCorepoint.Selected = true;
            this.pageCorepoint.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageCorepoint.SelectTextColor = System.Drawing.Color.Empty;
            this.pageCorepoint.Size = new System.Drawing.Size(578, 429);
            this.pageCorepoint.TabIndex = 0;
            this.pageCorepoint.Text = "Corepoint";
            this.pageCorepoint.Title = "Corepoint";
            this.pageCorepoint.ToolTip = "Page";
            this.pageCorepoint.UseVisualStyleBackColor = false;
            // 
            // panelCorepoint
            // 
            this.panelCorepoint.AutoSize = true;
            this.panelCorepoint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCorepoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCorepoint.Location = new System.Drawing.Point(3, 3);
            this.panelCorepoint.Name = "panelCorepoint";
            this.panelCorepoint.Size = new System.Drawing.Size(572, 423);
            this.panelCorepoint.TabStop = false;
            // 
            // pageClearinghouse
            // 
            this.pageClearinghouse.Controls.Add(this.panelClearinghouse);
            this.pageClearinghouse.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageClearinghouse.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageClearinghouse.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageClearinghouse.Location = new System.Drawing.Point(1, 24);
            this.pageClearinghouse.Name = "pageClearinghouse";
            this.pageClearinghouse.Padding = new System.Windows.Forms.Padding(3);
            this.pageClearinghouse.SelectBackColor = System.Drawing.Color.Empty;
            this.pageClearinghouse.Selected = false;
            this.pageClearinghouse.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageClearinghouse.SelectTextColor = System.Drawing.Color.Empty;
            this.pageClearinghouse.Size = new System.Drawing.Size(578, 429);
            this.pageClearinghouse.TabIndex = 1;
            this.pageClearinghouse.Text = "Clearinghouse";
            this.pageClearinghouse.Title = "Clearinghouse";
            this.pageClearinghouse.ToolTip = "Page";
            this.pageClearinghouse.UseVisualStyleBackColor = false;
            // 
            // panelClearinghouse
            // 
            this.panelClearinghouse.AutoSize = true;
            this.panelClearinghouse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelClearinghouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelClearinghouse.Location = new System.Drawing.Point(3, 3);
            this.panelClearinghouse.Name = "panelClearinghouse";
            this.panelClearinghouse.Size = new System.Drawing.Size(572, 423);
            this.panelClearinghouse.TabStop = false;
            // 
            // pageTransmission
            // 
            this.pageTransmission.Controls.Add(this.panelTransmission);
            this.pageTransmission.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageTransmission.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageTransmission.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageTransmission.Location = new System.Drawing.Point(1, 24);
            this.pageTransmission.Name = "pageTransmission";
            this.pageTransmission.Padding = new System.Windows.Forms.Padding(3);
            this.pageTransmission.SelectBackColor = System.Drawing.Color.Empty;
            this.pageTransmission.Selected = false;
            this.pageTransmission.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageTransmission.SelectTextColor = System.Drawing.Color.Empty;
            this.pageTransmission.Size = new System.Drawing.Size(578, 429);
            this.pageTransmission.TabIndex = 5;
            this.pageTransmission.Text = "Transmission";
            this.pageTransmission.Title = "Transmission";
            this.pageTransmission.ToolTip = "Page";
            this.pageTransmission.UseVisualStyleBackColor = false;
            // 
            // panelTransmission
            // 
            this.panelTransmission.AutoSize = true;
            this.panelTransmission.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTransmission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTransmission.Location = new System.Drawing.Point(3, 3);
            this.panelTransmission.Name = "panelTransmission";
            this.panelTransmission.Size = new System.Drawing.Size(572, 423);
            this.panelTransmission.TabStop = false;
            // 
            // pageOptions
            // 
            this.pageOptions.Controls.Add(this.panelOptions);
            this.pageOptions.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageOptions.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageOptions.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageOptions.Location = new System.Drawing.Point(1, 24);
            this.pageOptions.Name = "pageOptions";
            this.pageOptions.Padding = new System.Windows.Forms.Padding(3);
            this.pageOptions.SelectBackColor = System.Drawing.Color.Empty;
            this.pageOptions.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageOptions.SelectTextColor = System.Drawing.Color.Empty;
            this.pageOptions.Size = new System.Drawing.Size(578, 429);
            this.pageOptions.TabIndex = 4;
            this.pageOptions.Text = "Options";
            this.pageOptions.Title = "Options";
            this.pageOptions.ToolTip = "Page";
            this.pageOptions.UseVisualStyleBackColor = false;
            // 
            // panelOptions
            // 
            this.panelOptions.AutoSize = true;
            this.panelOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOptions.Location = new System.Drawing.Point(3, 3);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(572, 423);
            this.panelOptions.TabStop = false;
            // 
            // ControlTransmissionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabTransmissionEdit);
            this.Name = "ControlTransmissionEdit";
            this.Size = new System.Drawing.Size(586, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tabTransmissionEdit)).EndInit();
            this.tabTransmissionEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageCorepoint)).EndInit();
            this.pageCorepoint.ResumeLayout(false);
            this.pageCorepoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageClearinghouse)).EndInit();
            this.pageClearinghouse.ResumeLayout(false);
            this.pageClearinghouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageTransmission)).EndInit();
            this.pageTransmission.ResumeLayout(false);
            this.pageTransmission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageOptions)).EndInit();
            this.pageOptions.ResumeLayout(false);
            this.pageOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl tabTransmissionEdit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageCorepoint;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageClearinghouse;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageTransmission;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageOptions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelCorepoint;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelClearinghouse;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelTransmission;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelOptions;
    }
}
