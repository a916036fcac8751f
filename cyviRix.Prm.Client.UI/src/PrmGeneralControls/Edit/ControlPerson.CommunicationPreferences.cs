/*
 * Works out the contact methods a person can prefer, sets up the patient-marketing "messaging
 * allowed" state for each of the two email addresses, and opens the communication-preferences
 * dialog. The preferred-method combo is rebuilt from whatever phone, email and address fields are
 * filled in. The email checkboxes and labels are driven by three things: the person's stored
 * nullable flags, the global opt-in value, and block status fetched from the email client
 * endpoint. State is shared through messageAllowedStates, the setup-active flags, the cached
 * personForConnect and a re-entry flag. The file also defines small event-argument, holder and
 * utility types.
 */
#region using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using AppService.Frameworks.Core.Extensions;
using FarPoint.Win.Spread;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Connect.Models;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences;

using cyviRix.FrameworkBO.Services;

using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Services;
using Newtonsoft.Json;

#endregion using directives

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Summary description for ControlPerson.
    /// </summary>
    public partial class ControlPerson
        : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        #region Private Methods
        /// <summary>
        /// Offers the contact methods the person has filled in (plus "Declined") as the preferred
        /// contact method; a stored choice that is no longer among them stays selectable.
        /// </summary>
        private void InitPreferredContactMethodFindControl()
        {
            // The stored preferred method comes from DataObject.GO, while the address fallback in
            // BuildPreferredContactMethodList reads DataObject.EO.
            string current = ((Person)DataObject.GO).PreferredContactMethod;
            // The combo is emptied first so that repeated calls do not add the same names twice.
            comboPreferredContactMethod.Items.Clear();
            foreach (PreferredContactMethodParameter method in BuildPreferredContactMethodList())
                comboPreferredContactMethod.Items.Add(method.Name);
            // A stored choice whose field has since been emptied is appended at the end so it
            // stays selectable. For example, stored "Phone 2" with only Phone 1 and Email 1 filled
            // gives Phone 1, Email 1, Declined, Phone 2.
            if (!string.IsNullOrEmpty(current) && !comboPreferredContactMethod.Items.Contains(current))
                comboPreferredContactMethod.Items.Add(current);
            // An empty or null stored value leaves the combo with no selection instead of
            // selecting an empty string.
            comboPreferredContactMethod.SelectedItem = string.IsNullOrEmpty(current) ? null : current;
        }

        /// <summary>
        /// Builds entries in a fixed order: Phone 1–4, Email 1–2, Primary Address, Secondary
        /// Address, then Declined last. Every entry gets a fresh Guid, so the Uids differ on each
        /// call. With only Phone 1 and Email 2 filled and no address, the result is Phone 1, Email
        /// 2, Declined.
        /// </summary>
        private List<PreferredContactMethodParameter> BuildPreferredContactMethodList()
        {
            List<PreferredContactMethodParameter> list = new List<PreferredContactMethodParameter>();

            PreferredContactMethodParameter preferred;

            // Presence is a plain IsNullOrEmpty test, so a value made only of spaces still counts
            // as filled.
            if (!string.IsNullOrEmpty(controlPhone1.TextPhone))
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Phone 1";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            if (!string.IsNullOrEmpty(controlPhone2.TextPhone))
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Phone 2";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            if (!string.IsNullOrEmpty(controlPhone3.TextPhone))
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Phone 3";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            if (!string.IsNullOrEmpty(controlPhone4.TextPhone))
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Phone 4";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            if (!string.IsNullOrEmpty(textEmail1.Text))
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Email 1";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            if (!string.IsNullOrEmpty(textEmail2.Text))
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Email 2";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            // Both flags start false; only the branch chosen below can set them.
            bool primaryAddressExists = false;
            bool secondaryAddressExists = false;

            // When at least one address control exists, only the controls are read. A missing
            // control leaves its flag false and does not fall back to the stored row. The stored
            // row is consulted only when both controls are null.
            if (controlAddressPrimary != null || controlAddressSecondary != null)
            {
                // Any one of the six fields being non-empty is enough; for example, a city alone
                // marks the primary address as present.
                if (controlAddressPrimary != null && (
                    !string.IsNullOrEmpty(controlAddressPrimary.TextAddress1.Text) ||
                    !string.IsNullOrEmpty(controlAddressPrimary.TextAddress2.Text) ||
                    !string.IsNullOrEmpty(controlAddressPrimary.TextCity.Text) ||
                    !string.IsNullOrEmpty(controlAddressPrimary.TextState.Text) ||
                    !string.IsNullOrEmpty(controlAddressPrimary.TextZip.Text) ||
                    !string.IsNullOrEmpty(controlAddressPrimary.TextCountry.Text)))
                {
                    primaryAddressExists = true;
                }

                if (controlAddressSecondary != null && (
                    !string.IsNullOrEmpty(controlAddressSecondary.TextAddress1.Text) ||
                    !string.IsNullOrEmpty(controlAddressSecondary.TextAddress2.Text) ||
                    !string.IsNullOrEmpty(controlAddressSecondary.TextCity.Text) ||
                    !string.IsNullOrEmpty(controlAddressSecondary.TextState.Text) ||
                    !string.IsNullOrEmpty(controlAddressSecondary.TextZip.Text) ||
                    !string.IsNullOrEmpty(controlAddressSecondary.TextCountry.Text)))
                {
                    secondaryAddressExists = true;
                }
            }
            else
            {
                // Without address controls, presence comes from the entity's columns: Address1 not
                // being DB null marks the primary address, and Address2 marks the secondary.
                Person person = (Person)DataObject.EO;
                if (!person.IsDBNullValue("Address1"))
                {
                    primaryAddressExists = true;
                }
                if (!person.IsDBNullValue("Address2"))
                {
                    secondaryAddressExists = true;
                }
            }

            if (primaryAddressExists)
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Primary Address";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            if (secondaryAddressExists)
            {
                preferred = new PreferredContactMethodParameter();
                preferred.ContactMethodUid = Guid.NewGuid().ToString();
                preferred.ExternalId = string.Empty;
                preferred.Name = "Secondary Address";
                preferred.Notes = string.Empty;
                preferred.Inactive = "false";
                list.Add(preferred);
            }

            // Declined is added unconditionally, so the list is never empty, even when no contact
            // field is filled.
            preferred = new PreferredContactMethodParameter();
            preferred.ContactMethodUid = Guid.NewGuid().ToString();
            preferred.ExternalId = string.Empty;
            preferred.Name = "Declined";
            preferred.Notes = string.Empty;
            preferred.Inactive = "false";
            list.Add(preferred);

            return list;
        }

        #endregion Private Methods



        #region Dynamic Control Events

        /// <summary>
        /// Runs after each change to the race selection and keeps "Declined to specify" from
        /// sitting alongside other entries.
        /// </summary>
        private void findTextRace_SelectionChanged(object sender, EventArgs e)
        {
            // If an item is already selected...
            if (findTextRace.SelectedItems.Count > 0)
            {
                // Then determine if it is the "Declined to specify" item.
                Guid declinedGuid = new Guid(SystemGuid.DeclinedToSpecify.ToString());

                // If the user has entered "Declined to specify" and they try to add a different item, replace it with the different item as "Declined to specify" can not be combined with others.
                // They now must manually clear the findTextControl before pressing enter again to select "Declined to specify" after other items are selected.
                if (findTextRace.SelectedItems.GetGuidList().Contains(declinedGuid))
                {
                    // Whenever the selected Guids include DeclinedToSpecify, the selection is
                    // cleared and reset so that it holds that single item.
                    findTextRace.Clear();
                    findTextRace.SelectedGuid = SystemGuid.DeclinedToSpecify;
                }
            }
        }
        #endregion Dynamic Control Events

        #region Static Control Events

        /// <summary>
        /// Declining email clears both addresses, drops their Required flags and disables the
        /// boxes. Unchecking restores the Required values held in textEmail1Required and
        /// textEmail2Required.
        /// </summary>
        private void prmCheckBoxDeclinedEmail_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled when the box is unchecked, or when it is checked and the field still has
            // text. Because the text is cleared just below, this is worked out again afterwards.
            textEmail1.Enabled = (!prmCheckBoxDeclinedEmail.Checked ||
                                  (prmCheckBoxDeclinedEmail.Checked && textEmail1.Text.Length > 0));
            textEmail2.Enabled = (!prmCheckBoxDeclinedEmail.Checked ||
                                  (prmCheckBoxDeclinedEmail.Checked && textEmail2.Text.Length > 0));

            if (prmCheckBoxDeclinedEmail.Checked)
            {
                if (textEmail1.Text.Length > 0)
                {
                    textEmail1.Clear();
                }
                if (textEmail2.Text.Length > 0)
                {
                    textEmail2.Clear();
                }
                // Required is turned off so that the now-empty, disabled fields do not fail
                // required-field checks.
                textEmail1.Required = false;
                textEmail2.Required = false;
            }
            else
            {
                textEmail1.Required = textEmail1Required;
                textEmail2.Required = textEmail2Required;
            }

            // Worked out again after the clear. Tracing "a@b" with the box checked: the first pass
            // sets Enabled true, the text is cleared, and this pass sets Enabled false.
            textEmail1.Enabled = (!prmCheckBoxDeclinedEmail.Checked ||
                                  (prmCheckBoxDeclinedEmail.Checked && textEmail1.Text.Length > 0));
            textEmail2.Enabled = (!prmCheckBoxDeclinedEmail.Checked ||
                                  (prmCheckBoxDeclinedEmail.Checked && textEmail2.Text.Length > 0));
        }

        // Messaging Allowed

        // When a patient's email block status changes, the emailMessageAllowed field should be updated unless the user has made an override/opt-in or the email address has been cleared out
        // The message allowed field can be cleared when after editing a user clears out the email.
        // if there is already a message allowed status associated with the user we show a message

        // In general the emailMessageAllowed flag for a person has 4 states,
        //  1. User has opted-in for marketing - allowed to send to user
        //  2. User has opted-out for marketing - not allowed to send to user
        //  3. User has blocked SmartPM or all emails - not allowed to send to user
        //  4. No determination has been made as to whether or not user can receive marketing mail - controlled by global opt-in flag (PatientMarketingEmailOptIn)

        // This control needs to control the display and availability of user controls and messages.


        private void SetupEmailMessagingAllowed(Person person)
        {
            // Email 1 is set up first, then email 2; each updates only its own slot in
            // messageAllowedStates and its own checkbox and label.
            SetupEmail1MessagingAllowed(person);
            SetupEmail2MessagingAllowed(person);
        }

        private void SetupEmail1MessagingAllowed(Person person)
        {
            // Stays true for the whole setup, including the checkbox assignment below, and is set
            // back to false only as the last step.
            setupEmail1MessagingAllowedActive = true;
            // The sync runs first so that the person flag read on the next line already reflects
            // the address's current block status.
            SyncEmail1MessageAllowedWithEmailBlockStatus(person);

            // Orig keeps the stored nullable flag as it is at this point, before the empty-email
            // branch below can clear it.
            messageAllowedStates.Email1.MessagingAllowedOrig = person.Email1MessagingAllowedNull;

            // With no stored flag, a filled address follows patientMarketingEmailGlobalOptIn and
            // an empty address gets false. MessagingAllowedSpecified is not changed on this path.
            if (!person.Email1MessagingAllowedNull.HasValue) // If the messaging allowed flag is not set use the global allow flag.  This is needed because currently we show the opt-in/out messaging on load of the control.
            {
                // If the email 1 field is empty then assume opt-out.
                if (!string.IsNullOrEmpty(textEmail1.Text))
                {
                    messageAllowedStates.Email1.MessagingAllowed = patientMarketingEmailGlobalOptIn;
                }
                else
                {
                    messageAllowedStates.Email1.MessagingAllowed = false;
                }
            }
            else
            {
                // If there are no other email addresses then we clear the status.
                if (!string.IsNullOrEmpty(textEmail1.Text))
                {
                    // A stored flag plus a filled address makes the person's own value decide, and
                    // marks the state as specified so the per-person label text is used.
                    messageAllowedStates.Email1.MessagingAllowed = person.Email1MessagingAllowed;
                    messageAllowedStates.Email1.MessagingAllowedSpecified = true;
                }
                else
                {
                    // A stored flag with an empty address is wiped from the state, from Orig and
                    // from the person row, so that a removed address leaves no opt-in decision
                    // behind.
                    messageAllowedStates.Email1.MessagingAllowed = false;
                    messageAllowedStates.Email1.MessagingAllowedSpecified = false;
                    messageAllowedStates.Email1.MessagingAllowedOrig = null;
                    person.Email1MessagingAllowedNull = null;
                }
            }

            // The checkbox mirrors the computed state, not the raw stored flag.
            checkBoxEmail1MessagingAllowed.Checked = messageAllowedStates.Email1.MessagingAllowed;
            // The label text uses the person's Email1 value, not the text box contents.
            SetEmail1MessagingAllowedMessageText(person.Email1);
            setupEmail1MessagingAllowedActive = false;
        }

        private void SyncEmail1MessageAllowedWithEmailBlockStatus(Person person)
        {
            // The block status of the email address may have changed without the user being notified.  This will sync up the data if possible.

            if (string.IsNullOrEmpty(textEmail1.Text))
                return;

            // Asks the email client endpoint for this address's block status in the
            // patient-marketing group. It is skipped above when the box is empty.
            var marketingAllowed = CanSendPatientMarketingMessages(textEmail1.Text);
            if (!marketingAllowed)
            {
                checkBoxEmail1MessagingAllowed.Checked = false;
                // The person is written only when the flag is unset or currently true, so an
                // existing false is left untouched.
                if (!person.Email1MessagingAllowedNull.HasValue || person.Email1MessagingAllowed)
                {
                    person.Email1MessagingAllowed = false;
                    // While data is loading, the corrected flag is saved through the context
                    // straight away instead of waiting for the user to save.
                    if (loadingData)
                    {
                        Context.SaveChanges(true);
                    }
                }
            }
        }

        private void SetEmail1MessagingAllowedMessageText(string emailAddress)
        {
            // Specified chooses between per-person wording and global opt-in wording.
            if (messageAllowedStates.Email1.MessagingAllowedSpecified)
            {
                prmLabelEmail1OptInMessage.Text = DetermineOptInMessageText(messageAllowedStates.Email1.MessagingAllowed, emailAddress);
            }
            else
            {
                prmLabelEmail1OptInMessage.Text = DetermineGlobalOptInMessageText(emailAddress);
            }
        }

        /// <summary>
        /// Follows the same steps as SetupEmail1MessagingAllowed, using the email 2 fields, flag,
        /// checkbox and label.
        /// </summary>
        private void SetupEmail2MessagingAllowed(Person person)
        {
            setupEmail2MessagingAllowedActive = true;
            SyncEmail2MessageAllowedWithEmailBlockStatus(person);

            // Orig is captured before the empty-address branch can set the stored flag to null.
            messageAllowedStates.Email2.MessagingAllowedOrig = person.Email2MessagingAllowedNull;

            // With no stored flag, the global opt-in is used when an address is present, and false
            // otherwise.
            if (!person.Email2MessagingAllowedNull.HasValue) // If the messaging allowed flag is not set use the global allow flag.  This is needed because currently we show the opt-in/out messaging on load of the control.
            {
                // If the email 2 field is empty then assume opt-out.
                if (!string.IsNullOrEmpty(textEmail2.Text))
                {
                    messageAllowedStates.Email2.MessagingAllowed = patientMarketingEmailGlobalOptIn;
                }
                else
                {
                    messageAllowedStates.Email2.MessagingAllowed = false;
                }
            }
            else
            {
                // If there are no other email addresses then we clear the status.
                if (!string.IsNullOrEmpty(textEmail2.Text))
                {
                    messageAllowedStates.Email2.MessagingAllowed = person.Email2MessagingAllowed;
                    messageAllowedStates.Email2.MessagingAllowedSpecified = true;
                }
                else
                {
                    messageAllowedStates.Email2.MessagingAllowed = false;
                    messageAllowedStates.Email2.MessagingAllowedSpecified = false;
                    messageAllowedStates.Email2.MessagingAllowedOrig = null;
                    // Clearing the person's nullable flag removes any stored decision once the
                    // email 2 address is empty.
                    person.Email2MessagingAllowedNull = null;
                }
            }

            // The checkbox shows the computed email 2 state.
            checkBoxEmail2MessagingAllowed.Checked = messageAllowedStates.Email2.MessagingAllowed;
            SetEmail2MessagingAllowedMessageText(person.Email2);
            setupEmail2MessagingAllowedActive = false;
        }

        private void SetEmail2MessagingAllowedMessageText(string emailAddress)
        {
            // Per-person text is used only when a stored email 2 flag backed the state during
            // setup.
            if (messageAllowedStates.Email2.MessagingAllowedSpecified)
            {
                prmLabelEmail2OptInMessage.Text = DetermineOptInMessageText(messageAllowedStates.Email2.MessagingAllowed, emailAddress);
            }
            else
            {
                prmLabelEmail2OptInMessage.Text = DetermineGlobalOptInMessageText(emailAddress);
            }
        }

        /// <summary>
        /// Unlike the email 1 sync, this one sets the flag to false whenever marketing is blocked,
        /// even if it is already false. It also never saves during loading.
        /// </summary>
        private void SyncEmail2MessageAllowedWithEmailBlockStatus(Person person)
        {
            // The block status of the email address may have changed without the user being notified.  This will sync up the data if possible

            if (string.IsNullOrEmpty(textEmail2.Text))
                return;

            var marketingAllowed = CanSendPatientMarketingMessages(textEmail2.Text);
            if (!marketingAllowed)
            {
                checkBoxEmail2MessagingAllowed.Checked = false;
                person.Email2MessagingAllowed = false;
            }
        }

        /// <summary>
        /// Determines the opt-in/out prompt test based on the state of the control and block status of the email address.
        /// </summary>
        private string DetermineOptInMessageText(bool messagingAllowed, string emailAddress)
        {
            // Checks run in order. An allowed state returns opted-in without any lookup. An empty
            // address, or one failing the trimmed syntax check, returns user opted-out, also
            // without a lookup. Only a valid, non-allowed address triggers a block-status call,
            // which separates a recipient block from a user opt-out.
            if (messagingAllowed)
            {
                return "User opted-in Patient Marketing";
            }

            if (string.IsNullOrEmpty(emailAddress) || !_prmEmailUtility.IsValidEmailSyntaxOrNullOrEmpty(emailAddress.Trim()))
            {
                return "User opted-out Patient Marketing";
            }

            var marketingAllowed = CanSendPatientMarketingMessages(emailAddress);
            if (!marketingAllowed)
            {
                return "Recipient opted-out Patient Marketing";
            }

            return "User opted-out Patient Marketing";
        }

        /// <summary>
        /// Returns null for an empty address so the label shows nothing. Otherwise the wording
        /// follows the global opt-in value.
        /// </summary>
        private string DetermineGlobalOptInMessageText(string emailAddress)
        {
            if (!string.IsNullOrEmpty(emailAddress))
            {
                return patientMarketingEmailGlobalOptIn ? "Global opt-in Patient Marketing" : "Global opt-out Patient Marketing";
            }

            return null;
        }

        /// <summary>
        /// Only the PatientMarketing send group's CanSend decides the result. States for other
        /// groups in the block status are ignored here.
        /// </summary>
        private bool CanSendPatientMarketingMessages(string emailAddress)
        {
            var emailBlockStatus = emailClientEndpoint.GetEmailBlockStatusWithProviderRefresh(emailAddress);
            var notificationStatus = emailBlockStatus.GetBlockStatusState(NotificationSendGroup.PatientMarketing);
            return notificationStatus.CanSend;
        }

        private void PrmButtonCommunicationPreferences_Click(object sender, EventArgs e)
        {
            ActivateCommunicationsChange(false);
        }

        /// <summary>
        /// inSaveData true means the caller is already saving, so the save prompt is skipped and
        /// the dialog opens straight away.
        /// </summary>
        public void ActivateCommunicationsChange(bool inSaveData)
        {
            // The re-entry flag stops a second call, for example from SaveData, from opening a
            // second prompt or dialog while one is in progress.
            if (_inActivateCommunicationsChange)
            {
                return;
            }

            try
            {
                _inActivateCommunicationsChange = true;

                // Only changes to phones or emails since the last load trigger the prompt; new
                // rows never do, because IsCommunicationDetailModified returns false for them.
                if (!inSaveData && IsCommunicationDetailModified())
                {
                    DialogResult result = MessageBox.Show(
                        "Data on this page has been modified and must be saved before setting Communication Preferences.  Do you wish to proceeed?",
                        "Save Changes?",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (result == DialogResult.Cancel)
                        return;

                    // If the user cancels or SaveData fails, the method returns before the dialog.
                    // The finally block still clears the re-entry flag.
                    bool saved = SaveData(false);

                    if (!saved)
                        return;

                    // After a successful SaveData, the context's changes are committed as well, so
                    // the stored contact details match what the dialog will show.
                    Context.SaveChanges(true);
                }

                var person = DataObject.EO as Person;
                // personForConnect is mapped from the person only once and then reused on later
                // calls, so it reflects the person as it was at that first mapping.
                if (personForConnect == null)
                {
                    personForConnect = ControlCommunicationPreferenceHelper.MapToPersonForConnect(person);
                }

                ControlCommunicationPreferenceHelper.ShowDialog(personForConnect, false);
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so the guard never
                // stays set.
                _inActivateCommunicationsChange = false;
            }
        }
        #region Classes and Enum


        /// <summary>
        /// Immutable pairing of an address with its block status. ToolTipText is rebuilt from the
        /// status on every read.
        /// </summary>
        public class EmailAlertInformation
        {
            private readonly string _emailAddress;
            private readonly EmailBlockStatus _emailBlockStatus;

            public EmailAlertInformation(string emailAddress, EmailBlockStatus emailBlockStatus)
            {
                _emailAddress = emailAddress;
                _emailBlockStatus = emailBlockStatus;
            }

            public string EmailAddress { get { return _emailAddress; } }
            public string ToolTipText { get { return BuildToolTipFromBlockStatus(_emailBlockStatus); } }
            public EmailBlockStatus EmailBlockStatus { get { return _emailBlockStatus; } }

            /// <summary>
            /// Writes one tab-indented line per block-status state, with lines joined by newlines.
            /// Two states, Unspecified blocked and one group unblocked, give "\tGlobal: Blocked",
            /// then a newline, then "\t" followed by that group's description and ": Unblocked".
            /// </summary>
            static string BuildToolTipFromBlockStatus(EmailBlockStatus emailBlockStatus)
            {
                var sb = new StringBuilder();
                foreach (var emailBlockStatusState in emailBlockStatus.StateList)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(Environment.NewLine);
                    }
                    sb.Append("\t" + BuildTipLineFromStatusState(emailBlockStatusState));
                }
                return sb.ToString();
            }

            static string BuildTipLineFromStatusState(EmailBlockStatusState statusState)
            {
                var result = string.Empty;
                // The Unspecified group is labelled "Global"; every other group uses its enum
                // description.
                if (statusState.NotificationSendGroup == NotificationSendGroup.Unspecified)
                {
                    result += "Global: "; // traditional tool tip for block alert.
                }
                else
                {
                    result += statusState.NotificationSendGroup.GetDescription() + ": ";
                }

                // CanSend false reads "Blocked"; anything else reads "Unblocked".
                if (!statusState.CanSend)
                {
                    result += "Blocked";
                }
                else
                {
                    result += "Unblocked";
                }

                return result;
            }
        }

        /// <summary>
        /// Holds messaging-allowed state for six contact slots. The constructor creates every slot,
        /// so none is null. The shown code reads and writes only Email1 and Email2.
        /// </summary>
        private class MessageAllowedStates
        {
            public class MessageAllowedState
            {
                /// <summary>
                /// The value the checkbox is set to during setup.
                /// </summary>
                public bool MessagingAllowed;
                /// <summary>
                /// The person's stored nullable flag captured at setup; null means no decision was
                /// stored.
                /// </summary>
                public bool? MessagingAllowedOrig;
                /// <summary>
                /// True only when a stored flag and a filled address drove the state; it selects
                /// per-person label text over global text.
                /// </summary>
                public bool MessagingAllowedSpecified;
            }

            public MessageAllowedState Email1 { get; set; }
            public MessageAllowedState Email2 { get; set; }
            public MessageAllowedState Phone1 { get; set; }
            public MessageAllowedState Phone2 { get; set; }
            public MessageAllowedState Phone3 { get; set; }
            public MessageAllowedState Phone4 { get; set; }

            public MessageAllowedStates()
            {
                Email1 = new MessageAllowedState();
                Email2 = new MessageAllowedState();
                Phone1 = new MessageAllowedState();
                Phone2 = new MessageAllowedState();
                Phone3 = new MessageAllowedState();
                Phone4 = new MessageAllowedState();
            }
        }

        public enum CCMCPOStatus
        {
            SetCCMCPOExpirationDate,
            SaveButForgoCCMCPOEnrollment,
            CancelChanges
        }

        public delegate void DuplicatePersonDelegate(IList list);

        // Event for other controls to be notified that Person's key name data has changed.
        public delegate void PersonChangedEventHandler(object sender, PersonChangedEventArgs e);

        // Event for other controls to be notified that Person's key name data has changed.
        public delegate void PersonNameChangedEventHandler(object sender, PersonNameChangedEventArgs e);
        #endregion Classes and Enum


        #endregion Static Control Events



        /// <summary>
        /// Reports whether any of the four phones or two emails differs from the row's original
        /// version. An Added row has no original version to read, so the method returns false
        /// first.
        /// </summary>
        public bool IsCommunicationDetailModified()
        {
            Person person = DataObject.EO as Person;

            if (person.RowState == DataRowState.Added)
            {
                return false;
            }

            // Phones are compared using the person's property values, while emails are compared
            // using the text boxes. An email typed but not yet pushed into the row still counts as
            // a change. A DB-null original becomes an empty string through ToString.
            bool isModified = person.Row["Phone1", DataRowVersion.Original].ToString() != person.Phone1.ToString() ||
                              person.Row["Phone2", DataRowVersion.Original].ToString() != person.Phone2.ToString() ||
                              person.Row["Phone3", DataRowVersion.Original].ToString() != person.Phone3.ToString() ||
                              person.Row["Phone4", DataRowVersion.Original].ToString() != person.Phone4.ToString() ||
                              person.Row["Email1", DataRowVersion.Original].ToString() != textEmail1.Text ||
                              person.Row["Email2", DataRowVersion.Original].ToString() != textEmail2.Text;

            return isModified;
        }
    }



    #region Classes and Enum
    /// <summary>
    /// Read-only carrier of a data object and a Guid, both fixed at construction.
    /// </summary>
    public class PersonChangedEventArgs : EventArgs
    {
        private PrmDataObject dataObject;
        private Guid guid;

        /// <summary>
        /// Initialize a new instance of the PersonChangedEventArgs class.
        /// </summary>
        public PersonChangedEventArgs(
            PrmDataObject dataObject, Guid guid)
        {
            this.dataObject = dataObject;
            this.guid = guid;
        }

        /// <summary>
        /// Get the dataObject.
        /// </summary>
        public PrmDataObject DataObject
        {
            get { return this.dataObject; }
        }

        /// <summary>
        /// Get the guid.
        /// </summary>
        public Guid Guid
        {
            get { return this.guid; }
        }
    }

    /// <summary>
    /// Carries the three name parts as public, writable fields, set once by the constructor.
    /// </summary>
    public class PersonNameChangedEventArgs : EventArgs
    {
        public string LastName;
        public string FirstName;
        public string MiddleName;

        public PersonNameChangedEventArgs(
            string lastName, string firstName, string middleName)
        {
            this.LastName = lastName;
            this.FirstName = firstName;
            this.MiddleName = middleName;
        }
    }

    /// <summary>
    /// Holds information about the death date changed event to make it available for attachments to the event.
    /// </summary>
    public class PersonDeathDateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The date is stored as given; the public setter allows handlers to replace it later.
        /// </summary>
        public PersonDeathDateChangedEventArgs(DateTime deathDate)
        {
            DeathDate = deathDate;
        }

        public DateTime DeathDate { get; set; }
    }

    /// <summary>
    /// Object to store a person's driver license information.
    /// </summary>
    public class DriverLicense
    {
        public string DriverLicenseNumber;
        public string DriverLicenseState;

        /// <summary>
        /// Both fields start as empty strings rather than null.
        /// </summary>
        public DriverLicense()
        {
            this.DriverLicenseNumber = "";
            this.DriverLicenseState = "";
        }
    }
    #endregion Classes and Enum



    #region Utility Classes

    /// <summary>
    /// Summary description for ControlPersonUtility.
    /// </summary>
    public class ControlPersonUtility : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.IControlPersonCCMCPOMessage
    {
        /// <summary>
        /// Shows a Yes/No/Cancel question box owned by the given parent and returns the button the
        /// user chose.
        /// </summary>
        public DialogResult CCMCPOMessage(Control parent, string msg, string caption)
        {
            return MessageBox.Show(parent, msg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Ensures a Patient exists with the same Guid as the person, working in a sibling context
        /// that is disposed on exit. It returns true only when a new patient was created and saved,
        /// and false when one was already found.
        /// </summary>
        public bool addAndSavePersonAsPatient(Neo.Core.ObjectContext oc, Guid personUid)
        {
            using (Neo.Core.ObjectContext childOc = oc.CreateSiblingContext())
            {
                PatientFactory patientFactory = new PatientFactory(childOc);
                Patient p = patientFactory.FindObject(personUid);

                if (p == null)
                {
                    p = patientFactory.CreateObject(personUid);
                    // Only the sibling context is saved here; the caller's context gets no
                    // SaveChanges call from this method.
                    childOc.SaveChanges(true);
                    return true;
                }

                return false;
            }
        }
    }
    #endregion Utility Classes
}
