/*
 * Edits the phone number held in the integration partner's credentials and shows a status tree of
 * SMS dependencies and permissions fetched from the notification client endpoint. The credentials
 * live as XML in the partner record's AdditionalOutboundXML. InitDOControl calls LoadData, which
 * turns that XML into the credentials object, fills the text box and builds the tree. SaveData
 * writes the text box back and serializes the object again. The loading flag suppresses status-bar
 * text while LoadData runs, and credentialsLoadFailed tells SaveData to leave the stored XML
 * alone. Activation and deactivation checks report to the host form through ControlWarningEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Repositories.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Prm.Client.UI.BaseControls;
using JR.Utils.GUI.Forms;
using cyviRix.Framework.Xml;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlTwilioIntegrationCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor,
        IIntegrationPartnerNotifications, IIntegrationPartnerPatientConsent, IIntegrationPartnerActivationAllowed,
        IIntegrationPartnerWarning
    {
        /// <summary>
        /// The endpoint is resolved only outside design mode, so in the designer it stays null and
        /// any status query would fail there.
        /// </summary>
        public ControlTwilioIntegrationCredentials()
        {
            InitializeComponent();
            // This empty instance is the one saved when the partner has no stored XML, because
            // LoadData then returns without replacing it.
            credentials = new NotificationSmsMessageIntegrationCredentials();
            if (!DesignMode)
                notificationClientEndpoint =
                    PrmApplication.ApplicationContext.DependencyService.GetInstance<INotificationClientEndpoint>();
        }

        private NotificationSmsMessageIntegrationCredentials credentials = null;
        /// <summary>
        /// Cached result of the latest GetStatusOfDependencies call, overwritten by every status
        /// check and read by the tree builder.
        /// </summary>
        private SmsDependencyStatusesDto dependencies = null;
        private SmsNotificationPermissionsDto permissions = null;
        /// <summary>
        /// True for the duration of LoadData so that RefreshSummary skips writing to the parent
        /// form's status bar.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// Stays true after a failed deserialization so that SaveData keeps the existing XML rather
        /// than overwriting it from a partly loaded object.
        /// </summary>
        private bool credentialsLoadFailed = false;
        private readonly INotificationClientEndpoint notificationClientEndpoint = null;
        #region IIntegrationPartnerFieldsEditor Members

        public event EventHandler<ControlWarningEventArgs> ControlWarningEvent;

        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        public bool EnablePatientConsent()
        {
            return false;
        }

        /// <param name="loading">True - control is populating the data, False user checked Inactive checkbox</param>
        public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
        {
            // The phone number is mandatory only while the partner is active.
            prmTextBoxPhoneNumber.Required = !isChecked;

            // The early exits in order: populating data, activating rather than deactivating, and
            // a sender job schedule that is not active. All three allow the change without asking,
            // so only a user deactivation while the schedule runs reaches the prompt.
            if (loading)
                return true;
            if (!isChecked)
                return true;
            if (!IsNotificationSmsSenderJobScheduleActive())
                return true;

            var result = FlexibleMessageBox.Show("Unable to deactivate Integration Partner while the Notification SMS Message Sender Job Scheule is active." +
                                                 "\nDo you want to deactive the Notification SMS Message Sender Job Schedule now?",
                                                 "SMS Message Sender Job is active",
                                                 MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Question);
            // On Yes, the schedule is marked inactive, any warning is cleared, and the
            // deactivation goes ahead.
            if (result == DialogResult.Yes)
            {
                SetNotificationSmsMessageSenderJobSchedulInactive(true);
                OnUpdateControlWarning(true, null, null);
                return true;
            }

            // On No, a warning is shown and false is returned to refuse the checkbox change.
            OnUpdateControlWarning(false, "Deactivation not allowed", "Unable to deactivate Integration Partner while the Notification SMS Message Sender Job Schedule is active.");
            return false;
        }

        private bool IsNotificationSmsSenderJobScheduleActive()
        {
            // Refreshes the cached dependencies as a side effect, and a null response counts as
            // not active.
            dependencies = GetStatusOfDependencies();
            return dependencies != null && dependencies.SmsSendJobSchedule.IsEnabled;
        }

        private void SetNotificationSmsMessageSenderJobSchedulInactive(bool inactive)
        {
            JobScheduleFactory JobScheduleFactory = new JobScheduleFactory(((IGeneralObject)DataObject.EO).Context);

            // If the schedule record is not found, nothing changes, though the caller still allows
            // the deactivation.
            JobSchedule jobSchedule = JobScheduleFactory.FindObject(SystemGuid.NotificationSmsMessageSenderJobSchedule);
            if (jobSchedule == null)
                return;
            jobSchedule.Inactive = inactive;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        /// <summary>
        /// Activation depends only on the license being enabled. An inactive sender job schedule
        /// only raises a warning and still returns true.
        /// </summary>
        public bool IsActivationAllowed(ListIntegrationPartner integrationPartner)
        {
            dependencies = GetStatusOfDependencies();
            if (dependencies != null && dependencies.LicenseKey.IsEnabled)
            {
                if (!dependencies.SmsSendJobSchedule.IsEnabled)
                    OnUpdateControlWarning(false, "Sender Job Not Active", "Notification SMS Text Message Sender Job Schedule is not active!");

                return true;
            }

            OnUpdateControlWarning(false, "Not Licensed", "Activation not allowed - SMS Text Message sending is not Licensed!");
            return false;
        }

        public override void LoadData()
        {
            // Set before any work and cleared on both exit paths, including after a swallowed
            // exception.
            loading = true;
            credentialsLoadFailed = false;
            base.LoadData();
            var listIntegrationPartnerFactory =
                new ListIntegrationPartnerFactory(((IGeneralObject)DataObject.EO).Context);
            var listIntegrationPartner =
                listIntegrationPartnerFactory.FindObject(SystemGuid.ListIntegrationPartnerTwilioUid);

            // With no stored XML, the current credentials object is kept and the status tree is
            // not built.
            if (string.IsNullOrWhiteSpace(listIntegrationPartner.AdditionalOutboundXML))
            {
                loading = false;
                return;
            }

            try
            {
                // The flag is raised before parsing and lowered only if FromXmlString returns, so
                // a parse exception leaves SaveData in its skip-writing mode.
                credentialsLoadFailed = true;
                credentials =
                    XElementObjectSerializer.FromXmlString<NotificationSmsMessageIntegrationCredentials>(listIntegrationPartner
                                                                                  .AdditionalOutboundXML);
                credentialsLoadFailed = false;
                if (credentials != null)
                {
                    prmTextBoxPhoneNumber.Text = credentials.Site.PhoneNumber;
                }
                // The status tree is built only on this path, after the XML was present.
                UpdateSmsStatus();
            }
            catch (Exception)
            {
            }

            loading = false;
        }

        public bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner)
        {
            return true;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // After a failed load, only the base save runs, and AdditionalOutboundXML keeps
            // whatever it held before.
            if (credentialsLoadFailed)
                return base.SaveData(bBypassRequiredCheck);
            credentials.Site.PhoneNumber = prmTextBoxPhoneNumber.Text;
            
            // The partner is looked up again in the same context rather than kept from LoadData,
            // so the XML is written onto the object that the base save sees in that context.
            var listIntegrationPartnerFactory =
                new ListIntegrationPartnerFactory(((IGeneralObject)DataObject.EO).Context);
            var listIntegrationPartner =
                listIntegrationPartnerFactory.FindObject(SystemGuid.ListIntegrationPartnerTwilioUid);

            // Serialized without namespaces, and its string form replaces the whole
            // AdditionalOutboundXML, so any other content in it is lost unless it is part of the
            // credentials object.
            var xCredentials =
                XElementObjectSerializer.ToXElementWithoutNamespaces(credentials);
            listIntegrationPartner.AdditionalOutboundXML = xCredentials.ToString();
            return base.SaveData(bBypassRequiredCheck);
        }

        public bool ShowInactiveCheckBox()
        {
            return true;
        }

        public bool ShowTestModeCheckBox()
        {
            return false;
        }

        public void TestModeCheckBoxChecked(bool isChecked, bool loading)
        {
        }

        #endregion




        /// <summary>
        /// Nothing is raised when no handler is attached. Passing clear as true with null texts
        /// asks the host to remove the current warning.
        /// </summary>
        private void OnUpdateControlWarning(bool clear, string title, string warning)
        {
            if (ControlWarningEvent != null)
            {
                var args = new ControlWarningEventArgs()
                {
                    Clear = clear,
                    Title = title,
                    Warning = warning
                };
                ControlWarningEvent(this, args);
            }
        }

        private SmsDependencyStatusesDto GetStatusOfDependencies()
        {
            return notificationClientEndpoint.GetSmsDependencyStatus();
        }

        private void prmButtonRefresh_Click(object sender, EventArgs e)
        {
            UpdateSmsStatus();
        }

        /// <summary>
        /// A null response leaves the tree showing its previous contents.
        /// </summary>
        private void UpdateSmsStatus()
        {
            dependencies = GetStatusOfDependencies();
            if (dependencies == null)
                return;

            RefreshSummary();
        }

        private SmsNotificationPermissionsDto GetSmsNotificationPermissions()
        {
            return notificationClientEndpoint.GetSmsNotificationPermissions();
        }

        /// <summary>
        /// The tree is cleared and rebuilt from scratch: the dependencies section first, then the
        /// permissions section, fetched fresh on every refresh.
        /// </summary>
        private void RefreshSummary()
        {
            if (!loading)
                base.ParentForm.SetStatusText("Refreshing Summary...");

            prmTreeViewStatus.Nodes.Clear();
            permissions = GetSmsNotificationPermissions();
            AddDependencyStatusToStatusTree();
            AddSmsNotificationPermissionsToTree();

            if (!loading)
                base.ParentForm.SetStatusText("Refreshing Summary...Done");
        }

        /// <summary>
        /// Adds five fixed rows under one parent, each reading "description: True" or "description:
        /// False". For example, an enabled license key gives a green "...: True" row, while a
        /// disabled sender job gives a red "...: False" row. Assumes dependencies is non-null,
        /// which UpdateSmsStatus checks first.
        /// </summary>
        private void AddDependencyStatusToStatusTree()
        {
            TreeNode depNode = prmTreeViewStatus.Nodes.Add("SMS Dependencies");
            TreeNode mainNode =
                depNode.Nodes.Add(String.Format("{0}: {1}",
                    dependencies.LicenseKey.Type.GetDescription(), dependencies.LicenseKey.IsEnabled));
            mainNode.ForeColor = dependencies.LicenseKey.IsEnabled ? Color.Green : Color.Red;

            mainNode = depNode.Nodes.Add(String.Format("{0}: {1}",
                dependencies.IntegrationPartner.Type.GetDescription(),
                dependencies.IntegrationPartner.IsEnabled));
            mainNode.ForeColor = dependencies.IntegrationPartner.IsEnabled ? Color.Green : Color.Red;

            mainNode = depNode.Nodes.Add(String.Format("{0}: {1}",
                dependencies.SmsSendJob.Type.GetDescription(),
                dependencies.SmsSendJob.IsEnabled));
            mainNode.ForeColor = dependencies.SmsSendJob.IsEnabled ? Color.Green : Color.Red;

            mainNode = depNode.Nodes.Add(String.Format("{0}: {1}",
                dependencies.SmsSendJobSchedule.Type.GetDescription(),
                dependencies.SmsSendJobSchedule.IsEnabled));
            mainNode.ForeColor = dependencies.SmsSendJobSchedule.IsEnabled ? Color.Green : Color.Red;

            mainNode = depNode.Nodes.Add(String.Format("{0}: {1}",
                dependencies.DralanoValutDownloaderJobSchedule.Type.GetDescription(),
                dependencies.DralanoValutDownloaderJobSchedule.IsEnabled));
            mainNode.ForeColor = dependencies.DralanoValutDownloaderJobSchedule.IsEnabled ? Color.Green : Color.Red;
            // Only this section is expanded; the permissions section stays collapsed.
            depNode.ExpandAll();

            depNode.ToolTipText = "Click to expand or collapse.";
        }

        private void AddSmsNotificationPermissionsToTree()
        {
            // The section appears only for a test database, so its first row, when shown, is
            // always green. On a production database, or when permissions is null, no permissions
            // section is added.
            if (permissions != null && permissions.IsTestDatabase)
            {
                TreeNode permNode = prmTreeViewStatus.Nodes.Add("SMS Permissions");
                TreeNode mainNode =
                    permNode.Nodes.Add(String.Format("Test Database: {0}", permissions.IsTestDatabase));
                mainNode.ForeColor = permissions.IsTestDatabase ? Color.Green : Color.Red;
                mainNode = permNode.Nodes.Add(String.Format("SMS Sending Enabled: {0}", permissions.IsSendingEnabled));
                mainNode.ForeColor = permissions.IsSendingEnabled ? Color.Green : Color.Red;
                mainNode = permNode.Nodes.Add(String.Format("SMS Sending Enabled For Test Database: {0}",
                    permissions.IsSendingEnabledForTestDatabase));
                mainNode.ForeColor = permissions.IsSendingEnabledForTestDatabase ? Color.Green : Color.Red;

                permNode.ToolTipText = "Click to expand or collapse.";
            }
        }
    }
}
