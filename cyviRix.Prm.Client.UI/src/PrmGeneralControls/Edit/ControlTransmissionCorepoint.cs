using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The Corepoint tab of a clearinghouse's transmission configuration: client, machine, inbound
    /// and outbound connection ids and the Corepoint login, bound to the TransmissionConfiguration
    /// columns. When mailbox creation is enabled, Create Mailbox asks the server's CorepointUtil
    /// for a new mailbox and fills the fields from its reply, as the plug-in settings tab does.
    /// </summary>
    public class ControlTransmissionCorepoint : PrmDOUserControl
    {
        private readonly PrmTextBox textClientID = new PrmTextBox { ColumnName = "CorepointClientID" };
        private readonly PrmTextBox textMachineID = new PrmTextBox { ColumnName = "CorepointMachineID" };
        private readonly PrmTextBox textInboundConnectionID = new PrmTextBox { ColumnName = "CorepointInboundConnectionID" };
        private readonly PrmTextBox textOutboundConnectionID = new PrmTextBox { ColumnName = "CorepointOutboundConnectionID" };
        private readonly PrmTextBox textUsername = new PrmTextBox { ColumnName = "CorepointUsername" };
        private readonly PrmTextBox textPassword = new PrmTextBox { ColumnName = "CorepointPassword" };
        private readonly PrmButton buttonCreateMailbox = new PrmButton { Text = "Create Mailbox", Size = new Size(120, 24), Visible = false };
        private readonly bool testMailbox;

        public ControlTransmissionCorepoint() : this(false, false)
        {
        }

        /// <param name="enableMailboxCreate">Shows Create Mailbox.</param>
        /// <param name="testMailbox">A claims mailbox is requested as a test mailbox.</param>
        public ControlTransmissionCorepoint(bool enableMailboxCreate, bool testMailbox)
        {
            this.testMailbox = testMailbox;
            int top = 8;
            AddRow("Client ID", textClientID, ref top);
            AddRow("Machine ID", textMachineID, ref top);
            AddRow("Inbound Connection", textInboundConnectionID, ref top);
            AddRow("Outbound Connection", textOutboundConnectionID, ref top);
            AddRow("Username", textUsername, ref top);
            AddRow("Password", textPassword, ref top);
            buttonCreateMailbox.Location = new Point(164, top);
            buttonCreateMailbox.Visible = enableMailboxCreate;
            buttonCreateMailbox.Click += buttonCreateMailbox_Click;
            Controls.Add(buttonCreateMailbox);
            Name = "ControlTransmissionCorepoint";
            Size = new Size(420, top + 36);
        }

        private void AddRow(string caption, PrmTextBox editor, ref int top)
        {
            Controls.Add(new PrmLabel { Text = caption, Location = new Point(8, top + 3), Size = new Size(150, 18) });
            editor.Location = new Point(164, top);
            editor.Width = 240;
            Controls.Add(editor);
            top += editor.Height + 6;
        }

        private void buttonCreateMailbox_Click(object sender, EventArgs e)
        {
            TransmissionConfiguration configuration = DataObject == null ? null : DataObject.GO as TransmissionConfiguration;
            if (configuration == null)
                return;
            if (DialogResult.No == MessageBox.Show(this.Parent, "This will create a Corepoint mailbox. Do you want to continue?", "Create Mailbox", MessageBoxButtons.YesNo))
                return;

            CorepointUtil.CorepointMailboxType mailboxType = ControlPlugInSettingsCorepoint.GetMailBoxType(configuration.ClaimClearingHouseUid);
            bool isTestClaimsMailbox = testMailbox && mailboxType == CorepointUtil.CorepointMailboxType.PracticeInisghtClaims;
            string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(PrmApplication.RuntimeContext.Server, typeof(CorepointUtil), "CreateMailbox", new object[] { mailboxType, "", isTestClaimsMailbox, "" });

            var parameters = new ControlPlugInSettingsCorepoint.CorepointParameters(mailboxType, result);
            textClientID.Text = parameters.ClientID;
            textMachineID.Text = parameters.MachineID;
            textInboundConnectionID.Text = parameters.InboundConnID;
            textOutboundConnectionID.Text = parameters.OutboundConnID;
            textUsername.Text = parameters.Username;
            textPassword.Text = parameters.Password;
            Modified = true;
        }
    }
}
