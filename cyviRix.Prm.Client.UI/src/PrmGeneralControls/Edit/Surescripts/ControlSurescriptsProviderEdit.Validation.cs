/*
 * Validates the provider-directory edit form and manages "diff" link labels that copy a differing
 * value into a field. ValidateUserInput trims each text box in place, then checks required fields,
 * length limits, phone digit counts, the specialty code, the Direct address and EPCS rights in a
 * fixed order. It stops at the first failure with a message box and focus on the failing control.
 * EnableLinkLabel puts a "diff" marker on a label's first link. The UpdateTextBoxIfDiffActive
 * overloads copy a value into their target only while that marker is present, and then call
 * DisableLinkLabel to clear it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Web;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.EPCS;
using FrameworkBO.Values;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
    public partial class ControlSurescriptsProviderEdit : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
            , cyviRix.Prm.Client.Interfaces.IControlProviderEdit
    {
        #region Validation Methods
        /// <summary>
        /// Returns true only if every check passes; on the first failure it shows a message,
        /// focuses the control and returns false, so the order of the checks decides which problem
        /// the user sees first. Trimming writes back to the controls as it goes, so fields checked
        /// before a failure stay trimmed even when the method returns false.
        /// </summary>
        private bool ValidateUserInput()
        {
            // Trimmed before measuring, so surrounding spaces never count toward the 10-character
            // limit and the trimmed text is what stays in the box; an empty value passes.
            prmTextBoxProviderDirectoryPrefix.Text = prmTextBoxProviderDirectoryPrefix.Text.Trim();
            if (prmTextBoxProviderDirectoryPrefix.Text.Length > 10)
            {
                MessageBox.Show("Provider Title may not exceed 10 characters in length.");
                prmTextBoxProviderDirectoryPrefix.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryFirstName.Text = prmTextBoxProviderDirectoryFirstName.Text.Trim();
            // Because the text was trimmed just before, a whitespace-only first name counts as
            // empty and is rejected as missing.
            if (String.IsNullOrEmpty(prmTextBoxProviderDirectoryFirstName.Text))
            {
                MessageBox.Show("Provider First Name required.");
                prmTextBoxProviderDirectoryFirstName.Focus();
                return false;
            }
            if (prmTextBoxProviderDirectoryFirstName.Text.Length > 35)
            {
                MessageBox.Show("Provider First Name may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryFirstName.Focus();
                return false;
            }

            // Middle name is optional: only the 35-character limit applies after trimming.
            prmTextBoxProviderDirectoryMiddleName.Text = prmTextBoxProviderDirectoryMiddleName.Text.Trim();
            if (prmTextBoxProviderDirectoryMiddleName.Text.Length > 35)
            {
                MessageBox.Show("Provider Middle Name may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryMiddleName.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryLastName.Text = prmTextBoxProviderDirectoryLastName.Text.Trim();
            if (String.IsNullOrEmpty(prmTextBoxProviderDirectoryLastName.Text))
            {
                MessageBox.Show("Provider Last Name required.");
                prmTextBoxProviderDirectoryLastName.Focus();
                return false;
            }
            if (prmTextBoxProviderDirectoryLastName.Text.Length > 35)
            {
                MessageBox.Show("Provider Last Name may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryLastName.Focus();
                return false;
            }

            // Suffix is optional and, like the prefix, is limited to 10 characters after trimming.
            prmTextBoxProviderDirectorySuffix.Text = prmTextBoxProviderDirectorySuffix.Text.Trim();
            if (prmTextBoxProviderDirectorySuffix.Text.Length > 10)
            {
                MessageBox.Show("Provider Suffix may not exceed 10 characters in length.");
                prmTextBoxProviderDirectorySuffix.Focus();
                return false;
            }

            // The address fields live on a child address control; each is trimmed and written back
            // the same way as the name fields.
            controlAddressProviderAddress.TextAddress1.Text = controlAddressProviderAddress.TextAddress1.Text.Trim();
            if (String.IsNullOrEmpty(controlAddressProviderAddress.TextAddress1.Text))
            {
                MessageBox.Show("Address Line 1 is required.");
                controlAddressProviderAddress.TextAddress1.Focus();
                return false;
            }
            if (controlAddressProviderAddress.TextAddress1.Text.Length > 40)
            {
                MessageBox.Show("Address Line 1 may not exceed 40 characters in length.");
                controlAddressProviderAddress.TextAddress1.Focus();
                return false;
            }

            controlAddressProviderAddress.TextAddress2.Text = controlAddressProviderAddress.TextAddress2.Text.Trim();
            if (controlAddressProviderAddress.TextAddress2.Text.Length > 40)
            {
                MessageBox.Show("Address Line 2 may not exceed 40 characters in length.");
                controlAddressProviderAddress.TextAddress2.Focus();
                return false;
            }

            controlAddressProviderAddress.TextCity.Text = controlAddressProviderAddress.TextCity.Text.Trim();
            if (String.IsNullOrEmpty(controlAddressProviderAddress.TextCity.Text))
            {
                MessageBox.Show("City is required.");
                controlAddressProviderAddress.TextCity.Focus();
                return false;
            }
            if (controlAddressProviderAddress.TextCity.Text.Length > 35)
            {
                MessageBox.Show("City may not exceed 35 characters in length.");
                controlAddressProviderAddress.TextCity.Focus();
                return false;
            }

            controlAddressProviderAddress.TextState.Text = controlAddressProviderAddress.TextState.Text.Trim();
            if (String.IsNullOrEmpty(controlAddressProviderAddress.TextState.Text))
            {
                MessageBox.Show("State is required.");
                controlAddressProviderAddress.TextState.Focus();
                return false;
            }
            // The required check above has already ruled out an empty state, so together with this
            // check and the next, the state must be exactly 2 characters.
            if (controlAddressProviderAddress.TextState.Text.Length > 2)
            {
                MessageBox.Show("State may not exceed 2 characters in length.");
                controlAddressProviderAddress.TextState.Focus();
                return false;
            }
            // Only a 1-character state reaches this branch: "T" passes the empty and the over-2
            // checks and fails here, while "TX" passes all three.
            if (!String.IsNullOrEmpty(controlAddressProviderAddress.TextState.Text) && controlAddressProviderAddress.TextState.Text.Length != 2)
            {
                MessageBox.Show("State must be 2 characters in length.");
                controlAddressProviderAddress.TextState.Focus();
                return false;
            }

            controlAddressProviderAddress.TextZip.Text = controlAddressProviderAddress.TextZip.Text.Trim();
            if (String.IsNullOrEmpty(controlAddressProviderAddress.TextZip.Text))
            {
                MessageBox.Show("Address for this SPI must be completed.  Zip is required.");
                controlAddressProviderAddress.TextZip.Focus();
                return false;
            }
            // Hyphens are removed before counting, so "12345-6789" counts as 9 characters and
            // "12345-678901" as 11, which still passes; any other characters still count.
            if (controlAddressProviderAddress.TextZip.Text.Replace("-", "").Length > 11)
            {
                MessageBox.Show("Zip may not exceed 11 characters in length.");
                controlAddressProviderAddress.TextZip.Focus();
                return false;
            }

            // Runs only when a specialty is selected. The selection is looked up through a factory
            // built on the provider directory's context. If the lookup finds it and its ANSICode
            // is empty, validation fails. If the lookup returns null, this check passes.
            if (findTextControlProviderDirectorySpecialtyCode.SelectedGuid != Guid.Empty)
            {
                ListSpecialtyFactory listSpecialtyFactory = new ListSpecialtyFactory(this.providerDirectory.Context);
                ListSpecialty listSpecialtySelected = listSpecialtyFactory.FindObject(findTextControlProviderDirectorySpecialtyCode.SelectedGuid);
                if (listSpecialtySelected != null && String.IsNullOrEmpty(listSpecialtySelected.ANSICode))
                {
                    MessageBox.Show("Selected Specialty does not have a Transformation Code.");
                    findTextControlProviderDirectorySpecialtyCode.Focus();
                    return false;
                }
            }

            // Email is optional; after trimming, only the 80-character limit applies.
            textEmail1.Text = textEmail1.Text.Trim();
            if (!String.IsNullOrEmpty(textEmail1.Text) && textEmail1.Text.Length > 80)
            {
                MessageBox.Show("Email may not exceed 80 characters in length.");
                textEmail1.Focus();
                return false;
            }

            // Phone and Fax
            if (String.IsNullOrEmpty(controlPhoneMain.TextPhone))
            {
                // The emptiness test uses the phone text as given, without trimming, so text made
                // only of spaces counts as present.
                MessageBox.Show("Main Phone number is required.");
                controlPhoneMain.Focus();
                return false;
            }
            // Digit count is taken after stripping every non-digit, so "(555) 123-4567" counts as
            // 10 digits and passes, while "555-1234" counts as 7 and fails; a count of 0 skips
            // this check.
            if (Regex.Replace(controlPhoneMain.TextPhone, "[^0-9]", "").Length > 0 && Regex.Replace(controlPhoneMain.TextPhone, "[^0-9]", "").Length < 10)
            {
                MessageBox.Show("Main Phone number may not be less than 10 digits.");
                controlPhoneMain.PhoneNumberTextBox.Focus();
                return false;
            }
            // Together with the check above, a main phone needs between 10 and 18 digits, however
            // it is punctuated.
            if (Regex.Replace(controlPhoneMain.TextPhone, "[^0-9]", "").Length > 18)
            {
                MessageBox.Show("Main Phone number may not exceed 18 digits in length.");
                controlPhoneMain.PhoneNumberTextBox.Focus();
                return false;
            }

            // A fax number, when present, must have a phone type whose lower-cased text starts
            // with "fax", so "Fax" or "FAX Work" pass; an empty fax skips this rule.
            if (!String.IsNullOrEmpty(controlPhoneFax.TextPhone) && !controlPhoneFax.TextPhoneType.ToLower().StartsWith("fax"))
            {
                MessageBox.Show("Phone type must be set to FAX for Fax Number.");
                controlPhoneFax.PhoneNumberTextBox.Focus();
                return false;
            }
            // With the 10-digit maximum below, any fax that has digits must have exactly 10 of
            // them.
            if (Regex.Replace(controlPhoneFax.TextPhone, "[^0-9]", "").Length > 0 && Regex.Replace(controlPhoneFax.TextPhone, "[^0-9]", "").Length < 10)
            {
                MessageBox.Show("Fax number may not be less than 10 digits.");
                controlPhoneFax.PhoneNumberTextBox.Focus();
                return false;
            }
            if (Regex.Replace(controlPhoneFax.TextPhone, "[^0-9]", "").Length > 10)
            {
                MessageBox.Show("Fax number may not exceed 10 digits in length.");
                controlPhoneFax.PhoneNumberTextBox.Focus();
                return false;
            }

            // The third phone is optional; when it has digits, it needs 10 to 18 of them, as the
            // main phone does.
            if (Regex.Replace(controlPhone3.TextPhone, "[^0-9]", "").Length > 0 && Regex.Replace(controlPhone3.TextPhone, "[^0-9]", "").Length < 10)
            {
                MessageBox.Show("Phone number may not be less than 10 digits.");
                controlPhone3.PhoneNumberTextBox.Focus();
                return false;
            }
            if (Regex.Replace(controlPhone3.TextPhone, "[^0-9]", "").Length > 18)
            {
                MessageBox.Show("Phone number may not exceed 15 characters in length.");
                controlPhone3.PhoneNumberTextBox.Focus();
                return false;
            }
            // If this phone's type starts with "fax", the tighter 10-digit cap applies, so a
            // fax-typed entry needs exactly 10 digits.
            if (controlPhone3.TextPhoneType.ToLower().StartsWith("fax") && Regex.Replace(controlPhone3.TextPhone, "[^0-9]", "").Length > 10)
            {
                MessageBox.Show("Fax number may not exceed 10 characters in length.");
                controlPhone3.PhoneNumberTextBox.Focus();
                return false;
            }

            // Phones 4 through 6 repeat the same three rules as phone 3: 10 or more digits when
            // any are present, at most 18, and at most 10 for a fax type.
            if (Regex.Replace(controlPhone4.TextPhone, "[^0-9]", "").Length > 0 && Regex.Replace(controlPhone4.TextPhone, "[^0-9]", "").Length < 10)
            {
                MessageBox.Show("Phone number may not be less than 10 digits.");
                controlPhone4.PhoneNumberTextBox.Focus();
                return false;
            }
            if (Regex.Replace(controlPhone4.TextPhone, "[^0-9]", "").Length > 18)
            {
                MessageBox.Show("Phone number may not exceed 18 digits in length.");
                controlPhone4.PhoneNumberTextBox.Focus();
                return false;
            }
            if (controlPhone4.TextPhoneType.ToLower().StartsWith("fax") && Regex.Replace(controlPhone4.TextPhone, "[^0-9]", "").Length > 10)
            {
                MessageBox.Show("Fax number may not exceed 10 digits in length.");
                controlPhone4.PhoneNumberTextBox.Focus();
                return false;
            }

            if (Regex.Replace(controlPhone5.TextPhone, "[^0-9]", "").Length > 0 && Regex.Replace(controlPhone5.TextPhone, "[^0-9]", "").Length < 10)
            {
                MessageBox.Show("Phone number may not be less than 10 digits.");
                controlPhone5.PhoneNumberTextBox.Focus();
                return false;
            }
            if (Regex.Replace(controlPhone5.TextPhone, "[^0-9]", "").Length > 18)
            {
                MessageBox.Show("Phone number may not exceed 18 digits in length.");
                controlPhone5.PhoneNumberTextBox.Focus();
                return false;
            }
            if (controlPhone5.TextPhoneType.ToLower().StartsWith("fax") && Regex.Replace(controlPhone5.TextPhone, "[^0-9]", "").Length > 10)
            {
                MessageBox.Show("Fax number may not exceed 10 digits in length.");
                controlPhone5.PhoneNumberTextBox.Focus();
                return false;
            }

            if (Regex.Replace(controlPhone6.TextPhone, "[^0-9]", "").Length > 0 && Regex.Replace(controlPhone6.TextPhone, "[^0-9]", "").Length < 10)
            {
                MessageBox.Show("Phone number may not be less than 10 digits.");
                controlPhone6.PhoneNumberTextBox.Focus();
                return false;
            }
            if (Regex.Replace(controlPhone6.TextPhone, "[^0-9]", "").Length > 18)
            {
                MessageBox.Show("Phone number may not exceed 18 digits in length.");
                controlPhone6.PhoneNumberTextBox.Focus();
                return false;
            }
            if (controlPhone6.TextPhoneType.ToLower().StartsWith("fax") && Regex.Replace(controlPhone6.TextPhone, "[^0-9]", "").Length > 10)
            {
                MessageBox.Show("Fax number may not exceed 10 digits in length.");
                controlPhone6.PhoneNumberTextBox.Focus();
                return false;
            }

            // NPI is required; its trimmed text is checked for presence and length only, not for
            // being all digits.
            prmTextBoxProviderDirectoryNPI.Text = prmTextBoxProviderDirectoryNPI.Text.Trim();
            if (String.IsNullOrEmpty(prmTextBoxProviderDirectoryNPI.Text))
            {
                MessageBox.Show("NPI must be completed.  NPI is required.");
                prmTextBoxProviderDirectoryNPI.Focus();
                return false;
            }

            // This check and the next one together require exactly 10 characters: 11 or more fail
            // here, and 1 to 9 fail below.
            if (prmTextBoxProviderDirectoryNPI.Text.Length > 10)
            {
                MessageBox.Show("NPI may not exceed 10 characters in length.");
                prmTextBoxProviderDirectoryNPI.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(prmTextBoxProviderDirectoryNPI.Text) && prmTextBoxProviderDirectoryNPI.Text.Length != 10)
            {
                MessageBox.Show("NPI must be 10 characters in length.");
                prmTextBoxProviderDirectoryNPI.Focus();
                return false;
            }

            // DEA number is optional unless EPCS is checked; its 25-character limit applies either
            // way.
            prmTextBoxProviderDirectoryDEANumber.Text = prmTextBoxProviderDirectoryDEANumber.Text.Trim();
            if (prmTextBoxProviderDirectoryDEANumber.Text.Length > 25)
            {
                MessageBox.Show("DEA Number may not exceed 25 characters in length.");
                prmTextBoxProviderDirectoryDEANumber.Focus();
                return false;
            }

            // Requiring a DEA number here catches a missing one before the service-level and EPCS
            // rights checks near the end of the method.
            if (prmCheckBoxProviderDirectoryEPCS.Checked)
            {
                if (String.IsNullOrEmpty(prmTextBoxProviderDirectoryDEANumber.Text))
                {
                    MessageBox.Show("DEA Number must be completed.  DEA Number required when EPCS selected.");
                    prmTextBoxProviderDirectoryDEANumber.Focus();
                    return false;
                }
            }

            // The identifiers from here through Mutually Defined are all optional and are each
            // capped at 35 characters after trimming.
            prmTextBoxProviderDirectoryStateLicenseNumber.Text = prmTextBoxProviderDirectoryStateLicenseNumber.Text.Trim();
            if (prmTextBoxProviderDirectoryStateLicenseNumber.Text.Length > 35)
            {
                MessageBox.Show("State License Number may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryStateLicenseNumber.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryCertificateToPrescribe.Text = prmTextBoxProviderDirectoryCertificateToPrescribe.Text.Trim();
            if (prmTextBoxProviderDirectoryCertificateToPrescribe.Text.Length > 35)
            {
                MessageBox.Show("Certificate To Prescribe may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryCertificateToPrescribe.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Text = prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Text.Trim();
            if (prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Text.Length > 35)
            {
                MessageBox.Show("REMS ID may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryUPIN.Text = prmTextBoxProviderDirectoryUPIN.Text.Trim();
            if (prmTextBoxProviderDirectoryUPIN.Text.Length > 35)
            {
                MessageBox.Show("UPIN may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryUPIN.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryMedicareNumber.Text = prmTextBoxProviderDirectoryMedicareNumber.Text.Trim();
            if (prmTextBoxProviderDirectoryMedicareNumber.Text.Length > 35)
            {
                MessageBox.Show("Medicare Number may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryMedicareNumber.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryMedicaidNumber.Text = prmTextBoxProviderDirectoryMedicaidNumber.Text.Trim();
            if (prmTextBoxProviderDirectoryMedicaidNumber.Text.Length > 35)
            {
                MessageBox.Show("Medicaid Number may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryMedicaidNumber.Focus();
                return false;
            }

            prmTextBoxProviderDirectorySocialSecurity.Text = prmTextBoxProviderDirectorySocialSecurity.Text.Trim();
            if (prmTextBoxProviderDirectorySocialSecurity.Text.Length > 35)
            {
                MessageBox.Show("Social Security Number may not exceed 35 characters in length.");
                prmTextBoxProviderDirectorySocialSecurity.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryData2000WaiverID.Text = prmTextBoxProviderDirectoryData2000WaiverID.Text.Trim();
            if (prmTextBoxProviderDirectoryData2000WaiverID.Text.Length > 35)
            {
                MessageBox.Show("NADEAN may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryData2000WaiverID.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryStateControlSubstanceNumber.Text = prmTextBoxProviderDirectoryStateControlSubstanceNumber.Text.Trim();
            if (prmTextBoxProviderDirectoryStateControlSubstanceNumber.Text.Length > 35)
            {
                MessageBox.Show("State Control Substance Number may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryStateControlSubstanceNumber.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryHIN.Text = prmTextBoxProviderDirectoryHIN.Text.Trim();
            if (prmTextBoxProviderDirectoryHIN.Text.Length > 35)
            {
                MessageBox.Show("HIN may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryHIN.Focus();
                return false;
            }

            prmTextBoxProviderDirectoryMutuallyDefined.Text = prmTextBoxProviderDirectoryMutuallyDefined.Text.Trim();
            if (prmTextBoxProviderDirectoryMutuallyDefined.Text.Length > 35)
            {
                MessageBox.Show("Mutually Defined may not exceed 35 characters in length.");
                prmTextBoxProviderDirectoryMutuallyDefined.Focus();
                return false;
            }

            // Direct address rules apply only when that service is checked. The full address is
            // built by FullDirectAddress for both the emptiness check and the length check.
            if (prmCheckBoxProviderDirectoryDirectAddress.Checked)
            {
                if (String.IsNullOrEmpty(FullDirectAddress()))
                {
                    MessageBox.Show("Direct Address is required.");
                    controlDirectAddressEdit.Focus();
                    return false;
                }

                // The maximum length is looked up from the integration partner of
                // relProviderIntegrationPartner, so the limit can differ between partners rather
                // than being a fixed number.
                Int32 maxLength = NitorDirectMessageListProductParameterRepository.MaxDirectAddressLength(Context, relProviderIntegrationPartner.IntegrationPartnerUid);
                if (FullDirectAddress().Length > maxLength)
                {
                    MessageBox.Show("Direct Address may not exceed " + maxLength.ToString() + " characters in length.");
                    controlDirectAddressEdit.Focus();
                    return false;
                }
            }

            // At least one of the eleven service-level boxes must be checked. Inactive counts as a
            // choice, so a provider marked only Inactive passes.
            if (!prmCheckBoxProviderDirectoryInactive.Checked && !prmCheckBoxProviderDirectoryNewRx.Checked && !prmCheckBoxProviderDirectoryRefillRx.Checked
                    && !prmCheckBoxProviderDirectoryEPCS.Checked && !prmCheckBoxProviderDirectoryEPA.Checked && !prmCheckBoxProviderDirectorySPO.Checked
                    && !prmCheckBoxProviderDirectoryPatMedBenefitCheck.Checked && !prmCheckBoxProviderDirectoryDirectAddress.Checked
                    && !prmCheckBoxProviderDirectoryChangeRx.Checked && !prmCheckBoxProviderDirectoryCancelRx.Checked && !prmCheckBoxProviderDirectoryRxFill.Checked)
            {
                MessageBox.Show("Service level must be selected.");
                prmCheckBoxProviderDirectoryInactive.Focus();
                return false;
            }

            // EPCS checks run last and in this order: license, then rights, then signature. Each
            // failure focuses the EPCS checkbox.
            if (prmCheckBoxProviderDirectoryEPCS.Checked)
            {
                // No message box is shown here when the license check fails; the method only moves
                // focus and returns false.
                if (!CheckEPCSLicense(providerDirectory.ProviderUid, true))
                {
                    prmCheckBoxProviderDirectoryEPCS.Focus();
                    return false;
                }

                // Rights are granted if either the Gold check or the legacy check accepts the
                // provider; only when both refuse does validation fail.
                if (!EPCSGold.IsProviderEPCSGold(Context, providerDirectory.ProviderUid) && !EPCSNet.IsProviderEPCSLegacy(Context, providerDirectory.ProviderUid))
                {
                    MessageBox.Show("Provider has not been granted EPCS rights");
                    prmCheckBoxProviderDirectoryEPCS.Focus();
                    return false;
                }

                // A database-null DigitalSignatureXML on the provider's EPCS record means no
                // signature is stored, which blocks EPCS.
                if (providerDirectory.Provider.ProviderEPCSProvider.IsDBNullValue("DigitalSignatureXML"))
                {
                    MessageBox.Show("Valid signature required for EPCS rights");
                    prmCheckBoxProviderDirectoryEPCS.Focus();
                    return false;
                }
            }

            // Reaching this line means every field check, the service-level check and, when
            // selected, every EPCS check has passed.
            return true;
        }
        #endregion

        #region utilities
        /// <summary>
        /// Underlines the label and stores the "diff" marker on its first link, which is the value
        /// the UpdateTextBoxIfDiffActive overloads test for. The label must have at least one link.
        /// The tooltip is always reset first, so an empty or null tooltip leaves none from a
        /// previous call.
        /// </summary>
        private static void EnableLinkLabel(PrmLinkLabel linkLabel, string tooltip)
        {
            linkLabel.LinkBehavior = LinkBehavior.AlwaysUnderline;
            linkLabel.Links[0].LinkData = "diff";
            linkLabel.ToolTipText = "";
            if (!String.IsNullOrEmpty(tooltip))
            {
                linkLabel.ToolTipText = tooltip;
            }
        }

        /// <summary>
        /// Clearing LinkData removes the "diff" marker, so later clicks on this label change
        /// nothing until EnableLinkLabel is called again.
        /// </summary>
        private static void DisableLinkLabel(PrmLinkLabel linkLabel)
        {
            linkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            linkLabel.Links[0].LinkData = null;
            linkLabel.ToolTipText = "";
        }

        /// <summary>
        /// Copies value into textBox only when sender is a PrmLinkLabel whose first link carries
        /// the "diff" marker. Setting Modified marks the copied value as changed, as if typed. Any
        /// other sender type returns at once without touching the label.
        /// </summary>
        private void UpdateTextBoxIfDiffActive(object sender, PrmTextBox textBox, string value)
        {
            PrmLinkLabel linkLabel = sender as PrmLinkLabel;
            if (linkLabel == null) { return; }
            // The "as string" cast yields null for a cleared or non-string LinkData, so both cases
            // are treated as having no marker.
            string strLinkData = linkLabel.Links[0].LinkData as string;
            if (strLinkData != null && strLinkData.Equals("diff"))
            {
                linkLabel.Links[0].Visited = true;

                textBox.Text = value;
                textBox.Modified = true;
            }
            // The label is disabled whether or not the marker was present, so each enabled link
            // applies its value at most once.
            DisableLinkLabel(linkLabel);
        }

        /// <summary>
        /// Same marker test as the text-box overload, but for a find control: the Guid is assigned
        /// only when it differs, while Modified is set in both cases.
        /// </summary>
        private static void UpdateTextBoxIfDiffActive(object sender, FindTextControl control, Guid guid)
        {
            PrmLinkLabel linkLabel = sender as PrmLinkLabel;
            if (linkLabel == null) { return; }
            string strLinkData = linkLabel.Links[0].LinkData as string;
            if (strLinkData != null && strLinkData.Equals("diff"))
            {
                linkLabel.Links[0].Visited = true;

                if (control.SelectedGuid != guid)
                {
                    control.SelectedGuid = guid;
                }
                control.Modified = true;
            }
            DisableLinkLabel(linkLabel);
        }

        /// <summary>
        /// Applies a phone value to a phone control when the label carries the "diff" marker. A
        /// null phone value returns at once, like a non-label sender, and leaves the label enabled.
        /// </summary>
        private static void UpdateTextBoxIfDiffActive(object sender, ControlPhone control, PhoneValue pv, Guid forcedPhoneTypeUid)
        {
            PrmLinkLabel linkLabel = sender as PrmLinkLabel;
            if (linkLabel == null || pv == null) { return; }
            string strLinkData = linkLabel.Links[0].LinkData as string;
            if (strLinkData != null && strLinkData.Equals("diff"))
            {
                linkLabel.Links[0].Visited = true;

                if (control.PhoneNumberTextBox.Text != pv.PhoneNumber)
                {
                    control.PhoneNumberTextBox.Text = pv.PhoneNumber;
                }
                // A non-empty forcedPhoneTypeUid replaces the value's own type. For example, given
                // a fax type id, the copied number gets that type even if pv.PhoneTypeUid names
                // another. With Guid.Empty, pv's type is copied when it differs.
                if (forcedPhoneTypeUid != Guid.Empty)
                {
                    control.PhoneTypeFindTextControl.SelectedGuid = forcedPhoneTypeUid;
                }
                else if (control.PhoneTypeFindTextControl.SelectedGuid != pv.PhoneTypeUid)
                {
                    control.PhoneTypeFindTextControl.SelectedGuid = pv.PhoneTypeUid;
                }
                // Modified is set on the phone control and on both its number box and type
                // control, so the copied number and type are each flagged as changed.
                control.Modified = true;
                control.PhoneNumberTextBox.Modified = true;
                control.PhoneTypeFindTextControl.Modified = true;
            }
            DisableLinkLabel(linkLabel);
        }

        #endregion
    }
}
