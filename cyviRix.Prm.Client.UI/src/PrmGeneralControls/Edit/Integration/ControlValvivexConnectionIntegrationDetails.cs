/*
 * Edits a partner's connection settings (customer id, key, root URL and default opt-in) and shows
 * a status tree of licensing and connection state. InitDOControl caches the provider configuration
 * from the endpoint, then LoadData fills the fields from the settings stored in the data object's
 * context, with the loading flag muting the change handlers, and rebuilds the tree.
 * PerformWorkOnSave writes the current fields as XML onto the partner, saves its context and
 * resets the connect client utilities. The Reset button calls Activate on the endpoint and redraws
 * the tree.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Connect.Providers.VALVIVEX;
using cyviRix.FrameworkBO.Services.Connect.Models;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlValvivexConnectionIntegrationDetails : PrmDOUserControl, IIntegrationPartnerFieldsEditor, IIntegrationPartnerNotifications, IIntegrationPartnerPatientConsent, IIntegrationPartnerActivationAllowed, IIntegrationPartnerWarning
    {
        /// <summary>
        /// Raised only through OnUpdateControlWarning; when nothing subscribes, warnings are
        /// dropped.
        /// </summary>
        public event EventHandler<ControlWarningEventArgs> ControlWarningEvent;

        /// <summary>
        /// Replaced on every LoadData; if reading fails it falls back to a new default instance.
        /// </summary>
        private ValvivexConnectApiSettings settings;
        /// <summary>
        /// True while LoadData writes the fields, so the KeyPress and CheckedChanged handlers
        /// neither set Modified nor clear the default opt-in.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Resolved only outside design mode; in the designer it stays null.
        /// </summary>
        private readonly IConnectClientEndpoint connectClientEndpoint;
        /// <summary>
        /// Set only in InitDOControl; IsActivationAllowed and the dependency branch of the status
        /// tree read it, so they need InitDOControl to have run first.
        /// </summary>
        private ConnectProviderConfiguration configuration;

        public ControlValvivexConnectionIntegrationDetails()
        {
            this.InitializeComponent();

            this.settings = new ValvivexConnectApiSettings();

            if (!DesignMode)
            {
                this.connectClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IConnectClientEndpoint>();
            }
        }

        #region IIntegrationPartnerFieldsEditor

        /// <summary>
        /// Nothing to configure here; reports success whatever the partner or bypass flag.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // Fetched once and cached; later refreshes reuse it for the dependency nodes.
            this.configuration = connectClientEndpoint.GetConnectProviderConfiguration();

            this.LoadData();
        }

        public override void LoadData()
        {
            // Set before base.LoadData so change events raised while the fields are filled are
            // ignored.
            this.loading = true;
            base.LoadData();
            try
            {
                // Any exception while reading stored settings leaves a default instance, so the
                // fields get its defaults instead of the load failing.
                this.settings = ValvivexConnectSettingsUtility.GetSettings(DataObject.EO.Context);
            }
            catch (Exception)
            {
                this.settings = new ValvivexConnectApiSettings();
            }

            if (this.settings != null)
            {
                this.prmTextBoxCustomerId.Text = this.settings.CustomerInterfaceId;
                this.prmTextBoxCustomerKey.Text = this.settings.CustomerInterfaceIdSecurityKey;
                this.prmTextBoxApiRootUrl.Text = this.settings.ApiRootUrl;

                // Only DefaultOptIn is stored; OPT OUT is set to the opposite, e.g. DefaultOptIn
                // false leaves OPT IN unchecked and OPT OUT checked.
                this.radioButtonOptIn.Checked = this.settings.DefaultOptIn;
                this.radioButtonOptOut.Checked = !this.radioButtonOptIn.Checked;
            }
            // Cleared before RefreshSummary, so that refresh also posts status text when a parent
            // form exists.
            this.loading = false;

            this.RefreshSummary();
        }
        #endregion IIntegrationPartnerFieldsEditor

        #region IIntegrationPartnerNotifications

        /// <summary>
        /// Builds settings from the current fields, not from the loaded field it shadows, and
        /// stores them as namespace-free XML in AdditionalOutboundXML before saving.
        /// </summary>
        public bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner)
        {
            ValvivexConnectApiSettings settings = new ValvivexConnectApiSettings()
            {
                CustomerInterfaceId = this.prmTextBoxCustomerId.Text,
                CustomerInterfaceIdSecurityKey = this.prmTextBoxCustomerKey.Text,
                ApiRootUrl = this.prmTextBoxApiRootUrl.Text,

                DefaultOptIn = this.radioButtonOptIn.Checked
            };

            var xElement = settings.ToXElementWithoutNamespaces<ValvivexConnectApiSettings>();
            listIntegrationPartner.AdditionalOutboundXML = xElement.ToString();

            var context = listIntegrationPartner.Context;
            context.SaveChanges();

            // Reached only if SaveChanges did not throw; the method then always returns true.
            ControlCommunicationPreferenceHelper.ResetConnectClientUtilities();

            return true;
        }

        #endregion IIntegrationPartnerNotifications

        #region IIntegrationPartnerPatientConsent
        /// <summary>
        /// Patient consent is not offered for this partner.
        /// </summary>
        public bool EnablePatientConsent()
        {
            return false;
        }

        #endregion

        #region IIntegrationPartnerActivationAllowed
        /// <summary>
        /// Customer Id is required only while the inactive box is unchecked; the loading argument
        /// is not used.
        /// </summary>
        public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
        {
            this.prmTextBoxCustomerId.Required = !isChecked;
            return true;
        }

        /// <summary>
        /// No license blocks activation and sends a warning; a license with an inactive job sends a
        /// warning but still allows it. Both use Clear false, and nothing is sent when both checks
        /// pass, so an earlier warning is not cleared here.
        /// </summary>
        public bool IsActivationAllowed(ListIntegrationPartner integrationPartner)
        {
            bool result = true;

            if (this.configuration.IsLicensed == false)
            {
                this.OnUpdateControlWarning(false, "Not Licensed", "Activation not allowed - VALVIVEX Connect is not Licensed.");
                result = false;
            }
            else if (this.configuration.IsJobActivated == false)
            {
                this.OnUpdateControlWarning(false, "VALVIVEX Connection Job Not Active", "Warning: VALVIVEX Connection Job Schedule is not active.");
            }

            return result;
        }

        /// <summary>
        /// Shows the inactive box but not the test-mode box; test-mode changes are ignored below.
        /// </summary>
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

        #region IIntegrationPartnerWarning

        /// <summary>
        /// The null check makes this a no-op when no handler subscribes.
        /// </summary>
        private void OnUpdateControlWarning(bool clear, string title, string warning)
        {
            if (this.ControlWarningEvent != null)
            {
                ControlWarningEventArgs args = new ControlWarningEventArgs()
                {
                    Clear = clear,
                    Title = title,
                    Warning = warning
                };

                this.ControlWarningEvent(this, args);
            }
        }
        #endregion IIntegrationPartnerWarning

        #region EventHandlers

        /// <summary>
        /// Sets Modified only when the box is non-empty at the moment of the key press, and never
        /// while loading.
        /// </summary>
        private void prmTextBoxCustomerKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.loading)
            {
                return;
            }

            if (this.prmTextBoxCustomerKey.Text.Length > 0)
            {
                this.Modified = true;
            }
        }

        /// <summary>
        /// Wired to the Customer Id box; same rule as the key handler above.
        /// </summary>
        private void prmTextBoxEmailAddressLocalPart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.loading)
            {
                return;
            }

            if (this.prmTextBoxCustomerId.Text.Length > 0)
            {
                this.Modified = true;
            }
        }

        /// <summary>
        /// Same rule for the Root Url box.
        /// </summary>
        private void prmTextBoxApiRootUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.loading)
            {
                return;
            }

            if (this.prmTextBoxApiRootUrl.Text.Length > 0)
            {
                this.Modified = true;
            }
        }

        private void prmButtonRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshSummary();
        }

        /// <summary>
        /// Rebuilds the tree from scratch: dependency group first, then configuration group. Status
        /// bar text is set only when not loading and hosted in a form.
        /// </summary>
        private void RefreshSummary()
        {
            if (loading == false && this.ParentForm != null)
            {
                this.ParentForm.SetStatusText("Refreshing Summary...");
            }

            this.prmTreeViewStatus.Nodes.Clear();

            this.AddDependencyStatusToStatusTree();

            this.AddConnectConfigurationToStatusTree();

            if (loading == false && this.ParentForm != null)
            {
                this.ParentForm.SetStatusText("Refreshing Summary...Done");
            }
        }

        /// <summary>
        /// Reads the cached configuration. Each child is green when true and red when false, and
        /// the group expands if any child is red, e.g. licensed true and job false gives a red job
        /// node and an expanded group.
        /// </summary>
        private void AddDependencyStatusToStatusTree()
        {
            bool expand = false;

            TreeNode dependencyNode = this.prmTreeViewStatus.Nodes.Add("Connection Dependencies");

            var licenseNode = dependencyNode.Nodes.Add($"License Enabled: {this.configuration.IsLicensed}");
            licenseNode.ForeColor = (this.configuration.IsLicensed ? System.Drawing.Color.Green : System.Drawing.Color.Red);
            if (licenseNode.ForeColor == System.Drawing.Color.Red)
            {
                expand = true;
            }

            var jobNode = dependencyNode.Nodes.Add($"VALVIVEX Connection Job Enabled: {this.configuration.IsJobActivated}");
            jobNode.ForeColor = (this.configuration.IsJobActivated ? System.Drawing.Color.Green : System.Drawing.Color.Red);
            if (jobNode.ForeColor == System.Drawing.Color.Red)
            {
                expand = true;
            }

            dependencyNode.ToolTipText = "Click to expand or collapse.";
            if (expand)
            {
                dependencyNode.Expand();
            }
        }

        /// <summary>
        /// Unlike the dependency group, fetches a fresh configuration on every call, so Refresh and
        /// Reset show the endpoint's current licensed, activated and connected state.
        /// </summary>
        private void AddConnectConfigurationToStatusTree()
        {
            bool expand = false;

            ConnectProviderConfiguration configuration = this.connectClientEndpoint.GetConnectProviderConfiguration();

            TreeNode configurationNode = this.prmTreeViewStatus.Nodes.Add("Connect Configuration");

            var licenseNode = configurationNode.Nodes.Add($"Is Licensed: {configuration.IsLicensed}");
            licenseNode.ForeColor = (configuration.IsLicensed ? System.Drawing.Color.Green : System.Drawing.Color.Red);
            if (licenseNode.ForeColor == System.Drawing.Color.Red)
            {
                expand = true;
            }

            // Reset is offered only when the fresh configuration is licensed.
            this.prmButtonResetIsBlocked.Visible = configuration.IsLicensed;

            var activatedNode = configurationNode.Nodes.Add($"Is Activated: {configuration.IsActivated}");
            activatedNode.ForeColor = (configuration.IsActivated ? System.Drawing.Color.Green : System.Drawing.Color.Red);
            if (activatedNode.ForeColor == System.Drawing.Color.Red)
            {
                expand = true;
            }

            var connectedNode = configurationNode.Nodes.Add($"Is Provider Connected: {configuration.IsConnected}");
            connectedNode.ForeColor = (configuration.IsConnected ? System.Drawing.Color.Green : System.Drawing.Color.Red);
            if (connectedNode.ForeColor == System.Drawing.Color.Red)
            {
                expand = true;
            }

            configurationNode.ToolTipText = "Click to expand or collapse.";
            if (expand)
            {
                configurationNode.Expand();
            }
        }

        /// <summary>
        /// Activates under a wait cursor, then redraws; only the configuration group sees the new
        /// state, as the dependency group still uses the snapshot from InitDOControl.
        /// </summary>
        private void prmButtonResetIsBlocked_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                this.connectClientEndpoint.Activate();

                this.RefreshSummary();
            }
        }

        #endregion EventHandlers

        private void RadioButtonOptOut_CheckedChanged(object sender, EventArgs e)
        {
            this.OnRadioButtonDefaultOptInOut_Changed();
        }

        /// <summary>
        /// Shared by both radio buttons. Outside loading it clears the default opt-in through the
        /// utility and marks the control modified; the new choice is written from the radio state
        /// in PerformWorkOnSave.
        /// </summary>
        public void OnRadioButtonDefaultOptInOut_Changed()
        {
            if (this.loading)
            {
                return;
            }

            ValvivexConnectSettingsUtility.ClearDefaultOptIn();
            this.Modified = true;
        }

        private void RadioButtonOptIn_CheckedChanged(object sender, EventArgs e)
        {
            this.OnRadioButtonDefaultOptInOut_Changed();
        }
    }
}
