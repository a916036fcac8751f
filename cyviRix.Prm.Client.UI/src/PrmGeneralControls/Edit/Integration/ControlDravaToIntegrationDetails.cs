/*
 * Shows and edits the settings of one integration partner inside a WinForms edit control.
 * RefreshParameters opens one object context, reads every setting and status flag from the
 * configuration service and the client services endpoint, and returns them as a ServiceParameters
 * snapshot. RefreshStatus stores that snapshot in _serviceParameters and paints the labels and
 * checkboxes from it. LoadData, SaveData and the partner-interface methods then decide what to
 * allow by reading the cached IsDravaToLicensed flag. SaveData writes the edited values back
 * through the service only when that flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Prm.Client.UtilityLibrary;
using IPartner = cyviRix.Prm.Client.Interfaces.IIntegrationPartnerFieldsEditor;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlDravaToIntegrationDetails : PrmDOUserControl, IPartner, IIntegrationPartnerNotifications, IIntegrationPartnerPatientConsent, IIntegrationPartnerActivationAllowed, IIntegrationPartnerWarning
    {
        
        /// <summary>
        /// Raised by OnUpdateControlWarning with a title and warning text, for example when
        /// activation is refused for lack of a license.
        /// </summary>
        public event EventHandler<ControlWarningEventArgs> ControlWarningEvent;

        /// <summary>
        /// Snapshot of the settings and status values read in one pass by RefreshParameters; the
        /// rest of the control reads this copy instead of querying the service again.
        /// </summary>
        public class ServiceParameters
        {
            public string GetAuthenticationAddress { get; set; }
            public string GetBaseURL { get; set; }
            public string GetClientID { get; set; }
            public string GetDralanoClientID { get; set; }
            public int GetMessageLogRetentionDays { get; set; }
            /// <summary>
            /// Holds the stored vendor ID, or the license key when no vendor ID is stored.
            /// </summary>
            public string GetVendorID { get; set; }
            public bool IsDravaToOutboundJobActive { get; set; }

            public bool IsDravaToInboundJobActive { get; set; }
            public bool IsDravaToTaskProcessorJobActive { get; set; }
            public bool IsDravaToPriorityTaskProcessorJobActive { get; set; }
            public bool IsDravaToSetupJobActive { get; set; }
            public bool IsDravaToBillingJobActive { get; set; }

            /// <summary>
            /// True only when GetVendorID is non-empty and the service reports a license; gates
            /// saving, activation, the inactive checkbox and the recipient picker.
            /// </summary>
            public bool IsDravaToLicensed { get; set; }

            public bool IsDravaToOutboundScheduleActive { get; set; }
            public bool IsDravaToInboundScheduleActive { get; set; }
            public bool IsDravaToTaskProcessorScheduleActive { get; set; }
            public bool IsDravaToPriorityTaskProcessorScheduleActive { get; set; }
            public bool IsDravaToSetupScheduleActive { get; set; }
            public bool IsDravaToBillingScheduleActive { get; set; }

            /// <summary>
            /// Null means there is no authentication result, which shows as black text; true and
            /// false show as green and red.
            /// </summary>
            public bool? IsLastAuthenticationSuccessful { get; set; }
            /// <summary>
            /// Error count over the last 24 hours, which is the TimeSpan passed in
            /// RefreshParameters.
            /// </summary>
            public int ErrorCountFromMessageLogOverTimeSpan { get; set; }
            public bool IsDravatoSubscribed { get; set; }

            public bool IsDravaToJobPaused { get; set; }

            public bool EnableForceResubscribe { get; set; }

            public bool EnableBillPay { get; set; }

            /// <summary>
            /// Filled from CanChangeBillPayStatus; decides whether the bill pay checkbox can be
            /// turned on and whether SaveData enables bill pay.
            /// </summary>
            public bool CreditCardProcessingEnabled { get; set; }

            public bool EnableStatements { get; set; }

            public bool IsStatementsFeatureEnabled { get; set; }
        }

        /// <summary>
        /// Resolved from the dependency service on first use and then reused by RefreshParameters
        /// and SaveData.
        /// </summary>
        private IDravaToConfigurationClientService _configurationService;

        private IIcClientServicesEndpoint _icClientServicesEndpoint;

        /// <summary>
        /// Replaced on every RefreshStatus call; stays null when the control runs in the designer.
        /// </summary>
        private ServiceParameters _serviceParameters = new ServiceParameters();

        public ControlDravaToIntegrationDetails()
        {
            InitializeComponent();
            // The snapshot is loaded while the control is built, so the license flag is already
            // set when InitDOControl and LoadData run.
            RefreshStatus();
        }

        public ServiceParameters RefreshParameters()
        {
            // Returning null here stops the designer from resolving services or opening a data
            // context; RefreshStatus checks for this null.
            if (DesignMode)
                return null;

            //Get the service
            if (_configurationService == null)
            {
                _configurationService =
                    PrmApplication.ApplicationContext.DependencyService.GetInstance<IDravaToConfigurationClientService>();
            }
            if (_icClientServicesEndpoint == null)
            {
                _icClientServicesEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IIcClientServicesEndpoint>();
            }

            // A single context serves every read and is disposed when the snapshot has been built;
            // the authentication flag is the only value that does not use it.
            using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                //Get these first because of naming of values and assignments to local variables
                var strGetVendorID = _configurationService.GetVendorID(ctx);
                // When no vendor ID is stored, the license key takes its place, so the VendorID
                // box and the license check both see that value.
                if (string.IsNullOrEmpty(strGetVendorID))
                {
                    strGetVendorID = _configurationService.GetDravaToLicenseKey(ctx);
                }
                var strGetAuthenticationAddress = _configurationService.GetAuthenticationAddress(ctx);
                var strGetBaseURL = _configurationService.GetBaseURL(ctx);
                var strGetClientID = _configurationService.GetClientID(ctx);
                var strGetDralanoClientID = _configurationService.GetDralanoClientID(ctx);
                var intGetMessageLogRetentionDays = _configurationService.GetMessageLogRetentionDays(ctx);

                //The rest can be evaluated and assigned directly
                bool bGetClientAddOn = !string.IsNullOrEmpty(strGetVendorID) &&
                                       _configurationService.IsDravaToLicensed(ctx);

                //Get the rest of the data
                return new ServiceParameters
                       {
                           GetAuthenticationAddress = strGetAuthenticationAddress,
                           GetBaseURL = strGetBaseURL,
                           GetClientID = strGetClientID,
                           GetDralanoClientID = strGetDralanoClientID,
                           GetMessageLogRetentionDays = intGetMessageLogRetentionDays,
                           GetVendorID = strGetVendorID,
                           IsDravaToOutboundJobActive = _configurationService.IsDravaToOutboundJobActive(ctx),
                           IsDravaToInboundJobActive = _configurationService.IsDravaToInboundJobActive(ctx),
                           IsDravaToTaskProcessorJobActive = _configurationService.IsDravaToTaskProcessorJobActive(ctx),
                           IsDravaToPriorityTaskProcessorJobActive = _configurationService.IsDravaToPriorityTaskProcessorJobActive(ctx),
                           IsDravaToSetupJobActive = _configurationService.IsDravaToSetupJobActive(ctx),
                           IsDravaToBillingJobActive = _configurationService.IsDravaToBillingJobActive(ctx),

                           IsDravaToLicensed = bGetClientAddOn,

                           IsDravaToOutboundScheduleActive = _configurationService.IsDravaToOutboundScheduleActive(ctx),
                           IsDravaToInboundScheduleActive = _configurationService.IsDravaToInboundScheduleActive(ctx),
                           IsDravaToTaskProcessorScheduleActive = _configurationService.IsDravaToTaskProcessorScheduleActive(ctx),
                           IsDravaToPriorityTaskProcessorScheduleActive = _configurationService.IsDravaToPriorityTaskProcessorScheduleActive(ctx),
                           IsDravaToSetupScheduleActive = _configurationService.IsDravaToSetupScheduleActive(ctx),
                           IsDravaToBillingScheduleActive = _configurationService.IsDravaToBillingScheduleActive(ctx),

                           IsDravaToJobPaused = _configurationService.IsDravaToJobPaused(ctx),

                           IsLastAuthenticationSuccessful = _icClientServicesEndpoint.IsLastAuthenticationSuccessful().WasSuccessful,
                           ErrorCountFromMessageLogOverTimeSpan = _configurationService.GetErrorCountFromMessageLogOverTimeSpan(ctx, new TimeSpan(24, 0, 0)),
                           IsDravatoSubscribed = _configurationService.GetSubscriptionStatus(ctx),

                           EnableBillPay = _configurationService.IsBillPayEnabled(ctx),
                           EnableForceResubscribe = _configurationService.GetForceResubscribeStatus(ctx),
                           CreditCardProcessingEnabled = _configurationService.CanChangeBillPayStatus(ctx),
                           EnableStatements = _configurationService.IsStatementsEnabled(ctx),
                           IsStatementsFeatureEnabled = _configurationService.IsStatementsFeatureEnabled(ctx)
                       };
            }
        }

        /// <summary>
        /// A count of zero or less is green; one or more is red.
        /// </summary>
        public static Color ActiveColor(int count)
        {
            return count <= 0 ? Color.Green : Color.Red;
        }

        public static Color ActiveColor(bool? status)
        {
            // Three states: true is green, false is red, and null (no attempt recorded) is black.
            return status.HasValue ? (status.GetValueOrDefault() ? Color.Green : Color.Red) : Color.Black;
        }

        public static string AuthenticationText(bool? status)
        {
            return status.HasValue ? (status.GetValueOrDefault() ? "The most recent authentication succeeded." : "The most recent authentication failed.") : "There have been no Authentication attempts";
        }

        /// <summary>
        /// Worked values: 0 or any negative count gives "There were no errors.", and 1 gives "There
        /// was one error.".
        /// </summary>
        public static string ErrorCountText(int ErrorCount)
        {
            if (ErrorCount < 1)
            {
                return "There were no errors.";
            }

            if (ErrorCount == 1)
            {
                return "There was one error.";
            }

            // Counts from 2 to 19 are turned into words by NumberToLongText.ToLongText; 20 or more
            // stay as digits, so 25 gives "There were 25 errors.".
            var intString = ErrorCount < 20 ? NumberToLongText.ToLongText(ErrorCount, @"Zero") : ErrorCount.ToString();
            return string.Format("There were {0} errors.", intString);
        }

        protected void RefreshStatus()
        {
            // Reloads all values from the services; callers get current data only by calling this
            // method again.
            _serviceParameters = RefreshParameters();
            if (_serviceParameters == null)
                return;

            if (_serviceParameters.IsDravaToJobPaused)
            {
                labelPauseStatus.Text = "Premium Portal Outbound job IS PAUSED";
                labelPauseStatus.ForeColor = Color.Red;
            }
            else
            {
                labelPauseStatus.Text = "Premium Portal Outbound job is not paused";
                labelPauseStatus.ForeColor = Color.Green;
            }

            // The status is green only when all twelve flags (six jobs and six schedules) are
            // true; if any one is false, the details button appears so the user can see which
            // ones.
            if (_serviceParameters.IsDravaToInboundJobActive &&
                _serviceParameters.IsDravaToInboundScheduleActive &&
                _serviceParameters.IsDravaToOutboundJobActive &&
                _serviceParameters.IsDravaToOutboundScheduleActive &&
                _serviceParameters.IsDravaToTaskProcessorJobActive &&
                _serviceParameters.IsDravaToTaskProcessorScheduleActive &&
                _serviceParameters.IsDravaToPriorityTaskProcessorJobActive &&
                _serviceParameters.IsDravaToPriorityTaskProcessorScheduleActive &&
                _serviceParameters.IsDravaToSetupJobActive &&
                _serviceParameters.IsDravaToSetupScheduleActive &&
                _serviceParameters.IsDravaToBillingJobActive &&
                _serviceParameters.IsDravaToBillingScheduleActive)
            {
                buttonJobDetails.Visible = false;
                labelOutboundJobStatus.ForeColor = Color.Green;
                labelOutboundJobStatus.Text = "All jobs and schedules are active";
            }
            else
            {
                buttonJobDetails.Visible = true;
                labelOutboundJobStatus.ForeColor = Color.Red;
                labelOutboundJobStatus.Text = "One or more jobs or job schedules are inactive";
            }

            AuthorizationError.Text = AuthenticationText(_serviceParameters.IsLastAuthenticationSuccessful);
            AuthorizationError.ForeColor = ActiveColor(_serviceParameters.IsLastAuthenticationSuccessful);

            ErrorCount.Text = ErrorCountText(_serviceParameters.ErrorCountFromMessageLogOverTimeSpan);
            ErrorCount.ForeColor = ActiveColor(_serviceParameters.ErrorCountFromMessageLogOverTimeSpan);

            // Setting Checked raises CheckedChanged when the value actually changes, and those
            // handlers set Modified.
            SubscribeCheckbox.Checked = _serviceParameters.IsDravatoSubscribed;
            SubscribeCheckbox.Enabled = _serviceParameters.IsDravaToLicensed;

            BillPayCheckbox.Checked = _serviceParameters.EnableBillPay;
            // Bill pay stays editable while it is checked even if card processing is not allowed,
            // so a user can still turn it off; when unchecked and processing is off, it is locked.
            BillPayCheckbox.Enabled = _serviceParameters.CreditCardProcessingEnabled || BillPayCheckbox.Checked;

            ForceResubscribeCheckbox.Checked = _serviceParameters.EnableForceResubscribe;
            // Statements show as checked only when the feature is available; when it is not, the
            // box is hidden and left unchecked, so SaveData disables statements.
            StatementsCheckbox.Checked = _serviceParameters.EnableStatements && _serviceParameters.IsStatementsFeatureEnabled;
            StatementsCheckbox.Visible = _serviceParameters.IsStatementsFeatureEnabled;
            VendorID.SuspendLayout();
            // Unlicensed installs show an empty vendor ID; changing Text raises TextChanged and so
            // runs VendorId_Changed.
            VendorID.Text = _serviceParameters.IsDravaToLicensed ? _serviceParameters.GetVendorID : "";
            VendorID.ResumeLayout(true);
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            IsFormResizable = true;

            var findPaymentErrorMessageRecipientsGuids = new List<Guid>();
            // The stored recipient list is a comma-separated string of GUIDs kept in a product
            // parameter.
            var foundObjectListProductParameter = new ListProductParameterFactory(DataObject.Context).FindObject(SystemGuid.DravaToPortalPaymentErrorMessageRecipients);
            if (foundObjectListProductParameter != null)
            {
                // Empty entries are dropped and each piece is trimmed, so "g1, g2," yields two
                // GUIDs; a piece that is not a valid GUID makes Guid.Parse throw a
                // FormatException.
                findPaymentErrorMessageRecipientsGuids =
                    foundObjectListProductParameter.StringValue.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries)
                        .Select(guidString => Guid.Parse(guidString.Trim())).ToList();
            }
            
            // When the parameter is missing or holds no GUIDs, the picker starts with the billers
            // user group.
            if (findPaymentErrorMessageRecipientsGuids.Count == 0)
            {
                findPaymentErrorMessageRecipientsGuids.Add(SystemGuid.USERGROUP_BILLERS);
            }

            this._findPaymentErrorMessageRecipients.LoadData(findPaymentErrorMessageRecipientsGuids.ToArray());

            // Recipients can be edited only when licensed, which matches SaveData writing them
            // back only in that case.
            this._findPaymentErrorMessageRecipients.ReadOnly = !_serviceParameters.IsDravaToLicensed;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (ControlWarningEvent != null)
            {
                // Removes every handler attached to ControlWarningEvent before saving, so later
                // warnings reach no one until something subscribes again.
                this.ControlWarningEvent = null;
            }
            // The base save runs first; if it fails, none of the partner settings below are
            // written.
            var ret = base.SaveData(bBypassRequiredCheck);
            if (ret == false)
            {
                return ret;
            }

            if (!DesignMode)
            {
                // Unlicensed installs save nothing beyond the base data, whatever the checkboxes
                // show.
                if (_serviceParameters.IsDravaToLicensed)
                {
                    //Get the service
                    if (_configurationService == null)
                    {
                        _configurationService =
                            PrmApplication.ApplicationContext.DependencyService.GetInstance<IDravaToConfigurationClientService>();
                    }

                    using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        _configurationService.SetVendorID(ctx, VendorID.Text);
                        _configurationService.SetSubscriptionStatus(ctx, SubscribeCheckbox.Checked);
                        _configurationService.SetForceResubscribeStatus(ctx, ForceResubscribeCheckbox.Checked);

                        // Bill pay is enabled only when the box is checked and card processing is
                        // allowed; any other combination disables it, including a box that was
                        // left checked while processing is off.
                        if (BillPayCheckbox.Checked && _serviceParameters.CreditCardProcessingEnabled)
                        {
                            _configurationService.EnableBillPay(ctx);
                        }
                        else
                        {
                            _configurationService.DisableBillPay(ctx);
                        }

                        if (StatementsCheckbox.Checked)
                        {
                            _configurationService.EnableStatementsFeature(ctx);
                        }
                        else
                        {
                            _configurationService.DisableStatementsFeature(ctx);
                        }

                        // Commits the settings written above through this separate context only.
                        ctx.SaveChanges();
                    }

                    // The recipient list is written into an object from DataObject.Context, not
                    // ctx, so the SaveChanges above does not commit it; if the parameter does not
                    // exist, the selection is not stored.
                    var foundObjectListProductParameter  = new ListProductParameterFactory(DataObject.Context).FindObject(SystemGuid.DravaToPortalPaymentErrorMessageRecipients);
                    if (foundObjectListProductParameter != null)
                    {
                        foundObjectListProductParameter.StringValue = string.Join(",", _findPaymentErrorMessageRecipients.SelectedGuids);
                    }
                }
            }

            return ret;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Commits the partner's own context and always reports success.
        /// </summary>
        public bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner)
        {
            listIntegrationPartner.Context.SaveChanges();
            return true;
        }

        public bool ShowInactiveCheckBox()
        {
            // The inactive checkbox is offered only to licensed installs.
            return _serviceParameters.IsDravaToLicensed;
        }

        public bool ShowTestModeCheckBox()
        {
            return false;
        }

        public void TestModeCheckBoxChecked(bool isChecked, bool loading)
        {

        }

        /// <summary>
        /// Returns false and leaves the partner unchanged when there is no license (after sending a
        /// warning) or when the edited object is not a ListIntegrationPartner; otherwise it copies
        /// the checkbox state to Inactive.
        /// </summary>
        public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
        {
            if (!_serviceParameters.IsDravaToLicensed)
            {
                OnUpdateControlWarning(false, "Activation/Deactivation not allowed", "No license found.");
                return false;
            }

            var lip = EO as ListIntegrationPartner;
            if (lip == null)
                return false;

            lip.Inactive = isChecked;
            return true;

        }

        /// <summary>
        /// Does nothing when no handler is attached; the clear flag is passed through unchanged in
        /// the event args.
        /// </summary>
        private void OnUpdateControlWarning(bool clear, string title, string warning)
        {
            if (ControlWarningEvent != null)
            {
                var eventArgs = new ControlWarningEventArgs
                                {
                                    Clear = clear,
                                    Title = title,
                                    Warning = warning
                                };

                ControlWarningEvent(this, eventArgs);
            }
        }

        #region patient consent

        public bool EnablePatientConsent()
        {
            return false;
        }

        #endregion patient consent

        #region activation allowed
        /// <summary>
        /// Activation follows the license flag from the last refresh, not a fresh service query.
        /// </summary>
        public bool IsActivationAllowed(ListIntegrationPartner integrationPartner)
        {
            return _serviceParameters.IsDravaToLicensed;
        }

        #endregion activation allowed
        private void ShowMessageLog_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal viewer window.
            var viewer = new ControlDravaToMessageViewer();
            viewer.Show();

        }

        private void VendorId_Changed(object sender, EventArgs e)
        {
            var lip = EO as ListIntegrationPartner;
            if (lip == null)
                return;
            // The vendor ID is wrapped in a VendorID element, so "ABC" becomes
            // "<VendorID>ABC</VendorID>", and the edit is marked as modified.
            lip.AdditionalOutboundXML = "<VendorID>" + VendorID.Text + "</VendorID>";
            this.Modified = true;

        }

        private void SubscribeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void Checkbox_CheckedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void buttonJobDetails_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.Parent, GetInactiveJobDetails());
        }

        /// <summary>
        /// Builds the text for the details message box from the cached snapshot, listing inactive
        /// jobs first and inactive schedules second, each name on its own tab-indented line.
        /// </summary>
        private string GetInactiveJobDetails()
        {
            string strResult = "";
            string strActiveJobs = "";
            string strActiveJobSchedules = "";
            
            if (!_serviceParameters.IsDravaToInboundJobActive)
            {
                strActiveJobs += "\t" + @"Premium Patient Portal Inbound" + "\n";
            }

            if (!_serviceParameters.IsDravaToOutboundJobActive)
            {
                strActiveJobs += "\t" + @"Premium Patient Portal Outbound" + "\n";
            }

            if (!_serviceParameters.IsDravaToTaskProcessorJobActive)
            {
                strActiveJobs += "\t" + @"Premium Patient Portal Task Processor" + "\n";
            }

            if (!_serviceParameters.IsDravaToPriorityTaskProcessorJobActive)
            {
                strActiveJobs += "\t" + @"Premium Patient Portal Priority Task Processor" + "\n";
            }

            if (!_serviceParameters.IsDravaToSetupJobActive)
            {
                strActiveJobs += "\t" + @"Premium Patient Portal Setup Processor" + "\n";
            }

            if (!_serviceParameters.IsDravaToBillingJobActive)
            {
                strActiveJobs += "\t" + @"Premium Patient Portal Billing Processor" + "\n";
            }

            if (!_serviceParameters.IsDravaToInboundScheduleActive)
            {
                strActiveJobSchedules += "\t" + @"Premium Patient Portal Inbound" + "\n";
            }

            if (!_serviceParameters.IsDravaToOutboundScheduleActive)
            {
                strActiveJobSchedules += "\t" + @"Premium Patient Portal Outbound" + "\n";
            }

            if (!_serviceParameters.IsDravaToTaskProcessorScheduleActive)
            {
                strActiveJobSchedules += "\t" + @"Premium Patient Portal Task Processor" + "\n";
            }

            if (!_serviceParameters.IsDravaToPriorityTaskProcessorScheduleActive)
            {
                strActiveJobSchedules += "\t" + @"Premium Patient Portal Priority Task Processor" + "\n";
            }

            if (!_serviceParameters.IsDravaToSetupScheduleActive)
            {
                strActiveJobSchedules += "\t" + @"Premium Patient Portal Setup Processor" + "\n";
            }

            if (!_serviceParameters.IsDravaToBillingScheduleActive)
            {
                strActiveJobSchedules += "\t" + @"Premium Patient Portal Billing Processor" + "\n";
            }

            if (strActiveJobs.Length > 0)
            {
                strResult += @"The following jobs are inactive:" + "\n" + strActiveJobs;
            }

            if (strActiveJobSchedules.Length > 0)
            {
                // A blank line separates the two sections only when both have entries.
                if (strResult.Length > 0) strResult += "\n";
                strResult += @"The following job schedules are inactive:" + "\n" + strActiveJobSchedules;
            }

            // Reached only if every flag is true, which the visible button does not normally
            // allow, because RefreshStatus hides the button in that case.
            if (strResult.Length == 0)
            {
                strResult = @"All jobs and job schedules are active";
            }

            // Removes the trailing newline of the last entry; for example, when only the billing
            // schedule is inactive, the result is "The following job schedules are
            // inactive:\n\tPremium Patient Portal Billing Processor".
            strResult = strResult.TrimEnd('\n');

            return strResult;


        }
    }
}
