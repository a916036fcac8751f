using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    partial class FormCPPSelect
    {
        private System.ComponentModel.IContainer components;
        private ControlCpp controlCpp;
        private PrmSelectListBox listSelectCPP;
        private PrmPanel panelBottom;
        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        private PrmSplitContainer splitter;
        private PrmButton buttonModify;
        private PrmButton buttonNew;
        private ControlFilter controlFilter;
        private PrmButton buttonDelete;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listSelectCPP = new PrmSelectListBox();
            this.panelBottom = new PrmPanel(this.components);
            this.buttonDelete = new PrmButton(this.components);
            this.buttonNew = new PrmButton(this.components);
            this.buttonModify = new PrmButton(this.components);
            this._buttonCancel = new PrmButton(this.components);
            this._buttonOK = new PrmButton(this.components);
            this.splitter = new PrmSplitContainer();
            this.controlCpp = new ControlCpp();
            this.controlFilter = new ControlFilter();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.splitter);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelBottom);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlFilter);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(720, 391);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(720, 445);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // listSelectCPP
            // 
            this.listSelectCPP.BackColor = System.Drawing.Color.White;
            this.listSelectCPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSelectCPP.Location = new System.Drawing.Point(0, 0);
            this.listSelectCPP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listSelectCPP.Name = "listSelectCPP";
            this.listSelectCPP.Size = new System.Drawing.Size(238, 263);
            this.listSelectCPP.TabIndex = 1;
            this.listSelectCPP.UseExpandButton = false;
            this.listSelectCPP.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listSelectCPP_ActiveItemChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonDelete);
            this.panelBottom.Controls.Add(this.buttonNew);
            this.panelBottom.Controls.Add(this.buttonModify);
            this.panelBottom.Controls.Add(this._buttonCancel);
            this.panelBottom.Controls.Add(this._buttonOK);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 362);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(720, 29);
            this.panelBottom.TabIndex = 2;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Enabled = false;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Image = null;
            this.buttonDelete.Location = new System.Drawing.Point(168, 1);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 27);
            this.buttonDelete.TabIndex = 12;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNew.Image = null;
            this.buttonNew.Location = new System.Drawing.Point(6, 1);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(75, 27);
            this.buttonNew.TabIndex = 11;
            this.buttonNew.Text = "&New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.Enabled = false;
            this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonModify.Image = null;
            this.buttonModify.Location = new System.Drawing.Point(87, 1);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(75, 27);
            this.buttonModify.TabIndex = 10;
            this.buttonModify.Text = "&Modify";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonCancel.Image = null;
            this._buttonCancel.Location = new System.Drawing.Point(639, 1);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(75, 27);
            this._buttonCancel.TabIndex = 9;
            this._buttonCancel.Text = "&Cancel";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonOK.Image = null;
            this._buttonOK.Location = new System.Drawing.Point(554, 1);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(75, 27);
            this._buttonOK.TabIndex = 8;
            this._buttonOK.Text = "&OK";
            // 
            // splitter
            // 
            this.splitter.AnimationDelay = 20;
            this.splitter.AnimationStep = 20;
            this.splitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter.ExpandParentForm = false;
            this.splitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitter.Location = new System.Drawing.Point(0, 99);
            this.splitter.Name = "splitter";
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.listSelectCPP);
            this.splitter.Panel1MinSize = 100;
            // 
            // splitter.Panel2
            // 
            this.splitter.Panel2.Controls.Add(this.controlCpp);
            this.splitter.Panel2MinSize = 100;
            this.splitter.Size = new System.Drawing.Size(720, 263);
            this.splitter.SplitterDistance = 238;
            this.splitter.SplitterWidth = 8;
            this.splitter.TabIndex = 3;
            this.splitter.UseAnimations = false;
            this.splitter.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
            // 
            // controlCpp
            // 
            this.controlCpp.BackColor = System.Drawing.Color.White;
            this.controlCpp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCpp.Location = new System.Drawing.Point(0, 0);
            this.controlCpp.Name = "controlCpp";
            this.controlCpp.ShowSelectClearAllButton = true;
            this.controlCpp.Size = new System.Drawing.Size(474, 263);
            this.controlCpp.TabIndex = 0;
            this.controlCpp.Visible = false;
            this.controlCpp.ModifiedChanged += new System.EventHandler(this.controlCpp_ModifiedChanged);
            // 
            // controlFilter
            // 
            this.controlFilter.ControlFilterSaveType = typeof(ControlFilterSave);
            this.controlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlFilter.Location = new System.Drawing.Point(0, 0);
            this.controlFilter.Name = "controlFilter";
            this.controlFilter.SearchButtonVisible = true;
            this.controlFilter.Size = new System.Drawing.Size(720, 99);
            this.controlFilter.TabIndex = 52;
            // 
            // FormCPPSelect
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(720, 445);
            this.MinimizeBox = false;
            this.Name = "FormCPPSelect";
            this.Text = "Common Problem Palette";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
            this.splitter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
