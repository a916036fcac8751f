/*
 * Modal dialog summarising one email address, with an Unsubscribe Groups list at the top and a
 * History list of that address's email status records below. The group list is read during
 * construction and the history is read in OnLoad. The Refresh button and every subscribe action
 * reload both lists. The Resubscribe and Unsubscribe items share one handler, which turns the
 * selected group row into an EmailStatusEnum and a send group and posts them through
 * EmailMainForm.ProcessStatusChange.
 */
#region

using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using System;
using System.Windows.Forms;

#endregion

namespace cyviRix.Prm.Client.UI.Email
{
    internal class EmailSummaryForm : Form
    {
        private readonly IEmailClientEndpoint emailClientEndpoint;
        private readonly string _emailAddress;

        private BaseControls.PrmButton _btnRefresh;
        private BaseControls.PrmListView _lvwUnsubscribeGroups;
        private BaseControls.PrmListView _lvwHistory;

        /// <summary>
        /// The endpoint must be resolved before initialize runs, because SetupUnsubscribeGroupsUI
        /// reads group data during construction.
        /// </summary>
        internal EmailSummaryForm(string emailAddress)
        {
            _emailAddress = emailAddress;

            if (!DesignMode)
            {
                emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
            }

            initialize();
        }

        public static void ShowEmailSummaryForm(string emailAddress)
        {
            using (var form = new EmailSummaryForm(emailAddress))
            {
                form.Height = Screen.PrimaryScreen.WorkingArea.Height / 2;
                form.Width = Screen.PrimaryScreen.WorkingArea.Width / 2;
                form.CenterToScreen();

                form.ShowDialog();
            }
        }

        private void initialize()
        {
            // History is added first with Fill and the groups box later with Top; WinForms docks
            // the later control first, so the groups box takes the top edge and History fills the
            // rest.
            Text = $"Email Summary: {_emailAddress}";

            SetupHistoryUI();
            SetupUnsubscribeGroupsUI();
        }

        private void SetupHistoryUI()
        {
            var pnlHistory = new BaseControls.PrmGroupBox { Text = "History", Dock = DockStyle.Fill };
            this.Controls.Add(pnlHistory);

            this._lvwHistory = new BaseControls.PrmListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HideSelection = false,
            };
            this._lvwHistory.Columns.Add("Subject").Width = 200;
            this._lvwHistory.Columns.Add("Body").Width = 200;
            this._lvwHistory.Columns.Add("Status").Width = 200;
            this._lvwHistory.Columns.Add("Note").Width = 200;
            this._lvwHistory.Columns.Add("Created").Width = 150;
            this._lvwHistory.Columns.Add("User").Width = 200;
            pnlHistory.Controls.Add(this._lvwHistory);

            this._btnRefresh = new BaseControls.PrmButton
            {
                Dock = DockStyle.Top,
                Text = "Refresh"
            };
            // Refresh reloads both the history and the group lists.
            this._btnRefresh.Click += (sender, args)
                 => CallAllRefreshes();

            pnlHistory.Controls.Add(this._lvwHistory);
            // Added after the Fill list, so the button docks at the top of the History box, above
            // the list.
            pnlHistory.Controls.Add(this._btnRefresh);
        }

        private void SetupUnsubscribeGroupsUI()
        {
            var pnlUnsubscribeGroups = new BaseControls.PrmGroupBox { Text = "Unsubscribe Groups", Dock = DockStyle.Top };
            this.Controls.Add(pnlUnsubscribeGroups);

            this._lvwUnsubscribeGroups = new BaseControls.PrmListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HideSelection = false,
            };
            this._lvwUnsubscribeGroups.Columns.Add("Group Name").Width = 200;
            this._lvwUnsubscribeGroups.Columns.Add("Can Send").Width = 100;
            this._lvwUnsubscribeGroups.Columns.Add("Can Send Group").Width = 100;
            pnlUnsubscribeGroups.Controls.Add(this._lvwUnsubscribeGroups);

            this._lvwUnsubscribeGroups.ContextMenu = GetContextMenuForUnsubscribeGroupList();

            RefreshUnsubscribeGroupsUi();
        }

        /// <summary>
        /// Rebuilds one row per StateList entry from GetEmailBlockStatusWithProviderRefresh; each
        /// row's Tag holds its EmailBlockStatusState for ProcessEvent.
        /// </summary>
        private void RefreshUnsubscribeGroupsUi()
        {
            var data = emailClientEndpoint.GetEmailBlockStatusWithProviderRefresh(_emailAddress);

            _lvwUnsubscribeGroups.Items.Clear();

            foreach (var group in data.StateList)
            {
                // Send group 0 is shown as Global; any other value is shown by its enum name.
                var item = _lvwUnsubscribeGroups.Items.Add(group.NotificationSendGroup == 0 ? "Global" : group.NotificationSendGroup.ToString());
                // Needed so each sub-item's own green or red ForeColor is used instead of the
                // row's style.
                item.UseItemStyleForSubItems = false;
                var subItem = item.SubItems.Add(group.CanSend ? "Yes" : "No");
                subItem.ForeColor = group.CanSend ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                // The Can Send Group column is filled only for non-global rows; the Global row
                // leaves it blank.
                if (group.NotificationSendGroup != FrameworkBO.Services.Notifications.Models.NotificationSendGroup.Global)
                {
                    subItem = item.SubItems.Add(group.CanSendGroup ? "Yes" : "No");
                    subItem.ForeColor = group.CanSendGroup ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                }

                item.Tag = group;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only the history loads here, because the group list was already read during
            // construction.
            RefreshEmailList();
        }

        private void CallAllRefreshes()
        {
            RefreshEmailList();
            RefreshUnsubscribeGroupsUi();
        }
        private void CallSyncList()
        {
            var data = emailClientEndpoint.ReadBlockStatusAll(FrameworkBO.Services.Email.Models.BlockStatusSourceEnum.SendGridSync);
        }

        /// <summary>
        /// Same row layout as EmailMainForm's list without the address column; it reads with this
        /// form's address as the filter and reuses BuildStatusDetail for Status.
        /// </summary>
        private void RefreshEmailList()
        {
            _btnRefresh.Enabled = false;

            var emailStatus = emailClientEndpoint.ReadEmailStatusList(_emailAddress);

            this._lvwHistory.Items.Clear();

            foreach (var item in emailStatus)
            {
                var liveItem = new ListViewItem { Text = item.SubjectExtract };
                liveItem.SubItems.Add(item.BodyExtract);
                liveItem.SubItems.Add(EmailMainForm.BuildStatusDetail(item));
                liveItem.SubItems.Add(item.Note);
                liveItem.SubItems.Add(item.LastModifiedDate.ToString("yyyy-MM-dd HH:mm:ss"));
                liveItem.SubItems.Add(item.LastModifiedByName);

                this._lvwHistory.Items.Add(liveItem);
                liveItem.Tag = item;
            }

            _btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Both menu items end here, and both lists reload afterwards, even when ProcessEvent
        /// returned early because nothing was selected.
        /// </summary>
        private void Subscribe_Click(object sender, EventArgs e)
        {
            var menuItem = (MenuItem)sender;
            ProcessEvent(menuItem);
            CallAllRefreshes();
        }

        private void ProcessEvent(MenuItem menuItem)
        {
            // The caption decides the direction: exactly "Unsubscribe" unsubscribes, and any other
            // caption resubscribes.
            var toUnsubscribe = menuItem.Text == "Unsubscribe";

            if (_lvwUnsubscribeGroups.SelectedItems.Count == 0)
            {
                return;
            }
            var item = _lvwUnsubscribeGroups.SelectedItems[0];
            if (item.Tag == null)
            {
                return;
            }

            var group = (EmailBlockStatusState)item.Tag;

            // Example: Unsubscribe on a group row gives UnsubscribeGroup with that row's group,
            // while Unsubscribe on the Global row gives UnsubscribeGlobal with the Global group.
            var isGroupSpecified = group.NotificationSendGroup != FrameworkBO.Services.Notifications.Models.NotificationSendGroup.Global;
            var emailStatusEnum = EmailStatusEnum.None;
            FrameworkBO.Services.Notifications.Models.NotificationSendGroup notificationSendGroup = FrameworkBO.Services.Notifications.Models.NotificationSendGroup.Global;
            if(isGroupSpecified)
            {
                emailStatusEnum = toUnsubscribe
                    ? EmailStatusEnum.UnsubscribeGroup
                    : EmailStatusEnum.ResubscribeGroup;

                notificationSendGroup = group.NotificationSendGroup;
            }
            else
            {
                emailStatusEnum = toUnsubscribe
                    ? EmailStatusEnum.UnsubscribeGlobal
                    : EmailStatusEnum.ResubscribeGlobal;
            }
            
            EmailMainForm.ProcessStatusChange(_emailAddress, emailStatusEnum, notificationSendGroup);
        }

        /// <summary>
        /// The captions must stay as written, because ProcessEvent compares the menu text to choose
        /// the action.
        /// </summary>
        private ContextMenu GetContextMenuForUnsubscribeGroupList()
        {
            var contextMenu = new ContextMenu();

            var menuItemResubscribe = new MenuItem("Resubscribe");
            menuItemResubscribe.Click += Subscribe_Click;
            contextMenu.MenuItems.Add(menuItemResubscribe);

            var menuItemUnsubscribe = new MenuItem("Unsubscribe");
            menuItemUnsubscribe.Click += Subscribe_Click;
            contextMenu.MenuItems.Add(menuItemUnsubscribe);

            return contextMenu;
        }
    }
}
