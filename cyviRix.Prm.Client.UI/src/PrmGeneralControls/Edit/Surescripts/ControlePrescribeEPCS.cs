/*
 * Two dialog controls act on the EPCS record of the provider behind the form's data object, which
 * they reach through DataObject.GO. The enable control shows the e-mail and DEA number passed to
 * its constructor. On save it checks them and the agreement box, then writes them with the
 * person's names onto the existing record or a new one and clears Inactive. The revoke control
 * only sets Inactive on an existing record, once its box is checked. Both return false before
 * touching the record when input is missing; otherwise they finish through the base SaveData and
 * return its result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
    /// <summary>
    /// Enables EPCS for the provider of the form's data object: the provider confirms the EPCS
    /// e-mail (the authentication user name) and DEA number and accepts the requirements; OK
    /// creates (or reactivates) the provider's EPCS record with them.
    /// </summary>
    public class ControlePrescribeEnableEPCS : PrmDOUserControl
    {
        private readonly TextBox textEmail = new TextBox { Location = new Point(120, 8), Size = new Size(280, 22) };
        private readonly TextBox textDEA = new TextBox { Location = new Point(120, 36), Size = new Size(160, 22) };
        private readonly CheckBox checkAgree = new CheckBox { Location = new Point(12, 68), Size = new Size(390, 36),
            Text = "I confirm that I will protect my EPCS credentials and use them only for my own prescriptions." };

        public ControlePrescribeEnableEPCS(string email, string deaNumber)
        {
            // Null arguments become empty text, so a missing value is caught by the required check
            // in SaveData instead of being carried further.
            textEmail.Text = email ?? string.Empty;
            textDEA.Text = deaNumber ?? string.Empty;
            Controls.Add(new Label { Text = "E-mail", Location = new Point(12, 11), AutoSize = true });
            Controls.Add(textEmail);
            Controls.Add(new Label { Text = "DEA Number", Location = new Point(12, 39), AutoSize = true });
            Controls.Add(textDEA);
            Controls.Add(checkAgree);
            Size = new Size(412, 112);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A data object that is not a Provider, or no data object at all, returns false
            // without showing any message.
            var provider = DataObject?.GO as Provider;
            if (provider == null)
                return false;
            // Whitespace-only entries count as missing. The stored values are trimmed below, so "
            // X  " is saved as "X".
            if (string.IsNullOrWhiteSpace(textEmail.Text) || string.IsNullOrWhiteSpace(textDEA.Text))
            {
                MessageBox.Show(this, "The e-mail and the DEA number are required to enable EPCS.", "Enable EPCS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!checkAgree.Checked)
            {
                MessageBox.Show(this, "Please confirm the EPCS requirements.", "Enable EPCS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // An existing record is reused, so enabling again overwrites its user name and DEA and
            // reactivates it. Otherwise the factory creates a record for the provider's PersonUid.
            ProviderEPCS providerEPCS = provider.ProviderEPCSProvider ?? new ProviderEPCSFactory(provider.Context).CreateObject(provider.PersonUid);
            providerEPCS.AuthenticationUserName = textEmail.Text.Trim();
            providerEPCS.DEA = textDEA.Text.Trim();
            providerEPCS.FirstName = provider.Person.FirstName;
            providerEPCS.LastName = provider.Person.LastName;
            providerEPCS.Inactive = false;
            return base.SaveData(bBypassRequiredCheck);
        }
    }

    /// <summary>
    /// Revokes the EPCS rights of the provider of the form's data object after confirmation: OK
    /// inactivates the provider's EPCS record.
    /// </summary>
    public class ControlePrescribeRevokeEPCS : PrmDOUserControl
    {
        private readonly CheckBox checkConfirm = new CheckBox { Location = new Point(12, 12), Size = new Size(390, 36),
            Text = "Revoke this provider's rights to prescribe controlled substances electronically." };

        public ControlePrescribeRevokeEPCS()
        {
            Controls.Add(checkConfirm);
            Size = new Size(412, 60);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            var provider = DataObject?.GO as Provider;
            if (provider == null)
                return false;
            if (!checkConfirm.Checked)
            {
                MessageBox.Show(this, "Please confirm the revocation.", "Revoke EPCS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // With no EPCS record there is nothing to inactivate, yet the base save still runs and
            // its result is returned.
            if (provider.ProviderEPCSProvider != null)
                provider.ProviderEPCSProvider.Inactive = true;
            return base.SaveData(bBypassRequiredCheck);
        }
    }
}
