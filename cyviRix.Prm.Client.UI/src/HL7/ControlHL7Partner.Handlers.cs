/*
 * Event handlers of the HL7 partner editor. Controls on the Rest tab report their edits through
 * ModifiedChanged, which raises the editor's Modified flag. The two eMedix settings buttons and
 * the connection test all build their connection mode through PartnerConnectionMode. A partner
 * with no record yet is therefore sent with an empty Uid. The two check boxes enable the input
 * that applies only while they are checked.
 */
using System;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Services.Financials.Interfaces;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.FrameworkBO.TransactionPortal;
using cyviRix.Prm.Client.UI.ERA;
using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;
using FrameworkBO.Server.Financials.Clearinghouse.eMedix;

namespace cyviRix.Prm.Client.UI.HL7
{
    public partial class ControlHL7Partner
    {
        // The editor keeps no layout of its own between sessions.
        public void LoadConfiguration(string name)
        {
        }

        public void SaveConfiguration(string name)
        {
        }

        /// <summary>
        /// Ties a control of the Rest tab to this editor: a change in it marks the partner modified.
        /// </summary>
        private void SetSubscriptionToControlEvent(bool subscribe, UserDefinedCustomControl control)
        {
            // Removing first keeps at most one handler attached however often this is called with
            // true. Calling it with false detaches the handler, and removing a handler that was
            // never attached does nothing.
            control.ModifiedChanged -= RestPanelControl_ModifiedChanged;
            if (subscribe)
                control.ModifiedChanged += RestPanelControl_ModifiedChanged;
        }

        private void RestPanelControl_ModifiedChanged(object sender, EventArgs e)
        {
            // Only a change to modified sets the flag. A control going back to unmodified leaves
            // the editor's Modified as it is, so one edit anywhere keeps the partner modified.
            if (((UserDefinedCustomControl)sender).Modified)
                Modified = true;
        }

        private EmedixTransactionPortalConnectionMode PartnerConnectionMode(bool statement)
        {
            // Claim and statement are exclusive: false gives IsClaim true and IsStatement false,
            // and true gives the reverse. Without a loaded partner the Uid is Guid.Empty.
            return new EmedixTransactionPortalConnectionMode
            {
                IsClaim = !statement,
                IsStatement = statement,
                Type = EmedixTransactionPortalConnectionModeTypeEnum.ClaimClearingHouse,
                Uid = partner != null ? partner.HL7PartnerUid : Guid.Empty
            };
        }

        private void prmButtonSubmitterID_Click(object sender, EventArgs e)
        {
            EmedixMainForm.ShowEmedixMainForm(_emedixClientEndpoint, PartnerConnectionMode(false));
        }

        private void PrmButtonEmedixStatementSettings_Click(object sender, EventArgs e)
        {
            EmedixMainForm.ShowEmedixMainForm(_emedixClientEndpoint, PartnerConnectionMode(true));
        }

        private async void prmButtonTestConnection_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the call is awaited, so a second click can't start a
            // second test. The finally block re-enables it after success, failure or an exception.
            prmButtonTestConnection.Enabled = false;
            try
            {
                var request = new RequestDirectoryListRequest { TransactionPortalReturnType = TransactionPortalReturnTypeEnum.Xml };
                // The test always runs in claim mode, so statement settings are not exercised
                // here.
                RequestDirectoryListResponse response = await _emedixClientEndpoint.RequestDirectoryListTestWcf(PartnerConnectionMode(false), request);
                // A null response is reported as a failure with no detail. A response that is not
                // successful adds its Message on a new line.
                if (response != null && response.Success)
                    MessageBox.Show(this, "The connection succeeded.", "Test Connection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(this, "The connection failed." + (response == null ? string.Empty : Environment.NewLine + response.Message), "Test Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Exceptions from the endpoint or the await end up here as a warning, not as an
                // unhandled error in the async void handler.
                MessageBox.Show(this, "The connection failed." + Environment.NewLine + ex.Message, "Test Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                prmButtonTestConnection.Enabled = true;
            }
        }

        // The mailbox pool is asked for only when a mailbox is to be created.
        private void prmCheckBoxCreateMailbox_CheckedChanged(object sender, EventArgs e)
        {
            prmTextBoxCorepointPool.Enabled = prmCheckBoxCreateMailbox.Checked;
        }

        // The users or groups to alert are picked only when error alerts are sent.
        private void checkSendErrorAlert_CheckedChanged(object sender, EventArgs e)
        {
            findUserOrGroup.Enabled = checkSendErrorAlert.Checked;
        }
    }
}
