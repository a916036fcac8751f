/*
 * Keeps the edited provider directory entry in step with normalizedProviderDirectory. Each field's
 * change handler calls its Enable…IfDiffers method, which compares the control's current value
 * with the normalized one and turns that field's link label on, carrying the value, or off.
 * Clicking a live link copies the normalized value into the field. Service-level check boxes only
 * forward their change as ModifiedChanged. The EPCS region derives the EPCS Gold status label and
 * button visibility from licence, group membership and enrolment, and opens EPCS Gold pages in a
 * modal browser form. The clinical delegate spread loads security rows for the clicked item under
 * this provider, saving the previously shown item's edits first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.EPCS;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using FrameworkBO.Util.Surescripts;
using FrameworkBO.Values;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
    public partial class ControlSurescriptsProviderEdit
    {
        /// <summary>
        /// The entry as the practice's own provider data gives it; the link labels offer its
        /// values wherever the edited entry differs. Null until LoadDataOnCreation.
        /// </summary>
        private NormalizedProviderDirectory normalizedProviderDirectory;
        /// <summary>
        /// Key of the item whose security rows are currently in clinicalDelegateSecuritySpread.
        /// Guid.Empty until the first click, which also means there is nothing to save before
        /// switching.
        /// </summary>
        private Guid currentFindTableUid;

        #region Differences
        /// <summary>
        /// Returns without touching the link for a newly created entry or while either directory
        /// object is null. Null counts as empty, and values are trimmed and compared ignoring case,
        /// so " abc " against "ABC" disables the link.
        /// </summary>
        private void EnableLinkIfDiffers(PrmLinkLabel linkLabel, string current, string normalized)
        {
            if (normalizedProviderDirectory == null || providerDirectory == null || providerDirectory.IsCreated)
                return;
            if (string.Equals((current ?? string.Empty).Trim(), (normalized ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase))
                DisableLinkLabel(linkLabel);
            else
                EnableLinkLabel(linkLabel, normalized);
        }

        /// <summary>
        /// Both the number and the phone type must match for the link to be disabled. The number is
        /// trimmed but compared case-sensitively. A null phone value stands for an empty number
        /// with Guid.Empty type. When enabled, the link carries the normalized number.
        /// </summary>
        private void EnablePhoneLinkIfDiffers(PrmLinkLabel linkLabel, ControlPhone control, PhoneValue pv)
        {
            if (normalizedProviderDirectory == null || providerDirectory == null || providerDirectory.IsCreated)
                return;
            string number = pv == null ? string.Empty : pv.PhoneNumber ?? string.Empty;
            Guid phoneTypeUid = pv == null ? Guid.Empty : pv.PhoneTypeUid;
            if (control.PhoneNumberTextBox.Text.Trim() == number.Trim() && control.PhoneTypeFindTextControl.SelectedGuid == phoneTypeUid)
                DisableLinkLabel(linkLabel);
            else
                EnableLinkLabel(linkLabel, number);
        }

        /// <summary>
        /// Specialty is compared by its key only, and an enabled link carries no value.
        /// </summary>
        private void EnableSpecialtyLabelLinkIfDiffers()
        {
            if (normalizedProviderDirectory == null || providerDirectory == null || providerDirectory.IsCreated)
                return;
            if (findTextControlProviderDirectorySpecialtyCode.SelectedGuid == normalizedProviderDirectory.SpecialtyUid)
                DisableLinkLabel(prmLinkLabelSpecialty);
            else
                EnableLinkLabel(prmLinkLabelSpecialty, null);
        }

        /// <summary>
        /// Joining with "|" keeps an empty field as its own slot. A value moved from Address1 to
        /// Address2 therefore does not compare equal, while still needing only one comparison for
        /// all five fields.
        /// </summary>
        private void EnableMainAddressLabelLinkIfDiffers()
        {
            if (normalizedProviderDirectory == null)
                return;
            string current = string.Join("|", controlAddressProviderAddress.TextAddress1.Text, controlAddressProviderAddress.TextAddress2.Text,
                controlAddressProviderAddress.TextCity.Text, controlAddressProviderAddress.TextState.Text, controlAddressProviderAddress.TextZip.Text);
            string normalized = string.Join("|", normalizedProviderDirectory.Address1, normalizedProviderDirectory.Address2,
                normalizedProviderDirectory.City, normalizedProviderDirectory.State, normalizedProviderDirectory.Zip);
            EnableLinkIfDiffers(prmLinkLabelMainAddress, current, normalized);
            // The tooltip is set only while the first link carries data. It shows the normalized
            // address with the separators replaced by spaces.
            if (prmLinkLabelMainAddress.Links[0].LinkData != null)
                prmLinkLabelMainAddress.ToolTipText = normalized.Replace("|", " ");
        }

        /// <summary>
        /// The null-conditional reads keep these callable before the normalized entry is loaded;
        /// the shared helpers then return without changing anything.
        /// </summary>
        private void EnableEmailLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelEmail, textEmail1.Text, normalizedProviderDirectory?.Email); }
        /// <summary>
        /// The method names lag the control numbers: EnablePhone2… handles controlPhone3 and
        /// Phone3, up to EnablePhone5… for controlPhone6 and Phone6, while Fax uses Phone2.
        /// </summary>
        private void EnableMainPhoneLabelLinkIfDiffers() { EnablePhoneLinkIfDiffers(prmLinkLabelMainPhone, controlPhoneMain, normalizedProviderDirectory?.Phone1); }
        private void EnableFaxLabelLinkIfDiffers() { EnablePhoneLinkIfDiffers(prmLinkLabelFax, controlPhoneFax, normalizedProviderDirectory?.Phone2); }
        private void EnablePhone2LabelLinkIfDiffers() { EnablePhoneLinkIfDiffers(prmLinkLabelPhone3, controlPhone3, normalizedProviderDirectory?.Phone3); }
        private void EnablePhone3LabelLinkIfDiffers() { EnablePhoneLinkIfDiffers(prmLinkLabelPhone4, controlPhone4, normalizedProviderDirectory?.Phone4); }
        private void EnablePhone4LabelLinkIfDiffers() { EnablePhoneLinkIfDiffers(prmLinkLabelPhone5, controlPhone5, normalizedProviderDirectory?.Phone5); }
        private void EnablePhone5LabelLinkIfDiffers() { EnablePhoneLinkIfDiffers(prmLinkLabelPhone6, controlPhone6, normalizedProviderDirectory?.Phone6); }
        private void EnableNPILabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelNPI, prmTextBoxProviderDirectoryNPI.Text, normalizedProviderDirectory?.NPI); }
        private void EnableDEALabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelDEA, prmTextBoxProviderDirectoryDEANumber.Text, normalizedProviderDirectory?.DEANumber); }
        private void EnableStateLicenseNumberLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelStateLicenseNumber, prmTextBoxProviderDirectoryStateLicenseNumber.Text, normalizedProviderDirectory?.StateLicenseNumber); }
        private void EnableCertificateToPrescribeLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelCertificateToPrescribe, prmTextBoxProviderDirectoryCertificateToPrescribe.Text, normalizedProviderDirectory?.CertificateToPrescribe); }
        private void EnableREMSHealthcareProviderEnrollmentIDLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelREMSHealthcareProviderEnrollmentID, prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Text, normalizedProviderDirectory?.REMSHealthcareProviderEnrollmentID); }
        private void EnableUPINLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelUPIN, prmTextBoxProviderDirectoryUPIN.Text, normalizedProviderDirectory?.UPIN); }
        private void EnableMedicareNumberLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelMedicareNumber, prmTextBoxProviderDirectoryMedicareNumber.Text, normalizedProviderDirectory?.MedicareNumber); }
        private void EnableMedicaidNumberLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelMedicaidNumber, prmTextBoxProviderDirectoryMedicaidNumber.Text, normalizedProviderDirectory?.MedicaidNumber); }
        private void EnableSocialSecurityLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelSocialSecurity, prmTextBoxProviderDirectorySocialSecurity.Text, normalizedProviderDirectory?.SocialSecurityNumber); }
        private void EnableData2000WaiverIDLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelData2000WaiverID, prmTextBoxProviderDirectoryData2000WaiverID.Text, normalizedProviderDirectory?.Data2000WaiverID); }
        private void EnableStateControlSubstanceNumberLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelStateControlSubstanceNumber, prmTextBoxProviderDirectoryStateControlSubstanceNumber.Text, normalizedProviderDirectory?.StateControlSubstanceNumber); }
        private void EnableHINLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelHIN, prmTextBoxProviderDirectoryHIN.Text, normalizedProviderDirectory?.HIN); }
        private void EnableMutuallyDefinedLabelLinkIfDiffers() { EnableLinkIfDiffers(prmLinkLabelMutuallyDefined, prmTextBoxProviderDirectoryMutuallyDefined.Text, normalizedProviderDirectory?.MutuallyDefined); }
        #endregion

        #region Link clicks: copy the provider's value into the entry
        /// <summary>
        /// Each click passes the sender link, the target control and the normalized value to
        /// UpdateTextBoxIfDiffActive.
        /// </summary>
        private void prmLinkLabelSpecialty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, findTextControlProviderDirectorySpecialtyCode, normalizedProviderDirectory.SpecialtyUid); }
        private void prmLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, textEmail1, normalizedProviderDirectory.Email); }
        /// <summary>
        /// The phone overload also passes Guid.Empty in every phone handler.
        /// </summary>
        private void prmLabelPhone1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, controlPhoneMain, normalizedProviderDirectory.Phone1, Guid.Empty); }
        private void prmLabelFax_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, controlPhoneFax, normalizedProviderDirectory.Phone2, Guid.Empty); }
        private void prmLabelPhone2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, controlPhone3, normalizedProviderDirectory.Phone3, Guid.Empty); }
        private void prmLabelPhone3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, controlPhone4, normalizedProviderDirectory.Phone4, Guid.Empty); }
        private void prmLabelPhone4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, controlPhone5, normalizedProviderDirectory.Phone5, Guid.Empty); }
        private void prmLabelPhone5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, controlPhone6, normalizedProviderDirectory.Phone6, Guid.Empty); }
        private void prmLinkLabelNPI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryNPI, normalizedProviderDirectory.NPI); }
        private void prmLinkLabelDEA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryDEANumber, normalizedProviderDirectory.DEANumber); }
        private void prmLinkLabelStateLicenseNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryStateLicenseNumber, normalizedProviderDirectory.StateLicenseNumber); }
        private void prmLinkLabelCertificateToPrescribe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryCertificateToPrescribe, normalizedProviderDirectory.CertificateToPrescribe); }
        private void prmLinkLabelUPIN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryUPIN, normalizedProviderDirectory.UPIN); }
        private void prmLinkLabelMedicareNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryMedicareNumber, normalizedProviderDirectory.MedicareNumber); }
        private void prmLinkLabelMedicaidNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryMedicaidNumber, normalizedProviderDirectory.MedicaidNumber); }
        private void prmLinkLabelSocialSecurity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectorySocialSecurity, normalizedProviderDirectory.SocialSecurityNumber); }
        private void prmLinkLabelData2000WaiverID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryData2000WaiverID, normalizedProviderDirectory.Data2000WaiverID); }
        private void prmLinkLabelStateControlSubstanceNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryStateControlSubstanceNumber, normalizedProviderDirectory.StateControlSubstanceNumber); }
        private void prmLinkLabelHIN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryHIN, normalizedProviderDirectory.HIN); }
        private void prmLinkLabelMutuallyDefined_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { UpdateTextBoxIfDiffActive(sender, prmTextBoxProviderDirectoryMutuallyDefined, normalizedProviderDirectory.MutuallyDefined); }

        /// <summary>
        /// Copies the whole address at once, the same one-time way as the single fields.
        /// </summary>
        private void prmLinkLabelMainAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A sender that is not a PrmLinkLabel is ignored.
            PrmLinkLabel linkLabel = sender as PrmLinkLabel;
            if (linkLabel == null) { return; }
            // Values are copied only when the first link's data is the string "diff"; otherwise
            // the link is just disabled.
            if ("diff".Equals(linkLabel.Links[0].LinkData as string))
            {
                linkLabel.Links[0].Visited = true;
                CopyText(controlAddressProviderAddress.TextAddress1, normalizedProviderDirectory.Address1);
                CopyText(controlAddressProviderAddress.TextAddress2, normalizedProviderDirectory.Address2);
                CopyText(controlAddressProviderAddress.TextCity, normalizedProviderDirectory.City);
                CopyText(controlAddressProviderAddress.TextState, normalizedProviderDirectory.State);
                CopyText(controlAddressProviderAddress.TextZip, normalizedProviderDirectory.Zip);
            }
            // Disabled after either branch, so the link cannot be clicked again until a later
            // change re-enables it.
            DisableLinkLabel(linkLabel);
        }

        private static void CopyText(PrmTextBox textBox, string value)
        {
            // Null becomes an empty field. Modified is set after the text so the copy counts as a
            // user edit.
            textBox.Text = value ?? string.Empty;
            textBox.Modified = true;
        }
        #endregion

        #region Field changes re-check their link
        /// <summary>
        /// Every field change re-runs its own comparison, so typing the normalized value back by
        /// hand disables the link again.
        /// </summary>
        private void prmTextBoxProviderDirectoryNPI_TextBoxChanged(object sender, EventArgs e) { EnableNPILabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryDEANumber_TextBoxChanged(object sender, EventArgs e) { EnableDEALabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryStateLicenseNumber_TextBoxChanged(object sender, EventArgs e) { EnableStateLicenseNumberLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryCertificateToPrescribe_TextBoxChanged(object sender, EventArgs e) { EnableCertificateToPrescribeLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryUPIN_TextBoxChanged(object sender, EventArgs e) { EnableUPINLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryMedicareNumber_TextBoxChanged(object sender, EventArgs e) { EnableMedicareNumberLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryMedicaidNumber_TextBoxChanged(object sender, EventArgs e) { EnableMedicaidNumberLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectorySocialSecurity_TextBoxChanged(object sender, EventArgs e) { EnableSocialSecurityLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryData2000WaiverID_TextBoxChanged(object sender, EventArgs e) { EnableData2000WaiverIDLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryStateControlSubstanceNumber_TextBoxChanged(object sender, EventArgs e) { EnableStateControlSubstanceNumberLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryHIN_TextBoxChanged(object sender, EventArgs e) { EnableHINLabelLinkIfDiffers(); }
        private void prmTextBoxProviderDirectoryMutuallyDefined_TextBoxChanged(object sender, EventArgs e) { EnableMutuallyDefinedLabelLinkIfDiffers(); }
        private void textEmail1_TextBoxChanged(object sender, EventArgs e) { EnableEmailLabelLinkIfDiffers(); }
        private void findTextControlProviderDirectorySpecialtyCode_SelectionChanged(object sender, EventArgs e) { EnableSpecialtyLabelLinkIfDiffers(); }
        /// <summary>
        /// The address re-checks on ModifiedChanged of the address control rather than on each text
        /// box.
        /// </summary>
        private void controlAddressProviderAddress_ModifiedChanged(object sender, EventArgs e) { EnableMainAddressLabelLinkIfDiffers(); }
        private void controlPhoneMain_TextBoxChanged(object sender, EventArgs e) { EnableMainPhoneLabelLinkIfDiffers(); }
        private void controlPhoneFax_TextBoxChanged(object sender, EventArgs e) { EnableFaxLabelLinkIfDiffers(); }
        private void controlPhone3_TextBoxChanged(object sender, EventArgs e) { EnablePhone2LabelLinkIfDiffers(); }
        private void controlPhone4_TextBoxChanged(object sender, EventArgs e) { EnablePhone3LabelLinkIfDiffers(); }
        private void controlPhone5_TextBoxChanged(object sender, EventArgs e) { EnablePhone4LabelLinkIfDiffers(); }
        private void controlPhone6_TextBoxChanged(object sender, EventArgs e) { EnablePhone5LabelLinkIfDiffers(); }
        /// <summary>
        /// Type changes re-check the phone link too, because the phone comparison includes the
        /// type.
        /// </summary>
        private void MainPhoneType_SelectionChanged(object sender, EventArgs e) { EnableMainPhoneLabelLinkIfDiffers(); }
        private void FaxPhoneType_SelectionChanged(object sender, EventArgs e) { EnableFaxLabelLinkIfDiffers(); }
        private void Phone3PhoneType_SelectionChanged(object sender, EventArgs e) { EnablePhone2LabelLinkIfDiffers(); }
        private void Phone4PhoneType_SelectionChanged(object sender, EventArgs e) { EnablePhone3LabelLinkIfDiffers(); }
        private void Phone5PhoneType_SelectionChanged(object sender, EventArgs e) { EnablePhone4LabelLinkIfDiffers(); }
        private void Phone6PhoneType_SelectionChanged(object sender, EventArgs e) { EnablePhone5LabelLinkIfDiffers(); }
        #endregion

        #region Service levels
        /// <summary>
        /// Service-level boxes do not touch any link; they only forward the same event args to
        /// OnModifiedChanged.
        /// </summary>
        private void ServiceLevel_CheckedChanged(object sender, EventArgs e)
        {
            OnModifiedChanged(e);
        }

        private void prmCheckBoxProviderDirectoryInactive_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryNewRx_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryRefillRx_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryChangeRx_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryCancelRx_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryRxFill_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryPatMedBenefitCheck_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectorySPO_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryEPA_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }
        private void prmCheckBoxProviderDirectoryEPCS_CheckedChanged(object sender, EventArgs e) { ServiceLevel_CheckedChanged(sender, e); }

        /// <summary>
        /// The address editor is usable only while the direct address service is ticked; the
        /// default flag follows the entry.
        /// </summary>
        private void prmCheckBoxProviderDirectoryDirectAddress_CheckedChanged(object sender, EventArgs e)
        {
            controlDirectAddressEdit.Enabled = prmCheckBoxProviderDirectoryDirectAddress.Checked;
            // The default-location box is enabled from the entry's own property, not from this
            // check box, and is left alone when there is no entry.
            if (providerDirectory != null)
                prmCheckBoxDefaultLocationServiceLevel.Enabled = providerDirectory.CanSetDefaultLocationServiceLevel;
            ServiceLevel_CheckedChanged(sender, e);
        }
        #endregion

        #region EPCS
        /// <summary>
        /// False for a null user or when the group cannot be found. The group is looked up again on
        /// every call.
        /// </summary>
        private bool IsClinicalAdministrator(UserPRM user)
        {
            if (user == null)
                return false;
            ListUserGroup group = new ListUserGroupFactory(Context).FindObject(SystemGuid.USERGROUP_CLINICALADMINISTRATORS);
            return group != null && group.HasUserInGroup(user.PersonUid);
        }

        /// <summary>
        /// EPCS needs the practice's EPCS licence key; without it EPCS can be neither enabled nor
        /// kept ticked for any provider.
        /// </summary>
        private bool CheckEPCSLicense(Guid providerUid, bool showMessage)
        {
            // Any non-empty "EPCS" key on the current user counts as licensed; the key's content
            // is not examined.
            bool licensed = !string.IsNullOrEmpty(PrmApplication.ApplicationContext.CurrentUser.GetLicenseKey("EPCS"));
            if (!licensed && showMessage)
                MessageBox.Show("EPCS is not licensed.", "EPCS");
            return licensed;
        }

        /// <summary>
        /// A first EPCS provider may be enabled only while no other provider directory entry is
        /// already marked for EPCS but still waiting for its rights.
        /// </summary>
        private bool AnyOutstandingProviderEPCSBootstrapRequests()
        {
            // Only active entries are scanned, and the entry being edited is skipped.
            foreach (ProviderDirectory pd in new ProviderDirectoryFactory(Context).Find("Inactive = 0").Cast<ProviderDirectory>())
            {
                if (pd.ProviderUid == providerDirectory.ProviderUid)
                    continue;
                // Outstanding means flagged for EPCS yet neither EPCS Gold nor legacy enrolled.
                // The first such entry found ends the scan with true.
                if (pd.IsEPCSEnabled && !EPCSGold.IsProviderEPCSGold(Context, pd.ProviderUid) && !EPCSNet.IsProviderEPCSLegacy(Context, pd.ProviderUid))
                    return true;
            }
            return false;
        }

        private void SetEPCSGoldPrescriberStatus(bool refresh)
        {
            if (refresh)
            {
                // With refresh, the service's prescriber status is fetched in a separate context,
                // which is saved only when the fetch changed something.
                using (var ocm = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    CreateEPCSGold().GetPrescriberStatus(ocm);
                    if (ocm.HasChanges)
                        ocm.SaveChanges();
                }
            }

            bool gold = EPCSGold.IsProviderEPCSGold(Context, providerDirectory.ProviderUid);
            // Gold takes precedence over invited, so an enrolled provider never shows "EPCS
            // invitation sent".
            prmLabelEPCSGold.Text = gold ? "EPCS ID Proofed and enrolled"
                : EPCSGold.IsProviderInvited(Context, providerDirectory.ProviderUid) ? "EPCS invitation sent" : "EPCS not enrolled";
        }

        /// <summary>
        /// Invite is offered to a clinical administrator for a provider not yet enrolled; the
        /// provider's own log-in, access control and DEA only once the provider is invited.
        /// </summary>
        private void SetEPCSGoldButtons(UserPRM user, Guid providerUid)
        {
            bool admin = IsClinicalAdministrator(user);
            bool gold = EPCSGold.IsProviderEPCSGold(Context, providerUid);
            // Invited includes gold, so an enrolled provider is never offered Invite again.
            bool invited = gold || EPCSGold.IsProviderInvited(Context, providerUid);
            bool self = user != null && user.PersonUid == providerUid;

            // For example, an administrator viewing another provider who has been invited but not
            // enrolled sees none of Invite, Login, Access Control or Add DEA.
            SetButtonVisibility(prmButtonInviteEPCSGold, admin && !invited);
            SetButtonVisibility(prmButtonPOBLoginEPCSGold, self && invited);
            SetButtonVisibility(prmButtonLogicalAccessControlEPCSGold, admin && gold);
            SetButtonVisibility(prmButtonAddDEAEPCSGold, gold && !providerDirectory.IsEPCSGoldDEAEnabled);
            prmPanelEPCSGold.Visible = admin || self;
        }

        private EPCSGold CreateEPCSGold()
        {
            // The logged-on user name from GetLoggedOnUser is passed on, while the machine name
            // argument comes from Environment.MachineName.
            string username = string.Empty, machinename = string.Empty;
            ControlFindDatabase.GetLoggedOnUser(out username, out machinename);
            return new EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointDirectClientUtil(), PrmApplication.RuntimeContext.CustomerNumber,
                username, PrmApplication.ApplicationContext.UserCredentials.Domain, Environment.MachineName);
        }

        private void ShowEPCSGoldPage(EpcsUIResponse result)
        {
            var control = new ControlDesktopChromeBrowserEPCSGold();
            using (FormClose form = new FormClose("My Desktop", control))
            {
                // The page request is set after the form is built and before ShowDialog. The form
                // is disposed when the dialog closes.
                control.SetAPIEnum(ControlDesktopChromeBrowserEPCSGold.UI_API_ENUM.UiLaunchPrescriberAreaRequest, result);
                form.NotifyBusinessObjectOnSave = false;
                form.ShowDialog();
            }
            // The page may change the enrolment, so the status and buttons are read again.
            SetEPCSGoldPrescriberStatus(true);
            SetEPCSGoldButtons(new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid), providerDirectory.ProviderUid);
        }

        private void prmButtonPOBLoginEPCSGold_Click(object sender, EventArgs e)
        {
            try
            {
                UserPRM user = new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
                EpcsUIResponse result = CreateEPCSGold().POBLogin(user, providerDirectory, false);
                // The NPI is appended with "&" when the URL already has a query string, otherwise
                // with "?".
                result.URL += (result.URL.Contains("?") ? "&" : "?") + "npi=" + providerDirectory.NPI;
                ShowEPCSGoldPage(result);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ParentForm, "Prescriber On-Boarding Login failed: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message), "EPCS Prescriber On-Boarding Login");
            }
        }

        private void prmButtonLogicalAccessControlEPCSGold_Click(object sender, EventArgs e)
        {
            try
            {
                UserPRM user = new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
                EpcsUIResponse result = CreateEPCSGold().LogicalAccessControl(user, providerDirectory, providerDirectory.NPI, false);
                ShowEPCSGoldPage(result);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ParentForm, "Logical Access Control failed: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message), "EPCS Logical Access Control");
            }
        }
        #endregion

        #region Clinical delegate security
        private void spreadClinicalDelegateSecurityList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // The parent context is used when the form's context is nested, so the security rows
            // load there.
            PrmDOForm form = ParentDOForm;
            ObjectContext objectContext = form.ObjectContext;
            if (form.ObjectContext.ParentContext != null)
                objectContext = form.ObjectContext.ParentContext;

            // The clicked row's "Uid" cell supplies the key. A missing cell returns before
            // anything is saved; text that is not a Guid makes the constructor throw.
            FarPoint.Win.Spread.Cell cell = spreadClinicalDelegateSecurityList.GetCell(e.Row, "Uid");
            if (cell == null) return;
            Guid selected = new Guid(cell.Value.ToString());

            // Pending edits of the item shown before are saved before switching.
            if (currentFindTableUid != Guid.Empty)
                clinicalDelegateSecuritySpread.SaveData(false);
            // The previous item is saved before the empty check, so clicking a row whose key is
            // empty still saves it.
            if (selected == Guid.Empty)
                return;

            Guid parentObjectUid = providerDirectory.ProviderUid;
            if (parentObjectUid == Guid.Empty) return;

            // The named fetch loads the security rows for this object under the provider. The two
            // tables are then marked loaded before the factory find below reads SecurityUserGroup.
            objectContext.FetchEntityList("LoadSecurityParent", false, "@objectUid", selected, "@parentObjectUid", parentObjectUid);
            objectContext.MarkAsLoaded("SecurityUserGroup");
            objectContext.MarkAsLoaded("ViewSecurityPermission");

            // The mask is built for the selected object, then tied to the provider with
            // EveryoneFilters turned off.
            SecurityIds securityIDS = SecurityControl.InitSecurityMask(objectContext, clinicalDelegateSecuritySpread, null, Guid.Empty, selected);
            securityIDS.ParentObjectUid = parentObjectUid;
            securityIDS.SecurityMask.EveryoneFilters = false;
            clinicalDelegateSecuritySpread.EntityObjectList =
                new SecurityUserGroupFactory(objectContext).Find("ObjectUid={0} AND ParentObjectUid={1}", selected, parentObjectUid);
            // Remembered so that the next click saves these rows before switching.
            currentFindTableUid = selected;
        }
        #endregion
    }
}
