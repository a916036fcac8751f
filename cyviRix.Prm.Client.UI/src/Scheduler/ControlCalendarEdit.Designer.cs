namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlCalendarEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl _tabControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageCalendar;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageCalendarTemplate;
        private ControlCalendar _controlCalendar;
        protected cyviRix.Prm.WebBrowser.PrmWebBrowser _webBrowser;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this._tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._tabPageCalendar = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlCalendar = new ControlCalendar();
            this._tabPageCalendarTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._webBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageCalendar)).BeginInit();
            this._tabPageCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageCalendarTemplate)).BeginInit();
            this._tabPageCalendarTemplate.SuspendLayout();
            this.SuspendLayout();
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
            this._tabControl.Size = new System.Drawing.Size(700, 500);
            this._tabControl.TabIndex = 0;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPageCalendar,
            this._tabPageCalendarTemplate});
            this._tabControl.TextTips = true;
            // 
            // _tabPageCalendar
            // 
            this._tabPageCalendar.Controls.Add(this._controlCalendar);
            this._tabPageCalendar.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendar.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendar.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageCalendar.Location = new System.Drawing.Point(1, 28);
            this._tabPageCalendar.Name = "_tabPageCalendar";
            this._tabPageCalendar.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageCalendar.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendar.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendar.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageCalendar.Size = new System.Drawing.Size(698, 471);
            this._tabPageCalendar.TabIndex = 0;
            this._tabPageCalendar.Text = "Calendar";
            this._tabPageCalendar.Title = "Calendar";
            this._tabPageCalendar.ToolTip = "Page";
            this._tabPageCalendar.UseVisualStyleBackColor = true;
            // 
            // _controlCalendar
            // 
            this._controlCalendar.BackColor = System.Drawing.SystemColors.Control;
            this._controlCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlCalendar.Location = new System.Drawing.Point(3, 3);
            this._controlCalendar.Name = "_controlCalendar";
            this._controlCalendar.Size = new System.Drawing.Size(692, 465);
            this._controlCalendar.TabIndex = 0;
            // 
            // _tabPageCalendarTemplate
            // 
            this._tabPageCalendarTemplate.Controls.Add(this._webBrowser);
            this._tabPageCalendarTemplate.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendarTemplate.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendarTemplate.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageCalendarTemplate.Location = new System.Drawing.Point(1, 28);
            this._tabPageCalendarTemplate.Name = "_tabPageCalendarTemplate";
            this._tabPageCalendarTemplate.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageCalendarTemplate.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendarTemplate.Selected = false;
            this._tabPageCalendarTemplate.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageCalendarTemplate.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageCalendarTemplate.Size = new System.Drawing.Size(698, 471);
            this._tabPageCalendarTemplate.TabIndex = 1;
            this._tabPageCalendarTemplate.Text = "Calendar Template Assignment";
            this._tabPageCalendarTemplate.Title = "Calendar Template Assignment";
            this._tabPageCalendarTemplate.ToolTip = "Page";
            this._tabPageCalendarTemplate.UseVisualStyleBackColor = true;
            // 
            // _webBrowser
            // 
            this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webBrowser.Location = new System.Drawing.Point(3, 3);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.Size = new System.Drawing.Size(692, 465);
            this._webBrowser.TabIndex = 5;
            // 
            // ControlCalendarEdit
            // 
            this.Controls.Add(this._tabControl);
            this.Name = "ControlCalendarEdit";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageCalendar)).EndInit();
            this._tabPageCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageCalendarTemplate)).EndInit();
            this._tabPageCalendarTemplate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
