namespace cyviRix.Prm.Client.UI.Messaging
{
    partial class ControlMessageAsync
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
            this.splitter = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.controlMessageHeader = new cyviRix.Prm.Client.UI.Messaging.ControlMessage();
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // splitter
            // 
            this.splitter.AnimationDelay = 20;
            this.splitter.AnimationStep = 20;
            this.splitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter.ExpandParentForm = false;
            this.splitter.Location = new System.Drawing.Point(0, 0);
            this.splitter.Margin = new System.Windows.Forms.Padding(4);
            this.splitter.Name = "splitter";
            this.splitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.controlMessageHeader);
            this.splitter.Panel1MinSize = 0;
            // 
            // splitter.Panel2
            // 
            this.splitter.Panel2.Controls.Add(this.tabControl);
            this.splitter.Size = new System.Drawing.Size(933, 240);
            this.splitter.SplitterDistance = 115;
            this.splitter.SplitterWidth = 10;
            this.splitter.TabIndex = 0;
            this.splitter.UseAnimations = false;
            this.splitter.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Office2003;
            // 
            // controlMessageHeader
            // 
            this.controlMessageHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlMessageHeader.Location = new System.Drawing.Point(0, 0);
            this.controlMessageHeader.Margin = new System.Windows.Forms.Padding(4);
            this.controlMessageHeader.Name = "controlMessageHeader";
            this.controlMessageHeader.SaveWhenModified = false;
            this.controlMessageHeader.Size = new System.Drawing.Size(933, 115);
            this.controlMessageHeader.TabIndex = 0;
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
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(933, 115);
            this.tabControl.TabIndex = 0;
            this.tabControl.TextTips = true;
            // 
            // ControlMessageAsync
            // 
            this.Controls.Add(this.splitter);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlMessageAsync";
            this.Size = new System.Drawing.Size(933, 240);
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel2.ResumeLayout(false);
            this.splitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitter;
        private ControlMessage controlMessageHeader;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl tabControl;
    }
}
