/*
 * Each EPCS button handler funnels into SendEPCSSignatureRightsMessage, passing an action, a
 * starting life-cycle state, a PIN type, the first-provider flag and the recipient choice. That
 * method writes the message row, with its payload serialized into a column, and a recipient row in
 * its own object context, then saves both together and confirms with a message box. Grant and
 * invite check the EPCS licence first, while revoke asks for confirmation. The DEA button talks to
 * the EPCS Gold service directly and shows the page it returns.
 */
using System;
using System.Windows.Forms;
using cyviRix.EPCS;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
    /// <summary>
    /// The EPCS buttons of the entry. Granting, revoking and adding a device for legacy EPCS, and
    /// inviting a provider to EPCS Gold, each start an EPCS signature rights message that the
    /// signers complete in the message center; adding the DEA opens the EPCS Gold page.
    /// </summary>
    public partial class ControlSurescriptsProviderEdit
    {
        private void prmButtonEnableEPCS_Click(object sender, EventArgs e)
        {
            if (!CheckEPCSLicense(providerDirectory.ProviderUid, true))
                return;

            // When first is true, the grant starts at GrantTargetProvider and goes to the
            // provider. Otherwise it starts at GrantVouchProvider and goes to the Clinical
            // Administrators group.
            bool first = grantEPCSLegacyActionMethod == EPCSActionMethod.EPCS_IS_FIRST_PROVIDER_EPCS;
            // The first EPCS provider has nobody to vouch for him and signs the grant himself.
            SendEPCSSignatureRightsMessage(MessageEpcsSignatureRightsData.EpcsSignatureRightsActions.Grant,
                first ? MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantTargetProvider
                      : MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantVouchProvider,
                MessageEpcsSignatureRightsData.EpcsPinType.HID, first, !first, "EPCS grant request");
            // The button is hidden only after the message has been saved, so a failed save leaves
            // it available.
            SetButtonVisibility(prmButtonEnableEPCS, false);
        }

        private void prmButtonRevokeEPCS_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes sends nothing. Revoke has no licence check.
            if (MessageBox.Show(ParentForm, "Request that the EPCS rights of " + providerDirectory.FirstName + " " + providerDirectory.LastName + " be revoked?",
                    "Revoke EPCS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // A revoke always starts at RevokeFirstSignature and always goes to the Clinical
            // Administrators.
            SendEPCSSignatureRightsMessage(MessageEpcsSignatureRightsData.EpcsSignatureRightsActions.Revoke,
                MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.RevokeFirstSignature,
                MessageEpcsSignatureRightsData.EpcsPinType.HID, false, true, "EPCS revoke request");
            SetButtonVisibility(prmButtonRevokeEPCS, false);
        }

        private void prmButtonAddEPCSDevice_Click(object sender, EventArgs e)
        {
            // There is no licence check or confirmation here, and the button stays visible, so
            // each click saves another request.
            SendEPCSSignatureRightsMessage(MessageEpcsSignatureRightsData.EpcsSignatureRightsActions.AmendAddDevice,
                MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceVouchProvider,
                MessageEpcsSignatureRightsData.EpcsPinType.HID, false, true, "EPCS add device request");
        }

        /// <summary>
        /// The invitation is a grant message for the hosted EPCS Gold service, sent to the
        /// provider, who opens the on-boarding page from it.
        /// </summary>
        private void prmButtonInviteEPCSGold_Click(object sender, EventArgs e)
        {
            if (!CheckEPCSLicense(providerDirectory.ProviderUid, true))
                return;

            // The invitation uses the DFG PIN type, where the legacy buttons use HID, and it goes
            // to the provider rather than the administrators.
            SendEPCSSignatureRightsMessage(MessageEpcsSignatureRightsData.EpcsSignatureRightsActions.Grant,
                MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantTargetProvider,
                MessageEpcsSignatureRightsData.EpcsPinType.DFG, false, false, "EPCS invitation");
            // false skips the service refresh and reads the status already stored, which now
            // counts the invitation.
            SetEPCSGoldPrescriberStatus(false);
            // Buttons are recomputed for the current user, so Invite disappears once the provider
            // counts as invited.
            SetEPCSGoldButtons(new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid), providerDirectory.ProviderUid);
        }

        private void prmButtonAddDEAEPCSGold_Click(object sender, EventArgs e)
        {
            try
            {
                UserPRM user = new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
                EpcsUIResponse result = CreateEPCSGold().AddDEA(user, providerDirectory, providerDirectory.DEANumber, false);
                ShowEPCSGoldPage(result);
            }
            catch (Exception ex)
            {
                // The inner exception's message is shown when there is one, otherwise the
                // exception's own message.
                MessageBox.Show(ParentForm, "Adding the DEA number failed: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message), "EPCS DEA");
            }
        }

        /// <summary>
        /// Creates and saves the signature rights message: to the clinical administrators when
        /// someone must vouch or sign first, otherwise to the provider.
        /// </summary>
        private void SendEPCSSignatureRightsMessage(MessageEpcsSignatureRightsData.EpcsSignatureRightsActions action,
            MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates state, MessageEpcsSignatureRightsData.EpcsPinType pinType,
            bool isFirstProviderEpcs, bool toClinicalAdministrators, string header)
        {
            // Built once and used in the header, the payload and the confirmation text.
            string providerName = providerDirectory.FirstName + " " + providerDirectory.LastName;
            // The message lives in its own context and is saved here, independent of the form's
            // save or cancel.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Message_EPCS_Signature_Rights message = context.CreateObject<Message_EPCS_Signature_Rights>();
                // The header gets the provider name appended, for example "EPCS revoke request: "
                // followed by first and last name.
                message.Header = header + ": " + providerName;
                message.PersonUid = providerDirectory.ProviderUid;
                // The current user is recorded both as creator and as
                // ClinicalAdministratorPersonUid in the payload.
                message.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                message.SetRowValue<MessageEpcsSignatureRightsData>("MessageDataXML", new MessageEpcsSignatureRightsData
                {
                    Action = action,
                    CurrentState = state,
                    ClinicalAdministratorPersonUid = PrmApplication.RuntimeContext.CurrentUserGuid,
                    IsFirstProviderEpcs = isFirstProviderEpcs,
                    ProviderUid = providerDirectory.ProviderUid,
                    ProviderDirectoryUid = providerDirectory.ProviderDirectoryUid,
                    ProviderDirectoryProviderName = providerName,
                    TargetEpcsPinType = pinType,
                    NPI = providerDirectory.NPI,
                    Email = providerDirectory.Email
                }, false);

                MessageUser messageUser = context.CreateObject<MessageUser>();
                // The recipient row links to the message by its key, which is read before
                // SaveChanges, so the key has to be set when the object is created.
                messageUser.MessageUid = message.MessageUid;
                // Exactly one of UserGroupUid or UserUid is set on the recipient row.
                if (toClinicalAdministrators)
                    messageUser.UserGroupUid = SystemGuid.USERGROUP_CLINICALADMINISTRATORS;
                else
                    messageUser.UserUid = providerDirectory.ProviderUid;

                // One SaveChanges stores the message and its recipient together.
                context.SaveChanges();
            }

            // Shown only after a successful save; if SaveChanges throws, this line is never
            // reached.
            MessageBox.Show(ParentForm, "The " + header + " for " + providerName + " has been sent to " +
                (toClinicalAdministrators ? "the Clinical Administrators" : providerName) + ".", "EPCS");
        }
    }
}
