/*
 * Shows an email administration view: a filterable list of email status records in the top pane
 * and an EmailDebugControl in the bottom pane. The list is read from
 * IEmailClientEndpoint.ReadEmailStatusList on load, on Refresh, after the send dialog and on every
 * filter change, and each row keeps its EmailStatusDto in Tag. Context-menu actions read the first
 * selected row's Tag. They then either open the summary or tracking-detail dialog, or post a
 * status change through ProcessStatusChange and reload the list. ProcessStatusChange and
 * BuildStatusDetail are static and internal so that EmailSummaryForm can reuse them.
 */
#region

using Neo.Core;

using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Repositories.Models;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.FrameworkBO.Services.Email.Models;
using Neo;

using System;
using System.Windows.Forms;

#endregion

namespace cyviRix.Prm.Client.UI.Email
{
    /// <summary>
    /// Implements IControlAsyncView with fixed values; the data loading happens in OnLoad and the
    /// event handlers, not through LoadDataFromAppServer.
    /// </summary>
    internal class EmailMainForm : PrmDOUserControl, IControlAsyncView
    {
        /// <summary>
        /// Resolved in the constructor outside design mode and used by RefreshEmailList; the static
        /// ProcessSendGridEvent resolves its own instance instead.
        /// </summary>
        private readonly IEmailClientEndpoint emailClientEndpoint;

        private BaseControls.PrmTextBox _txtEmailFilter;
        private BaseControls.PrmButton _btnSendTest;
        private BaseControls.PrmButton _btnRefresh;
        private BaseControls.PrmButton _btnShowNotificationSendGroupCompare;
        private PrmListView _lvwMain;
        private PrmSplitContainer _spltMain;

        public EmailMainForm()
        {
            // Controls are built before the endpoint is resolved, which works because initialize
            // reads no data; the first read happens in OnLoad.
            initialize();

            if (!DesignMode)
            {
                emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
            }
        }

        public static void ShowEmailMainForm()
        {
            // FormAsync hosts this control, and the using block disposes it once the modal
            // ShowDialog returns.
            using (var form = new BaseControls.FormAsync<EmailMainForm>())
            {
                form.ShowDialog();
            }
        }

        private void initialize()
        {
            // The top pane holds the list and its buttons and the bottom pane holds the debug
            // control; OnLoad and OnResize keep the split at three quarters of the height.
            this._spltMain = new PrmSplitContainer
            {
                Dock = DockStyle.Fill,
                Orientation = Orientation.Horizontal,
            };
            this.Controls.Add(_spltMain);

            this._lvwMain = initializeMainListView();
            this._spltMain.Panel1.Controls.Add(_lvwMain);

            this._btnSendTest = new BaseControls.PrmButton
            {
                Dock = DockStyle.Bottom,
                Text = "Send An Email"
            };
            this._btnSendTest.Click += _btnSendTest_Click;
            this._spltMain.Panel1.Controls.Add(_btnSendTest);

            this._btnShowNotificationSendGroupCompare = new BaseControls.PrmButton
            {
                Dock = DockStyle.Bottom,
                Text = "Show Notification Send Group Compare"
            };
            this._btnShowNotificationSendGroupCompare.Click += _btnShowNotificationSendGroupCompare_Click;
            // WinForms docks the last added control first, so this button takes the bottom edge
            // and Send An Email sits just above it.
            this._spltMain.Panel1.Controls.Add(_btnShowNotificationSendGroupCompare);

            this._btnRefresh = new BaseControls.PrmButton
            {
                Dock = DockStyle.Top,
                Text = "Refresh"
            };
            this._btnRefresh.Click += refreshEmailListOnEvent;
            this._spltMain.Panel1.Controls.Add(_btnRefresh);

            this._txtEmailFilter = new BaseControls.PrmTextBox
            {
                Dock =  DockStyle.Top,
                Text = string.Empty,
            };
            // Every text change reloads the whole list from the server, using the box text as the
            // filter.
            this._txtEmailFilter.TextBoxChanged += _txtEmailFilter_TextChanged;
            // Added last, so it is docked first: the filter box sits above Refresh, and the list
            // fills the space left between the top and bottom controls.
            this._spltMain.Panel1.Controls.Add(_txtEmailFilter);

            var debugPanel = new EmailDebugControl { Dock = DockStyle.Fill };
            this._spltMain.Panel2.Controls.Add(debugPanel);

            Text = "Email Main Form";
        }

        private PrmListView initializeMainListView()
        {
            var lvwMain = new PrmListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HideSelection = false
            };
            // Every item in this menu acts on the first selected row only.
            lvwMain.ContextMenu = GetContextMenuForListView();
            // The column order must match the order in which RefreshEmailList adds sub-items.
            lvwMain.Columns.Add("Email Address").Width = 200;
            lvwMain.Columns.Add("Subject").Width = 200;
            lvwMain.Columns.Add("Body").Width = 200;
            lvwMain.Columns.Add("Status").Width = 200;
            lvwMain.Columns.Add("Note").Width = 200;
            lvwMain.Columns.Add("Created").Width = 150;
            lvwMain.Columns.Add("User").Width = 200;
            return lvwMain;
        }

        private void _txtEmailFilter_TextChanged(object sender, EventArgs e)
         => refreshEmailListOnEvent(this, new EventArgs());

        private ContextMenu GetContextMenuForListView()
        {
            var contextMenu = new ContextMenu();

            var menuItemOpenSummary = new MenuItem("Open Summary");
            menuItemOpenSummary.Click += MiOpenSummary_Click;
            contextMenu.MenuItems.Add(menuItemOpenSummary);

            var menuItemShowTrackingAndResponseDetail = new MenuItem("Show Tracking And Response Detail");
            menuItemShowTrackingAndResponseDetail.Click += MiShowTrackingAndResponseDetail_Click;
            contextMenu.MenuItems.Add(menuItemShowTrackingAndResponseDetail);

            // A caption of "-" renders as a separator line.
            var miLine = new MenuItem("-");
            contextMenu.MenuItems.Add(miLine);

            // Send Event only opens a submenu; each child maps to one EmailStatusEnum value
            // through the handlers below and ProcessEvent.
            var miSendEvent = new MenuItem("Send Event");
            contextMenu.MenuItems.Add(miSendEvent);
            var miSendEventProcessed = new MenuItem("Processed");
            miSendEventProcessed.Click += MiSendEventProcessed_Click;
            var miSendEventDelivered = new MenuItem("Delivered");
            miSendEventDelivered.Click += MiSendEventDelivered_Click;
            var miSendEventOpened = new MenuItem("Opened");
            miSendEventOpened.Click += MiSendEventOpened_Click;
            var miSendEventGroupUnsubscribed = new MenuItem("Group Unsubscribed");
            miSendEventGroupUnsubscribed.Click += MiSendEventGroupUnsubscribed_Click;
            var miSendEventGroupResubscribed = new MenuItem("Group Resubscribed");
            miSendEventGroupResubscribed.Click += MiSendEventGroupResubscribed_Click;
            var miSendEventGlobalUnsubscribed = new MenuItem("Global Unsubscribed");
            miSendEventGlobalUnsubscribed.Click += MiSendEventGlobalUnsubscribed_Click;
            var miSendEventGlobalResubscribed = new MenuItem("Global Resubscribed");
            miSendEventGlobalResubscribed.Click += MiSendEventGlobalResubscribed_Click;
            miSendEvent.MenuItems.Add(miSendEventProcessed);
            miSendEvent.MenuItems.Add(miSendEventDelivered);
            miSendEvent.MenuItems.Add(miSendEventOpened);
            miSendEvent.MenuItems.Add(miSendEventGroupUnsubscribed);
            miSendEvent.MenuItems.Add(miSendEventGroupResubscribed);
            miSendEvent.MenuItems.Add(miSendEventGlobalUnsubscribed);
            miSendEvent.MenuItems.Add(miSendEventGlobalResubscribed);

            return contextMenu;
        }

        /// <summary>
        /// Does nothing when there is no selection or the row has no Tag; otherwise it opens
        /// EmailSummaryForm for that row's address.
        /// </summary>
        private void MiOpenSummary_Click(object sender, EventArgs e)
        {
            if (_lvwMain.SelectedItems.Count == 0)
            {
                return;
            }
            var item = _lvwMain.SelectedItems[0];
            if (item.Tag == null)
            {
                return;
            }

            var emailStatusDto = (EmailStatusDto)item.Tag;
            EmailSummaryForm.ShowEmailSummaryForm(emailStatusDto.EmailAddress);
        }

        /// <summary>
        /// Same selection guard as the summary action, but it passes the row's tracking id to the
        /// detail dialog.
        /// </summary>
        private void MiShowTrackingAndResponseDetail_Click(object sender, EventArgs e)
        {
            if (_lvwMain.SelectedItems.Count == 0)
            {
                return;
            }
            var item = _lvwMain.SelectedItems[0];
            if (item.Tag == null)
            {
                return;
            }

            var emailStatusDto = (EmailStatusDto)item.Tag;
            EmailStatusTrackingAndResponseDetail.ShowEmailStatusTrackingAndResponseDetail(emailStatusDto.EmailTrackingUid);
        }

        /// <summary>
        /// Each handler passes one status and leaves the send group at its Global default, so this
        /// menu never targets a specific send group.
        /// </summary>
        private void MiSendEventProcessed_Click(object sender, EventArgs e)
        => ProcessEvent(EmailStatusEnum.Processed);
        private void MiSendEventDelivered_Click(object sender, EventArgs e)
        => ProcessEvent(EmailStatusEnum.Delivered);
        private void MiSendEventOpened_Click(object sender, EventArgs e)
        => ProcessEvent(EmailStatusEnum.Opened);
        private void MiSendEventGroupUnsubscribed_Click(object sender, EventArgs e)
        => ProcessEvent(EmailStatusEnum.UnsubscribeGroup);
        private void MiSendEventGroupResubscribed_Click(object sender, EventArgs e)
        => ProcessEvent(EmailStatusEnum.ResubscribeGroup);
        private void MiSendEventGlobalUnsubscribed_Click(object sender, EventArgs e)
        => ProcessEvent(EmailStatusEnum.UnsubscribeGlobal);
        private void MiSendEventGlobalResubscribed_Click(object sender, EventArgs e)
        => ProcessEvent(EmailStatusEnum.ResubscribeGlobal);

        /// <summary>
        /// Posts the change for the first selected row's address and then reloads so the new status
        /// appears; when nothing usable is selected it returns before reloading.
        /// </summary>
        private void ProcessEvent(EmailStatusEnum targetEmailStatus, FrameworkBO.Services.Notifications.Models.NotificationSendGroup notificationSendGroup = FrameworkBO.Services.Notifications.Models.NotificationSendGroup.Global)
        {
            if (_lvwMain.SelectedItems.Count == 0)
            {
                return;
            }
            var item = _lvwMain.SelectedItems[0];
            if (item.Tag == null)
            {
                return;
            }

            var emailStatusDto = (EmailStatusDto)item.Tag;

            ProcessStatusChange(emailStatusDto.EmailAddress, targetEmailStatus, notificationSendGroup);

            RefreshEmailList();
        }

        /// <summary>
        /// Shared entry point, also called from EmailSummaryForm; the boolean returned by
        /// ProcessSendGridEvent is not passed on to callers.
        /// </summary>
        internal static void ProcessStatusChange(string emailAddress, EmailStatusEnum targetEmailStatus, FrameworkBO.Services.Notifications.Models.NotificationSendGroup notificationSendGroup)
        {
            ProcessSendGridEvent(emailAddress, targetEmailStatus, notificationSendGroup);
        }

        /// <summary>
        /// Links the request to the address's latest tracking record, submits it as the current
        /// user and returns the endpoint's result.
        /// </summary>
        private static bool ProcessSendGridEvent(string emailAddress, EmailStatusEnum emailStatus, FrameworkBO.Services.Notifications.Models.NotificationSendGroup notificationSendGroup)
        {
            var emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();

            var emailTrackingLastRecord = emailClientEndpoint.ReadEmailTrackingLastRecord(emailAddress);
            // When the address has no tracking record, the request carries Guid.Empty as its
            // tracking id.
            var emailStatusChangeRequest = new EmailStatusChangeRequest
            {
                NotificationSendGroup = notificationSendGroup,
                Status = emailStatus,
                EmailAddress = emailAddress,
                CallbackDefinition = null,
                EmailTrackingUid = emailTrackingLastRecord?.EmailTrackingUid ?? Guid.Empty,
                Note = $"PRM Client"
            };

            var currentUserUid = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;
            var processEmailStatusChangeResult = emailClientEndpoint.ProcessEmailStatusChangeRequest(emailStatusChangeRequest, currentUserUid);
            return processEmailStatusChangeResult;
        }

        private void _btnSendTest_Click(object sender, EventArgs e)
        {
            // The list reloads once ShowEmailSendForm returns.
            EmailSendForm.ShowEmailSendForm();
            refreshEmailListOnEvent(this, new EventArgs());
        }

        private void _btnShowNotificationSendGroupCompare_Click(object sender, EventArgs e)
        {
            NotificationSendGroupCompareForm.ShowNotificationSendGroupCompareForm();
        }

        private void refreshEmailListOnEvent(object sender, EventArgs e)
        {
            // RefreshEmailList also toggles this button, so the button is enabled again after the
            // reload in either case.
            _btnRefresh.Enabled = false;

            RefreshEmailList();

            _btnRefresh.Enabled = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Example: a height of 401 gives 300.75, which is truncated to a splitter distance of
            // 300, leaving about three quarters of the height for the list.
            _spltMain.SplitterDistance = (int) (Height * 0.75);
            RefreshEmailList();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Recomputed on every resize so the three-quarter ratio holds.
            _spltMain.SplitterDistance = (int)(Height * 0.75);
        }

        /// <summary>
        /// Clears the list and rebuilds every row from ReadEmailStatusList using the current filter
        /// text.
        /// </summary>
        private void RefreshEmailList()
        {
            _btnRefresh.Enabled = false;

            var emailStatus = emailClientEndpoint.ReadEmailStatusList(_txtEmailFilter.Text);

            this._lvwMain.Items.Clear();

            foreach (var item in emailStatus)
            {
                var liveItem = new ListViewItem { Text = item.EmailAddress };
                liveItem.SubItems.Add(item.SubjectExtract);
                liveItem.SubItems.Add(item.BodyExtract);
                liveItem.SubItems.Add(BuildStatusDetail(item));
                liveItem.SubItems.Add(item.Note);
                // Fixed 24-hour format with zero padding.
                liveItem.SubItems.Add(item.LastModifiedDate.ToString("yyyy-MM-dd HH:mm:ss"));
                liveItem.SubItems.Add(item.LastModifiedByName);

                this._lvwMain.Items.Add(liveItem);
                // The Tag holds the whole EmailStatusDto, which the context-menu handlers cast
                // back.
                liveItem.Tag = item;
            }

            _btnRefresh.Enabled = true;

        }

        /// <summary>
        /// Appends the parsed StatusExtension to Status in brackets: status S with an extension
        /// naming Types member M gives "S (M)". An empty extension or the Undefined member returns
        /// Status alone.
        /// </summary>
        internal static string BuildStatusDetail(EmailStatusDto emailStatusDto)
        {
            var status = emailStatusDto.Status;
            var statusExtension = emailStatusDto.StatusExtension;

            if(string.IsNullOrEmpty(statusExtension))
            {
                return status;
            }

            // Enum.Parse throws ArgumentException for text that is neither a member name nor a
            // number, and the exception reaches the caller.
            var statusExtensionValue = (cyviRix.Prm.BusinessObject.EmailUnsubscribeGroupBase.Types)Enum.Parse(typeof(cyviRix.Prm.BusinessObject.EmailUnsubscribeGroupBase.Types), statusExtension);
            if(statusExtensionValue == cyviRix.Prm.BusinessObject.EmailUnsubscribeGroupBase.Types.Undefined)
            {
                return status;
            }

            var combined = $"{status} ({statusExtensionValue})";

            return combined;
        }

        #region IControlAsyncView Members

        #region IControlView Members
        public bool FormSizable
        { get { return true; } }

        /// <summary>
        /// Getter-only with no initializer or assignment, so its value stays null.
        /// </summary>
        public string FormSwitchName
        { get; }
        public event EventHandler CaptionChanged;

        public void InitUI(ObjectContext objectContext, object initObject)
        {
            // Raises CaptionChanged with a null sender, and only when a handler is attached.
            if (CaptionChanged != null) CaptionChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reports success with no init object, because this control loads its own data in OnLoad.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            initObject = null;
            return true;
        }

        public void AttachControlsToForm(IPrmForm parentForm)
        { }

        public void GetCaption(out string formName, out string context)
        {
            formName = "Email Main Form";
            context = null;
        }
        #endregion

        #endregion

    }
}
