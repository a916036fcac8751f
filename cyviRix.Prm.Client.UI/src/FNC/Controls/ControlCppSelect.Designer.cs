using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    partial class ControlCppSelect
    {
        private System.ComponentModel.IContainer components;
        private ControlFilter controlFilter;
        private PrmSplitContainer splitterFilter;
        private PrmSplitContainer splitterCpp;
        private PrmSelectListBox listSelectCPP;
        private PrmPanel panelButtons;
        private PrmButton buttonDelete;
        private PrmButton buttonNew;
        private PrmButton buttonModify;
        private ControlCpp controlCpp;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlFilter = new ControlFilter();
            this.splitterFilter = new PrmSplitContainer();
            this.splitterCpp = new PrmSplitContainer();
            this.listSelectCPP = new PrmSelectListBox();
            this.panelButtons = new PrmPanel(this.components);
            this.buttonDelete = new PrmButton(this.components);
            this.buttonNew = new PrmButton(this.components);
            this.buttonModify = new PrmButton(this.components);
            this.controlCpp = new ControlCpp();
            ((System.ComponentModel.ISupportInitialize)(this.splitterFilter)).BeginInit();
            this.splitterFilter.Panel1.SuspendLayout();
            this.splitterFilter.Panel2.SuspendLayout();
            this.splitterFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitterCpp)).BeginInit();
            this.splitterCpp.Panel1.SuspendLayout();
            this.splitterCpp.Panel2.SuspendLayout();
            this.splitterCpp.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlFilter
            // 
            this.controlFilter.ControlFilterSaveType = typeof(ControlFilterSave);
            this.controlFilter.Dock = DockStyle.Fill;
            this.controlFilter.Location = new System.Drawing.Point(0, 0);
            this.controlFilter.Name = "controlFilter";
            this.controlFilter.SearchButtonVisible = true;
            this.controlFilter.Size = new System.Drawing.Size(648, 102);
            this.controlFilter.TabIndex = 53;
            // 
            // splitterFilter
            // 
            this.splitterFilter.AnimationDelay = 20;
            this.splitterFilter.AnimationStep = 20;
            this.splitterFilter.BorderStyle3D = Border3DStyle.Flat;
            this.splitterFilter.Cursor = Cursors.Default;
            this.splitterFilter.Dock = DockStyle.Fill;
            this.splitterFilter.ExpandParentForm = false;
            this.splitterFilter.FixedPanel = FixedPanel.Panel1;
            this.splitterFilter.Location = new System.Drawing.Point(0, 0);
            this.splitterFilter.Name = "splitterFilter";
            this.splitterFilter.Orientation = Orientation.Horizontal;
            this.splitterFilter.Panel1.Controls.Add(this.controlFilter);
            this.splitterFilter.Panel1MinSize = 0;
            this.splitterFilter.Panel2.Controls.Add(this.splitterCpp);
            this.splitterFilter.Size = new System.Drawing.Size(648, 393);
            this.splitterFilter.SplitterDistance = 102;
            this.splitterFilter.SplitterWidth = 8;
            this.splitterFilter.TabIndex = 54;
            this.splitterFilter.UseAnimations = false;
            this.splitterFilter.VisualStyle = default(PrmSplitter.VisualStyles);
            // 
            // splitterCpp
            // 
            this.splitterCpp.AnimationDelay = 20;
            this.splitterCpp.AnimationStep = 20;
            this.splitterCpp.BorderStyle3D = Border3DStyle.Flat;
            this.splitterCpp.Cursor = Cursors.Default;
            this.splitterCpp.Dock = DockStyle.Fill;
            this.splitterCpp.ExpandParentForm = false;
            this.splitterCpp.FixedPanel = FixedPanel.Panel1;
            this.splitterCpp.Location = new System.Drawing.Point(0, 0);
            this.splitterCpp.Name = "splitterCpp";
            this.splitterCpp.Panel1.Controls.Add(this.listSelectCPP);
            this.splitterCpp.Panel1.Controls.Add(this.panelButtons);
            this.splitterCpp.Panel1MinSize = 0;
            this.splitterCpp.Panel2.Controls.Add(this.controlCpp);
            this.splitterCpp.Size = new System.Drawing.Size(648, 283);
            this.splitterCpp.SplitterDistance = 193;
            this.splitterCpp.SplitterWidth = 8;
            this.splitterCpp.TabIndex = 0;
            this.splitterCpp.UseAnimations = false;
            this.splitterCpp.VisualStyle = default(PrmSplitter.VisualStyles);
            // 
            // listSelectCPP
            // 
            this.listSelectCPP.Dock = DockStyle.Fill;
            this.listSelectCPP.Location = new System.Drawing.Point(0, 0);
            this.listSelectCPP.Margin = new Padding(4);
            this.listSelectCPP.Name = "listSelectCPP";
            this.listSelectCPP.Size = new System.Drawing.Size(193, 259);
            this.listSelectCPP.TabIndex = 2;
            this.listSelectCPP.UseExpandButton = false;
            this.listSelectCPP.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listSelectCPP_ActiveItemChanged);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.buttonNew);
            this.panelButtons.Controls.Add(this.buttonModify);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 259);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(193, 24);
            this.panelButtons.TabIndex = 3;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Location = new System.Drawing.Point(161, 0);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 22);
            this.buttonDelete.TabIndex = 15;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(3, 0);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(75, 22);
            this.buttonNew.TabIndex = 14;
            this.buttonNew.Text = "&New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.Enabled = false;
            this.buttonModify.Location = new System.Drawing.Point(82, 0);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(75, 22);
            this.buttonModify.TabIndex = 13;
            this.buttonModify.Text = "&Modify";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // controlCpp
            // 
            this.controlCpp.Dock = DockStyle.Fill;
            this.controlCpp.Location = new System.Drawing.Point(0, 0);
            this.controlCpp.Name = "controlCpp";
            this.controlCpp.ShowSelectClearAllButton = true;
            this.controlCpp.Size = new System.Drawing.Size(447, 283);
            this.controlCpp.TabIndex = 1;
            this.controlCpp.Visible = false;
            // 
            // ControlCppSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.splitterFilter);
            this.Name = "ControlCppSelect";
            this.Size = new System.Drawing.Size(648, 393);
            this.splitterFilter.Panel1.ResumeLayout(false);
            this.splitterFilter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitterFilter)).EndInit();
            this.splitterFilter.ResumeLayout(false);
            this.splitterCpp.Panel1.ResumeLayout(false);
            this.splitterCpp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitterCpp)).EndInit();
            this.splitterCpp.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
