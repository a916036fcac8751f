/*
 * Shows email block statuses read from BlockStatusSourceEnum.Local and
 * BlockStatusSourceEnum.Provider side by side, with buttons to reload, clear or resync. The
 * constructor resolves the email client endpoint once. OnLoad and every button then go through
 * RefreshBlockLists, which reads both lists and hands them to the two NotificationSendGroupControl
 * panes. An endpoint exception is reported in a message box and disables all three action buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.Email
{
  class NotificationSendGroupCompareForm : Form
  {
    IEmailClientEndpoint emailClientEndpoint;
    public NotificationSendGroupCompareForm()
    {
      Initialize();
      if (!DesignMode)
      {
        emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
      }
    }

    void Initialize()
    {
      // The split container is added first so its Fill docking takes the space left by the Bottom
      // buttons; the sync button, added last, sits lowest.
      _localGroupControl = new NotificationSendGroupControl() { GroupboxTypeForText = "Local", Dock = DockStyle.Fill};
      _providerGroupControl = new NotificationSendGroupControl() { GroupboxTypeForText = "Provider", Dock = DockStyle.Fill };
      _splitContainer = new PrmSplitContainer {Dock = DockStyle.Fill};
      _splitContainer.Panel1.Controls.Add(_localGroupControl);
      _splitContainer.Panel2.Controls.Add(_providerGroupControl);
      _btnRefresh = new PrmButton() {Text = "Refresh", Dock = DockStyle.Bottom};
      _btnRefresh.Click += BtnRefresh_Click;
      _btnClearLocal = new PrmButton() { Text = "Clear Local", Dock = DockStyle.Bottom };
      _btnClearLocal.Click += BtnClearLocal_Click;
      _btnSyncProviderToLocal = new PrmButton() { Text = "Sync Provider To Local", Dock = DockStyle.Bottom };
      _btnSyncProviderToLocal.Click += BtnSyncProviderToLocal_Click;

      Controls.Add(_splitContainer);
      Controls.Add(_btnRefresh);
      Controls.Add(_btnClearLocal);
      Controls.Add(_btnSyncProviderToLocal);
    }

    void BtnRefresh_Click(object sender, EventArgs e)
    {
      RefreshBlockLists();
    }

    void RefreshBlockLists()
    {
      try
      {
        // Both reads finish before either pane is updated, so a failure in the second read leaves
        // both panes showing their previous lists.
        var localBlockStatusList = emailClientEndpoint.ReadBlockStatusAll(BlockStatusSourceEnum.Local);
        var providerGroupStatus = emailClientEndpoint.ReadBlockStatusAll(BlockStatusSourceEnum.Provider);
        _localGroupControl.BlockStatusList = localBlockStatusList;
        _providerGroupControl.BlockStatusList = providerGroupStatus;
      }
      catch (Exception e)
      {
        string exceptionInfoString = "Email Service Exception: " + e.Message;
        // Only the message two levels down is appended, and only when both inner exceptions exist.
        if (e.InnerException != null && e.InnerException.InnerException != null)
        {
          exceptionInfoString += Environment.NewLine + "     Inner Exception: " + e.InnerException.InnerException.Message;
        }

        exceptionInfoString += Environment.NewLine + Environment.NewLine + "Disabling all refresh buttons";
        MessageBox.Show("Email Service Exception: " + exceptionInfoString);
        // No code in this form passes true here, so after one failure the buttons stay disabled
        // until the form is reopened.
        this.EnableActionButtons(false);
      }
    }

    void EnableActionButtons(bool enabled)
    {
      _btnRefresh.Enabled = enabled;
      _btnClearLocal.Enabled = enabled;
      _btnSyncProviderToLocal.Enabled = enabled;
    }

    void BtnClearLocal_Click(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        // The two sync buttons differ only in this argument: an empty dictionary here, null in
        // BtnSyncProviderToLocal_Click. Each then reloads both lists.
        var localBlockStatuses = new Dictionary<string, EmailBlockStatus>();
        emailClientEndpoint.SyncSendGridProvider(localBlockStatuses);
        RefreshBlockLists();
      }
    }

    void BtnSyncProviderToLocal_Click(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        emailClientEndpoint.SyncSendGridProvider(null);
        RefreshBlockLists();
      }
    }

    public static void ShowNotificationSendGroupCompareForm()
    {
      using (var emailSendForm = new NotificationSendGroupCompareForm())
      {
        emailSendForm.Height = Screen.PrimaryScreen.WorkingArea.Height / 2;
        emailSendForm.Width = Screen.PrimaryScreen.WorkingArea.Width / 2;
        emailSendForm.CenterToScreen();
        emailSendForm.ShowDialog();
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Set after base.OnLoad, when the form already has the half-screen width from
      // ShowNotificationSendGroupCompareForm; a form 960 pixels wide gets a splitter at 480.
      _splitContainer.SplitterDistance = (int) (this.Width * .5);

      using (new PrmCursor(this))
      {
        RefreshBlockLists();
      }
    }

    NotificationSendGroupControl _localGroupControl;
    NotificationSendGroupControl _providerGroupControl;
    PrmSplitContainer _splitContainer;
    PrmButton _btnRefresh;
    PrmButton _btnClearLocal;
    PrmButton _btnSyncProviderToLocal;
  }
}
