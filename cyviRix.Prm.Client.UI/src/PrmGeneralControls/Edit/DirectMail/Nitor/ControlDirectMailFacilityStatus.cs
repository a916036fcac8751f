/*
 * Narrows the inherited status view to the partner's single facility admin account and adds a
 * button that records a deletion request and closes the hosting form. The override of
 * GetStatusText runs inside the base OnLoad, so it also turns the button on or off on each load.
 * Only whoever shows the form reads the request flag; nothing here sends a deletion to the server.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Nitor
{
    /// <summary>
    /// Read-only view of the partner's facility admin account on the Direct Message server, with a
    /// button to ask for its deletion. The deletion itself is done by the caller on save.
    /// </summary>
    public class ControlDirectMailFacilityStatus : ControlDirectMailDomainStatus
    {
        /// <summary>
        /// Optional text shown above the question in the confirmation box; null or empty leaves
        /// only the question.
        /// </summary>
        private readonly string deleteFacilityWarningMessage;
        private readonly Button buttonDelete;

        public ControlDirectMailFacilityStatus(ObjectContext objectContext, string deleteFacilityWarningMessage)
            : base(objectContext)
        {
            this.deleteFacilityWarningMessage = deleteFacilityWarningMessage;
            buttonDelete = new Button { Text = "Delete Facility Account", Dock = DockStyle.Bottom, Height = 30 };
            buttonDelete.Click += ButtonDelete_Click;
            Controls.Add(buttonDelete);
        }

        /// <summary>
        /// Set only after the user answers Yes; it stays false when the form is closed any other
        /// way.
        /// </summary>
        public bool DeleteFacilityUserAccountRequested { get; private set; }

        protected override string GetStatusText()
        {
            var nitor = DirectMailIntegrationPartner.Nitor;
            string userName = nitor != null ? nitor.FacilityUserName : null;
            // The button is enabled only when there is a user name to delete; with no Nitor data
            // or an empty name, the server is not asked at all.
            buttonDelete.Enabled = !string.IsNullOrEmpty(userName);
            if (string.IsNullOrEmpty(userName))
                return "The partner has no facility account.";

            var info = DirectMailRequests.ListFacilityAccountInfo(DirectMailIntegrationPartner.TransmissionConfigurationUid, userName,
                DirectMailIntegrationPartner.Subdomain);
            var text = new StringBuilder();
            if (info == null || !info.Success)
            {
                text.AppendLine("Status request failed: " + (info != null ? info.ResponseMessage : "no answer"));
                return text.ToString();
            }
            // A successful answer with an empty user name is treated as the account being missing,
            // not as a failed request.
            if (string.IsNullOrEmpty(info.FacilityUsername))
            {
                text.AppendLine("The facility account " + userName + " was not found on the Direct Message server.");
                return text.ToString();
            }
            AppendFacility(text, info);
            return text.ToString();
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            string question = (string.IsNullOrEmpty(deleteFacilityWarningMessage) ? string.Empty : deleteFacilityWarningMessage + Environment.NewLine + Environment.NewLine)
                              + "Delete the facility account?";
            if (MessageBox.Show(this, question, "Direct Messaging Facility Status", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            DeleteFacilityUserAccountRequested = true;
            // Closing the form hands control back to the caller, which checks the flag; when the
            // control is not on a form, the flag is set and nothing closes.
            Form form = FindForm();
            if (form != null)
                form.Close();
        }
    }
}
