using cyviRix.Framework.Reporting;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    public partial class ControlUpdateSuperbillsResults : PrmDOUserControl
    {
        private bool _warningsLoaded;
        private bool _errorsLoaded;
        private bool _recomputeResultsLoaded;
        private WorkflowLog _workflowLog;
        private readonly IShowWorkflowLog _showWorkflowLog;

        public ControlUpdateSuperbillsResults(IShowWorkflowLog showWorkflowLog)
        {
            InitializeComponent();

            _showWorkflowLog = showWorkflowLog;
        }

        public void LoadResults(
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> warnings,
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> errors,
            string recomputeFincancialsHtml, WorkflowLog workflowLog)
        {
            _workflowLog = workflowLog;

            LoadWarnings(warnings);
            LoadErrors(errors);
            LoadRecomputeResults(recomputeFincancialsHtml);

            DisableInactiveTabPages();

            SelectDefaultTab();

            if (_workflowLog == null)
            {
                panelResultButtons.Visible = false;
            }
        }

        private void LoadWarnings(
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> warnings)
        {
            var configuration = new ControlResultsSpreadConfiguration
            {
                IdColumnName = "Superbill",
                DescriptionColumnName = "Warning Description",
                HyperlinkMessageIcon = System.Windows.Forms.MessageBoxIcon.Warning,
                HyperlinkMessageTitle = "Warning",
                NoResultsMessage = "No Warnings."
            };

            _warningsLoaded = controlResultsSpreadWarnings.LoadResults(warnings, configuration);
        }

        private void LoadErrors(
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> errors)
        {
            var configuration = new ControlResultsSpreadConfiguration
            {
                IdColumnName = "Superbill",
                DescriptionColumnName = "Error Description",
                HyperlinkMessageIcon = System.Windows.Forms.MessageBoxIcon.Error,
                HyperlinkMessageTitle = "Error",
                NoResultsMessage = "No Errors."
            };

            _errorsLoaded = controlResultsSpreadErrors.LoadResults(errors, configuration);
        }

        private void LoadRecomputeResults(string recomputeFincancialsHtml)
        {
            if (!string.IsNullOrEmpty(recomputeFincancialsHtml))
            {
                _recomputeResultsLoaded = true;
                webBrowserRecomputeResults.LoadHtml(recomputeFincancialsHtml, true);
            }
            else
            {
                _recomputeResultsLoaded = false;
            }
        }

        private void DisableInactiveTabPages()
        {
            if (!_errorsLoaded)
            {
                DisableTabPage(tabPageErrors);
            }

            if (!_warningsLoaded)
            {
                DisableTabPage(tabPageWarnings);
            }

            if (!_recomputeResultsLoaded)
            {
                DisableTabPage(tabPageRecomputeResults);
            }
        }

        private void SelectDefaultTab()
        {
            if (_recomputeResultsLoaded)
            {
                tabControl.SelectTab(tabPageRecomputeResults);
            }

            if (_warningsLoaded)
            {
                tabControl.SelectTab(tabPageWarnings);
            }

            if (_errorsLoaded)
            {
                tabControl.SelectTab(tabPageErrors);
            }
        }

        private void DisableTabPage(PrmTabPage tabPage)
        {
            try
            {
                tabControl.TabPages.Remove(tabPage);
            }
            catch (System.ArgumentException)
            {
                //already removed
            }
        }

        private void buttonShowWorkflowLog_Click(object sender, System.EventArgs e)
        {
            if (_showWorkflowLog != null)
            {
                _showWorkflowLog.ShowLog(_workflowLog);
            }
        }

        private void tabControl_SelectionChanged(Crownwood.DotNetMagic.Controls.TabControl sender,
            Crownwood.DotNetMagic.Controls.TabPage oldPage, Crownwood.DotNetMagic.Controls.TabPage newPage)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageWarnings = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelWarnings = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlResultsSpreadWarnings = new ControlResultsSpread();
            this.panelWarningsInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmWarningText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabPageErrors = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelErrors = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlResultsSpreadErrors = new ControlResultsSpread();
            this.panelErrorsInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelErrorsAreFatal = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabPageRecomputeResults = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelRecomputeResults = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.webBrowserRecomputeResults = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.panelRecomputeFinanialsInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelRecomputeResults = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelResultButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonShowWorkflowLog = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageWarnings)).BeginInit();
            this.tabPageWarnings.SuspendLayout();
            this.panelWarnings.SuspendLayout();
            this.panelWarningsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageErrors)).BeginInit();
            this.tabPageErrors.SuspendLayout();
            this.panelErrors.SuspendLayout();
            this.panelErrorsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageRecomputeResults)).BeginInit();
            this.tabPageRecomputeResults.SuspendLayout();
            this.panelRecomputeResults.SuspendLayout();
            this.panelRecomputeFinanialsInfo.SuspendLayout();
            this.panelResultButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabControl.AutoSize = true;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 31);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(600, 414);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageWarnings,
            this.tabPageErrors,
            this.tabPageRecomputeResults});
            this.tabControl.TextTips = true;
            this.tabControl.SelectionChanged += new Crownwood.DotNetMagic.Controls.SelectTabHandler(this.tabControl_SelectionChanged);
            // 
            // tabPageWarnings
            // 
            this.tabPageWarnings.Controls.Add(this.panelWarnings);
            this.tabPageWarnings.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageWarnings.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageWarnings.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageWarnings.Location = new System.Drawing.Point(1, 24);
            this.tabPageWarnings.Name = "tabPageWarnings";
            this.tabPageWarnings.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageWarnings.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageWarnings.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageWarnings.Size = new System.Drawing.Size(596, 387);
            this.tabPageWarnings.TabIndex = 4;
            this.tabPageWarnings.Text = "Warnings";
            this.tabPageWarnings.Title = "Warnings";
            this.tabPageWarnings.ToolTip = "Warnings";
            this.tabPageWarnings.UseVisualStyleBackColor = false;
            // 
            // panelWarnings
            // 
            this.panelWarnings.AutoSize = true;
            this.panelWarnings.Controls.Add(this.controlResultsSpreadWarnings);
            this.panelWarnings.Controls.Add(this.panelWarningsInfo);
            this.panelWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWarnings.Location = new System.Drawing.Point(0, 0);
            this.panelWarnings.Name = "panelWarnings";
            this.panelWarnings.Size = new System.Drawing.Size(596, 387);
            this.panelWarnings.TabIndex = 1;
            // 
            // controlResultsSpreadWarnings
            // 
            this.controlResultsSpreadWarnings.AutoSize = true;
            this.controlResultsSpreadWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlResultsSpreadWarnings.Location = new System.Drawing.Point(0, 45);
            this.controlResultsSpreadWarnings.Name = "controlResultsSpreadWarnings";
            this.controlResultsSpreadWarnings.Size = new System.Drawing.Size(596, 342);
            this.controlResultsSpreadWarnings.TabIndex = 0;
            // 
            // panelWarningsInfo
            // 
            this.panelWarningsInfo.Controls.Add(this.prmWarningText);
            this.panelWarningsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWarningsInfo.Location = new System.Drawing.Point(0, 0);
            this.panelWarningsInfo.Name = "panelWarningsInfo";
            this.panelWarningsInfo.Size = new System.Drawing.Size(596, 45);
            this.panelWarningsInfo.TabIndex = 2;
            // 
            // prmWarningText
            // 
            this.prmWarningText.AutoSize = true;
            this.prmWarningText.Location = new System.Drawing.Point(14, 14);
            this.prmWarningText.Name = "prmWarningText";
            this.prmWarningText.Size = new System.Drawing.Size(429, 13);
            this.prmWarningText.TabIndex = 0;
            this.prmWarningText.Text = "Warnings are shown below. Warnings do not prevent Superbill updates from being sa" +
                "ved.";
            this.prmWarningText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageErrors
            // 
            this.tabPageErrors.Controls.Add(this.panelErrors);
            this.tabPageErrors.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageErrors.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageErrors.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageErrors.Location = new System.Drawing.Point(1, 24);
            this.tabPageErrors.Name = "tabPageErrors";
            this.tabPageErrors.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageErrors.Selected = false;
            this.tabPageErrors.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageErrors.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageErrors.Size = new System.Drawing.Size(596, 387);
            this.tabPageErrors.TabIndex = 4;
            this.tabPageErrors.Text = "Errors";
            this.tabPageErrors.Title = "Errors";
            this.tabPageErrors.ToolTip = "Errors";
            this.tabPageErrors.UseVisualStyleBackColor = false;
            // 
            // panelErrors
            // 
            this.panelErrors.Controls.Add(this.controlResultsSpreadErrors);
            this.panelErrors.Controls.Add(this.panelErrorsInfo);
            this.panelErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelErrors.Location = new System.Drawing.Point(0, 0);
            this.panelErrors.Name = "panelErrors";
            this.panelErrors.Size = new System.Drawing.Size(596, 387);
            this.panelErrors.TabIndex = 0;
            // 
            // controlResultsSpreadErrors
            // 
            this.controlResultsSpreadErrors.AutoSize = true;
            this.controlResultsSpreadErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlResultsSpreadErrors.Location = new System.Drawing.Point(0, 50);
            this.controlResultsSpreadErrors.Name = "controlResultsSpreadErrors";
            this.controlResultsSpreadErrors.Size = new System.Drawing.Size(596, 337);
            this.controlResultsSpreadErrors.TabIndex = 0;
            // 
            // panelErrorsInfo
            // 
            this.panelErrorsInfo.Controls.Add(this.labelErrorsAreFatal);
            this.panelErrorsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelErrorsInfo.Location = new System.Drawing.Point(0, 0);
            this.panelErrorsInfo.Name = "panelErrorsInfo";
            this.panelErrorsInfo.Size = new System.Drawing.Size(596, 50);
            this.panelErrorsInfo.TabIndex = 1;
            // 
            // labelErrorsAreFatal
            // 
            this.labelErrorsAreFatal.AutoSize = true;
            this.labelErrorsAreFatal.Location = new System.Drawing.Point(14, 14);
            this.labelErrorsAreFatal.Name = "labelErrorsAreFatal";
            this.labelErrorsAreFatal.Size = new System.Drawing.Size(457, 26);
            this.labelErrorsAreFatal.TabIndex = 0;
            this.labelErrorsAreFatal.Text = "If any errors are shown below, no updates for any of the selected Superbills will" +
                " be saved.\r\nPlease resolve the errors and try again or remove the offending Su" +
                "perbills from the selection list. ";
            this.labelErrorsAreFatal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageRecomputeResults
            // 
            this.tabPageRecomputeResults.Controls.Add(this.panelRecomputeResults);
            this.tabPageRecomputeResults.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageRecomputeResults.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRecomputeResults.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageRecomputeResults.Location = new System.Drawing.Point(1, 24);
            this.tabPageRecomputeResults.Name = "tabPageRecomputeResults";
            this.tabPageRecomputeResults.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageRecomputeResults.Selected = false;
            this.tabPageRecomputeResults.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRecomputeResults.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageRecomputeResults.Size = new System.Drawing.Size(596, 387);
            this.tabPageRecomputeResults.TabIndex = 4;
            this.tabPageRecomputeResults.Text = "Recompute Results";
            this.tabPageRecomputeResults.Title = "Recompute Results";
            this.tabPageRecomputeResults.ToolTip = "Recompute Results";
            this.tabPageRecomputeResults.UseVisualStyleBackColor = false;
            // 
            // panelRecomputeResults
            // 
            this.panelRecomputeResults.Controls.Add(this.webBrowserRecomputeResults);
            this.panelRecomputeResults.Controls.Add(this.panelRecomputeFinanialsInfo);
            this.panelRecomputeResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRecomputeResults.Location = new System.Drawing.Point(0, 0);
            this.panelRecomputeResults.Name = "panelRecomputeResults";
            this.panelRecomputeResults.Size = new System.Drawing.Size(596, 387);
            this.panelRecomputeResults.TabIndex = 1;
            // 
            // webBrowserRecomputeResults
            // 
            this.webBrowserRecomputeResults.AutoSize = true;
            this.webBrowserRecomputeResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserRecomputeResults.Location = new System.Drawing.Point(0, 50);
            this.webBrowserRecomputeResults.Name = "webBrowserRecomputeResults";
            this.webBrowserRecomputeResults.Size = new System.Drawing.Size(596, 337);
            this.webBrowserRecomputeResults.TabIndex = 0;
            // 
            // panelRecomputeFinanialsInfo
            // 
            this.panelRecomputeFinanialsInfo.Controls.Add(this.labelRecomputeResults);
            this.panelRecomputeFinanialsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRecomputeFinanialsInfo.Location = new System.Drawing.Point(0, 0);
            this.panelRecomputeFinanialsInfo.Name = "panelRecomputeFinanialsInfo";
            this.panelRecomputeFinanialsInfo.Size = new System.Drawing.Size(596, 50);
            this.panelRecomputeFinanialsInfo.TabIndex = 3;
            // 
            // labelRecomputeResults
            // 
            this.labelRecomputeResults.AutoSize = true;
            this.labelRecomputeResults.Location = new System.Drawing.Point(14, 14);
            this.labelRecomputeResults.Name = "labelRecomputeResults";
            this.labelRecomputeResults.Size = new System.Drawing.Size(367, 13);
            this.labelRecomputeResults.TabIndex = 0;
            this.labelRecomputeResults.Text = "If finacials are recomputed for a given Superbill, the results are shown below.";
            this.labelRecomputeResults.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelResultButtons
            // 
            this.panelResultButtons.Controls.Add(this.buttonShowWorkflowLog);
            this.panelResultButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelResultButtons.Location = new System.Drawing.Point(0, 0);
            this.panelResultButtons.Name = "panelResultButtons";
            this.panelResultButtons.Size = new System.Drawing.Size(600, 31);
            this.panelResultButtons.TabIndex = 1;
            // 
            // buttonShowWorkflowLog
            // 
            this.buttonShowWorkflowLog.Location = new System.Drawing.Point(15, 3);
            this.buttonShowWorkflowLog.Name = "buttonShowWorkflowLog";
            this.buttonShowWorkflowLog.Size = new System.Drawing.Size(75, 22);
            this.buttonShowWorkflowLog.TabIndex = 0;
            this.buttonShowWorkflowLog.Text = "Workflog Log";
            this.buttonShowWorkflowLog.UseVisualStyleBackColor = true;
            this.buttonShowWorkflowLog.Click += new System.EventHandler(this.buttonShowWorkflowLog_Click);
            // 
            // ControlUpdateSuperbillsResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelResultButtons);
            this.Name = "ControlUpdateSuperbillsResults";
            this.Size = new System.Drawing.Size(600, 445);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPageWarnings)).EndInit();
            this.tabPageWarnings.ResumeLayout(false);
            this.tabPageWarnings.PerformLayout();
            this.panelWarnings.ResumeLayout(false);
            this.panelWarnings.PerformLayout();
            this.panelWarningsInfo.ResumeLayout(false);
            this.panelWarningsInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageErrors)).EndInit();
            this.tabPageErrors.ResumeLayout(false);
            this.panelErrors.ResumeLayout(false);
            this.panelErrors.PerformLayout();
            this.panelErrorsInfo.ResumeLayout(false);
            this.panelErrorsInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageRecomputeResults)).EndInit();
            this.tabPageRecomputeResults.ResumeLayout(false);
            this.panelRecomputeResults.ResumeLayout(false);
            this.panelRecomputeResults.PerformLayout();
            this.panelRecomputeFinanialsInfo.ResumeLayout(false);
            this.panelRecomputeFinanialsInfo.PerformLayout();
            this.panelResultButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
