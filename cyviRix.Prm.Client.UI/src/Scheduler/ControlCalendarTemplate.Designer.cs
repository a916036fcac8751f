namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlCalendarTemplate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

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
            this._webBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this._tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._tabPageTemplateDetails = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlCalendarTemplateHead = new cyviRix.Prm.Client.UI.Scheduler.ControlCalendarTemplateHead();
            this._tabPageTimeSlots = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageTemplateDetails)).BeginInit();
            this._tabPageTemplateDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageTimeSlots)).BeginInit();
            this._tabPageTimeSlots.SuspendLayout();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.CSharpExternalHandler = null;
            this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webBrowser.Enable3DBorders = true;
            this._webBrowser.EnableScrollBars = true;
            this._webBrowser.Location = new System.Drawing.Point(3, 3);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.ObjectContext = null;
            this._webBrowser.Size = new System.Drawing.Size(614, 469);
            this._webBrowser.TabIndex = 4;
            // 
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 0;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(622, 500);
            this._tabControl.TabIndex = 0;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPageTemplateDetails,
            this._tabPageTimeSlots});
            this._tabControl.TextTips = true;
            this._tabControl.SelectedIndexChanged += new System.EventHandler(this._tabControl_SelectedIndexChanged);
            // 
            // _tabPageTemplateDetails
            // 
            this._tabPageTemplateDetails.Controls.Add(this._controlCalendarTemplateHead);
            this._tabPageTemplateDetails.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageTemplateDetails.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageTemplateDetails.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageTemplateDetails.Location = new System.Drawing.Point(1, 24);
            this._tabPageTemplateDetails.Name = "_tabPageTemplateDetails";
            this._tabPageTemplateDetails.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageTemplateDetails.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageTemplateDetails.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageTemplateDetails.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageTemplateDetails.Size = new System.Drawing.Size(620, 475);
            this._tabPageTemplateDetails.TabIndex = 0;
            this._tabPageTemplateDetails.Text = "Template Details";
            this._tabPageTemplateDetails.Title = "Template Details";
            this._tabPageTemplateDetails.ToolTip = "Page";
            this._tabPageTemplateDetails.UseVisualStyleBackColor = true;
            // 
            // _controlCalendarTemplateHead
            // 
            this._controlCalendarTemplateHead.BackColor = System.Drawing.SystemColors.Control;
            this._controlCalendarTemplateHead.ColumnName = null;
            this._controlCalendarTemplateHead.ControlContextKey = null;
            this._controlCalendarTemplateHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlCalendarTemplateHead.Location = new System.Drawing.Point(3, 3);
            this._controlCalendarTemplateHead.Name = "_controlCalendarTemplateHead";
            this._controlCalendarTemplateHead.Size = new System.Drawing.Size(614, 469);
            this._controlCalendarTemplateHead.TabIndex = 0;
            // 
            // _tabPageTimeSlots
            // 
            this._tabPageTimeSlots.Controls.Add(this._webBrowser);
            this._tabPageTimeSlots.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageTimeSlots.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageTimeSlots.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageTimeSlots.Location = new System.Drawing.Point(1, 24);
            this._tabPageTimeSlots.Name = "_tabPageTimeSlots";
            this._tabPageTimeSlots.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageTimeSlots.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageTimeSlots.Selected = false;
            this._tabPageTimeSlots.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageTimeSlots.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageTimeSlots.Size = new System.Drawing.Size(620, 475);
            this._tabPageTimeSlots.TabIndex = 1;
            this._tabPageTimeSlots.Text = "Time Slots";
            this._tabPageTimeSlots.Title = "Time Slots";
            this._tabPageTimeSlots.ToolTip = "Page";
            this._tabPageTimeSlots.UseVisualStyleBackColor = true;
            // 
            // ControlCalendarTemplate
            // 
            this.Controls.Add(this._tabControl);
            this.Name = "ControlCalendarTemplate";
            this.Size = new System.Drawing.Size(622, 500);
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageTemplateDetails)).EndInit();
            this._tabPageTemplateDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageTimeSlots)).EndInit();
            this._tabPageTimeSlots.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected cyviRix.Prm.WebBrowser.PrmWebBrowser _webBrowser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl _tabControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageTemplateDetails;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageTimeSlots;
        private ControlCalendarTemplateHead _controlCalendarTemplateHead;

        #endregion
    }
}
