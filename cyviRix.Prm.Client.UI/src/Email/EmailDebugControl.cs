/*
 * Shows a read-only diagnostic tree of the email setup. On load and on each Refresh click,
 * RefreshSummary asks the email endpoint for the provider configuration and connection state, and
 * asks the notification endpoint for dependency statuses. It then rebuilds the tree from scratch.
 * Both endpoints are resolved once in the constructor and shared by every refresh. Each boolean
 * entry is green for its healthy value and red otherwise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Email
{
    /// <summary>
    /// A user control with a fill-docked tree and a bottom Refresh button, which display whatever
    /// the two endpoints report.
    /// </summary>
    class EmailDebugControl : UserControl
    {
        private readonly IEmailClientEndpoint emailClientEndpoint;
        private readonly INotificationClientEndpoint notificationClientEndpoint;

        private PrmTreeView _tvwMain;

        /// <summary>
        /// initialize runs first, so the child controls exist even when the endpoint lookup is
        /// skipped. The endpoints are only resolved when DesignMode is false; otherwise they remain
        /// null.
        /// </summary>
        internal EmailDebugControl()
        {
            initialize();
            if (!this.DesignMode)
            {
                emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
                notificationClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<INotificationClientEndpoint>();
            }
        }

        void initialize()
        {
            _tvwMain = new PrmTreeView
            {
                Dock = DockStyle.Fill,
                FullRowSelect = true,
                HideSelection = false,
            };
            this.Controls.Add(_tvwMain);

            var btnRefresh = new PrmButton
            {
                Text = "Refresh",
                Dock = DockStyle.Bottom,
            };
            btnRefresh.Click += BtnRefresh_Click;
            // The button is added after the fill-docked tree, so docking layout gives the button
            // the bottom strip first and the tree fills what is left. Adding the button first
            // would let the tree cover it.
            this.Controls.Add(btnRefresh);
        }

        private void BtnRefresh_Click(Object sender, EventArgs e)
        {
            // Refresh repeats the full query and rebuild rather than updating individual nodes.
            RefreshSummary();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call runs first so Load subscribers run before the first query and fill.
            base.OnLoad(e);
            RefreshSummary();
        }

        /// <summary>
        /// All three endpoint calls are made before the tree is cleared, so if any of them throws,
        /// the previous tree stays on screen.
        /// </summary>
        private void RefreshSummary()
        {
            EmailProviderConfiguration config = emailClientEndpoint.GetEmailProviderConfiguration();
            EmailDependencyStatusesDto dependencyStatuses = notificationClientEndpoint.GetEmailDependencyStatus();
            bool connectionAvailable = emailClientEndpoint.GetIsProviderConnectionAvailable();

            TreeNode childNode = null;
            // The tree is cleared before rebuilding so that repeated refreshes do not stack
            // duplicate sections.
            _tvwMain.Nodes.Clear();
            TreeNode configNode = _tvwMain.Nodes.Add("Email Configuration");

            // childNode is reused as a scratch reference so that each new entry can be colored
            // right after it is added.
            childNode = configNode.Nodes.Add(String.Format("Is Licenced: {0}", config.IsLicensed));
            childNode.ForeColor = config.IsLicensed ? Color.Green : Color.Red;

            // The developer-license flag and the API key are shown uncolored, because neither has
            // a healthy or unhealthy value here.
            configNode.Nodes.Add(String.Format("Developer License: {0}", config.IsDeveloperLicense));
            configNode.Nodes.Add("API Key: " + config.ApiKey);

            childNode = configNode.Nodes.Add(String.Format("Is Blocked: {0}", config.IsBlocked));
            // The colors are inverted for this flag: True means blocked, so it is shown in red.
            childNode.ForeColor = config.IsBlocked ? Color.Red : Color.Green;
            childNode = configNode.Nodes.Add(String.Format("Is Setup: {0}", config.IsSetup));
            childNode.ForeColor = config.IsSetup ? Color.Green : Color.Red;
            childNode = configNode.Nodes.Add(String.Format("Is Activated: {0}", config.IsActivated));
            childNode.ForeColor = config.IsActivated ? Color.Green : Color.Red;

            childNode = configNode.Nodes.Add("Email Provider");
            // Each metadata pair becomes a "key: value" line under Email Provider, for example
            // "Host: smtp1". Empty metadata leaves that node with no metadata children.
            foreach (KeyValuePair<String, String> kvarg in config.Metadata)
            {
                childNode.Nodes.Add(kvarg.Key + ": " + kvarg.Value);
            }
            // childNode is reassigned to the new node, so Connected becomes the last child of
            // Email Provider, after the metadata lines.
            childNode = childNode.Nodes.Add(String.Format("Connected: {0}", connectionAvailable));
            childNode.ForeColor = connectionAvailable ? Color.Green : Color.Red;

            TreeNode statusesNode = _tvwMain.Nodes.Add("Email Dependency Statuses");

            // Each dependency line is the description of its Type followed by its enabled flag,
            // such as "<description>: True" in green. The five dependencies are written out one by
            // one in a fixed order.
            childNode = statusesNode.Nodes.Add(string.Format("{0}: {1}", dependencyStatuses.LicenseKey.Type.GetDescription(), dependencyStatuses.LicenseKey.IsEnabled));
            childNode.ForeColor = dependencyStatuses.LicenseKey.IsEnabled ? Color.Green : Color.Red;

            childNode = statusesNode.Nodes.Add(string.Format("{0}: {1}", dependencyStatuses.IntegrationPartner.Type.GetDescription(), dependencyStatuses.IntegrationPartner.IsEnabled));
            childNode.ForeColor = dependencyStatuses.IntegrationPartner.IsEnabled ? Color.Green : Color.Red;

            childNode = statusesNode.Nodes.Add(string.Format("{0}: {1}", dependencyStatuses.EmailSendJob.Type.GetDescription(), dependencyStatuses.EmailSendJob.IsEnabled));
            childNode.ForeColor = dependencyStatuses.EmailSendJob.IsEnabled ? Color.Green : Color.Red;

            childNode = statusesNode.Nodes.Add(string.Format("{0}: {1}", dependencyStatuses.EmailSendJobSchedule.Type.GetDescription(), dependencyStatuses.EmailSendJobSchedule.IsEnabled));
            childNode.ForeColor = dependencyStatuses.EmailSendJobSchedule.IsEnabled ? Color.Green : Color.Red;

            childNode = statusesNode.Nodes.Add(string.Format("{0}: {1}", dependencyStatuses.DralanoValutDownloaderJobSchedule.Type.GetDescription(), dependencyStatuses.DralanoValutDownloaderJobSchedule.IsEnabled));
            childNode.ForeColor = dependencyStatuses.DralanoValutDownloaderJobSchedule.IsEnabled ? Color.Green : Color.Red;

            // Expanding every level after each rebuild keeps all entries visible without any
            // clicks.
            _tvwMain.ExpandAll();
        }
    }


}
