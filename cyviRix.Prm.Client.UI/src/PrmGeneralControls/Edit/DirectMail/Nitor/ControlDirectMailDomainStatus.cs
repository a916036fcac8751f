/*
 * Shows, in a read-only text box, the domain admin account and the facility accounts that the
 * Direct Message server reports for the DirectMailIntegrationPartner set before the control loads.
 * OnLoad asks GetStatusText for the whole text once and puts any exception's message into the box
 * instead, so a failed server call never escapes the load. GetStatusText is virtual and
 * AppendFacility is shared, so a subclass can report a single facility with the same layout.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.Client.UI.BaseControls;
using FrameworkBO.Util.DirectMail.Normailized;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Nitor
{
    /// <summary>
    /// Read-only view of the Nitor domain admin account of a direct mail partner and the facility
    /// accounts of its domain, as the Direct Message server reports them.
    /// </summary>
    public class ControlDirectMailDomainStatus : PrmDOUserControl
    {
        protected readonly ObjectContext objectContext;
        protected readonly TextBox textStatus;

        public ControlDirectMailDomainStatus(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
            // Word wrap is off and both scroll bars are shown, so each "label: value" pair stays
            // on one line; the box fills the control and is the only place results appear.
            textStatus = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
            Controls.Add(textStatus);
            Size = new Size(560, 360);
        }

        /// <summary>
        /// Must be set before the control loads; while it is null, OnLoad leaves the box empty and
        /// sends no request.
        /// </summary>
        public DirectMessageIntegrationPartner DirectMailIntegrationPartner { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DirectMailIntegrationPartner == null)
                return;

            try
            {
                // There is one server round trip per load, and the text is not refreshed
                // afterwards.
                textStatus.Text = GetStatusText();
            }
            catch (Exception ex)
            {
                textStatus.Text = "The Direct Message server could not be asked: " + ex.Message;
            }
        }

        protected virtual string GetStatusText()
        {
            // The request is keyed by the partner's transmission configuration, not by its domain
            // name, which is only printed.
            var info = DirectMailRequests.ListDomainAccountInfo(DirectMailIntegrationPartner.TransmissionConfigurationUid);
            var text = new StringBuilder();
            text.AppendLine("Domain: " + DirectMailIntegrationPartner.DomainName);
            // A null answer and an answer with Success false both end the text after the domain
            // line, followed by the server's message or "no answer".
            if (info == null || !info.Success)
            {
                text.AppendLine("Status request failed: " + (info != null ? info.ResponseMessage : "no answer"));
                return text.ToString();
            }

            text.AppendLine("Name: " + info.Name);
            text.AppendLine("Active: " + (info.Active ? "Yes" : "No"));
            text.AppendLine("Description: " + info.Description);
            text.AppendLine("Alternative address: " + info.AlternativeAddress);
            text.AppendLine("Created: " + info.AcctCreatedAt);
            text.AppendLine("Modified: " + info.AcctModifiedAt);
            text.AppendLine("Last successful login: " + info.LastSuccessfulLoginAt);
            text.AppendLine("Last login attempt: " + info.LastLoginAttemptAt);
            text.AppendLine("Failed login attempts: " + info.NumberOfFailedLoginAttampts);
            // Each facility is set off by a blank line; with no facilities, the text ends after
            // the failed login count.
            foreach (var facility in info.Facilities)
            {
                text.AppendLine();
                AppendFacility(text, facility);
            }
            return text.ToString();
        }

        /// <summary>
        /// Static and protected so that the facility status subclass prints one facility in the
        /// same order and wording.
        /// </summary>
        protected static void AppendFacility(StringBuilder text, NormalizedFacilityAccountInfo facility)
        {
            text.AppendLine("Facility user name: " + facility.FacilityUsername);
            text.AppendLine("Subdomain: " + facility.FacilitySubdomain);
            text.AppendLine("Active: " + (facility.Active ? "Yes" : "No"));
            text.AppendLine("Description: " + facility.FacilityAcctDescription);
            text.AppendLine("Direct accounts: " + facility.DirectAccts);
            text.AppendLine("Created: " + facility.AcctCreatedAt);
            text.AppendLine("Modified: " + facility.AcctModifiedAt);
            text.AppendLine("Password set: " + facility.PasswordSetAt);
            text.AppendLine("Last successful login: " + facility.LastSuccessfulLoginAt);
            text.AppendLine("Last login attempt: " + facility.LastLoginAttemptAt);
            text.AppendLine("Failed login attempts: " + facility.NumberOfFailedLoginAttampts);
        }
    }
}
