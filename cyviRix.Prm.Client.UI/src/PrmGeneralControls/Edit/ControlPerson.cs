/*
 * Edits a person's details, including birth and current gender, birth date and time, phone and
 * email messaging flags, and the email delivery status shown beside each address. InitDOControl
 * sets up visibility and date limits, and LoadData then fills the controls and runs the SMS and
 * email messaging setup. Email addresses are checked through emailClientEndpoint. A blocked
 * address disables auto-toggling of its messaging checkbox, and clicking that checkbox offers to
 * clear the block. The loadingData flag suppresses that prompt while data loads, and two boolean
 * flags make sure the Leave and Click handlers are attached only once, however often the email
 * setup reruns.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.Email;
using cyviRix.Prm.Client.UI.Forms;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences;
using JR.Utils.GUI.Forms;
using Neo;
using Neo.Core;
using Neo.Framework;
using static cyviRix.FrameworkBO.Services.Notifications.Models.NotificationSendGroup;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
    public partial class ControlPerson : PrmDOUserControl {
        /// <summary>
        /// Replaced with a new instance on every InitDOControl call.
        /// </summary>
        private MessageAllowedStates messageAllowedStates;

        /// <summary>
        /// Copies the birth gender into the current-gender control only when a birth gender is
        /// chosen and the current gender is still empty, so a current gender the user already
        /// picked is never overwritten.
        /// </summary>
        private void findTextGenderBirth_SelectionChanged(object sender, EventArgs e) {
            if (findTextGenderBirth.SelectedGuid != Guid.Empty &&
                findTextGenderCurrent.SelectedGuid == Guid.Empty) {
                findTextGenderCurrent.LoadData(findTextGenderBirth.SelectedGuid);
                if (DataObject != null && DataObject.IsEntityObject) {
                    // If the data object is not an entity object, or its entity is not a Person,
                    // only the current-gender control is filled and no GenderUid is written.
                    var person = DataObject.EO as Person;
                    if (person != null) {
                        person.GenderUid = findTextGenderBirth.SelectedGuid;
                    }
                }
            }
        }

        /// <summary>
        /// A modified-change event from any child control marks this whole control as modified.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e) {
            Modified = true;
        }

        /// <summary>
        /// Opens the person finder with maintenance disabled. On OK, if the chosen person differs
        /// from the one being edited, it loads that person through PersonFactory and raises
        /// OnPersonChanged. Choosing the same person, or cancelling, changes nothing.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is old code maintenance does not require.")]
        protected void buttonFind_Click(object sender, EventArgs e) {
            var resultSearch = DialogResult.OK;

            var context = ParentDOForm.ObjectContext;
            using (var formFind = new FormFind(context, "ViewFindPerson")) {
                formFind.ControlFind.AllowMaintenance = false;
                resultSearch = formFind.ShowDialog(this);
                if (resultSearch == DialogResult.OK) {
                    var selectedUid = formFind.ControlFind.SelectedGuid;
                    // This is a direct cast, so it throws if the entity is not a Person.
                    var person = (Person) DataObject.EO;

                    if (!person.PersonUid.Equals(selectedUid)) {
                        var practiceFactory = new PersonFactory(context);
                        var selectedPerson = practiceFactory.FindObject(selectedUid);

                        OnPersonChanged(new PrmDataObject(selectedPerson), selectedUid);
                    }
                }
            }
        }


        /// <summary>
        /// The base initialisation runs first, so the data object is bound before the visibility
        /// rules below are applied.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm) {
            base.InitDOControl(dataObjectParm);
            messageAllowedStates = new MessageAllowedStates();
            groupBoxOther.Visible = !hideOtherInformation;
            _buttonShowMoreInfo.Visible = hideOtherInformation && !firstUser;
            // The existing-patient panel is shown only when a handler is subscribed to
            // PersonChangedEvent at the time of initialisation.
            panelExistingPatient.Visible = PersonChangedEvent != null;

            // The allowed birth dates run from 130 years before to 10 months after the clock at
            // initialisation. Both limits are fixed once and do not move while the control stays
            // open.
            findDateBirth.MaxDate = DateTime.Now.AddMonths(10);
            findDateBirth.MinDate = DateTime.Now.AddYears(-130);

            // The birth time picker is kept only when the entity's exact runtime type is Patient,
            // not a subclass, and the practice setting ShowPatientBirthTime is true.
            if (dataObjectParm.EO.GetType() != typeof(cyviRix.Prm.BusinessObject.Patient) ||
                !PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<bool>("ShowPatientBirthTime")) {
                prmTimePickerBirthTime.Visible = false;
            }

            // Stores the email fields' designer Required flags before any later code changes them.
            textEmail1Required = textEmail1.Required;
            textEmail2Required = textEmail2.Required;
        }

        public override void LoadData() {
            // loadingData stays true throughout the load, so the email checkbox handler returns at
            // once during this period.
            loadingData = true;
            base.LoadData();
            // If either the birth time or the birth date is null, the picker gets a fixed early
            // date instead of the stored time.
            if (DataObject.GO.IsDBNullValue("BirthTime") ||
                DataObject.GO.IsDBNullValue("Birthdate")) {
                prmTimePickerBirthTime.SetValue(new DateTime(1800, 10, 10), false);
            } else {
                prmTimePickerBirthTime.SetValue(
                    (DateTime)DataObject.GetDateTime("BirthTime"), false);
            }

            InitPreferredContactMethodFindControl();

            var person = (Person) DataObject.EO;

            //pre-load ethnicity if hispanic
            if (!person.IsDBNullValue("Hispanic") &&
                person.Hispanic &&
                person.RelPersonEthnicityPerson.Count == 0) {
                findTextEthnicity.LoadData(
                    SystemGuid.ListEthnicity_Hispanic_Or_Latino);
            }

            //deceased changed
            findDateDeath.SelectionChanged += findDateDeath_ModifiedChanged;
            checkBoxHispanic.Visible = false;

            // The email global opt-in comes from a product parameter, while the SMS flag is set to
            // false outright.
            patientMarketingEmailGlobalOptIn = 
                GetListProductParameterBoolValue(
                    person.Context, 
                    SystemGuid.ProductParmeterPatientMarketingEmailGlobalOptIn);


            patientMarketingSmsGlobalOptIn = false;

            SetupEmailMessagingAllowed(person);
            SetupSmsMessagingAllowed(person);

            HidePhoneNumberCheckBoxes(person.Context);
            // loadingData is cleared before the email status checks and the
            // communication-preference setup run.
            loadingData = false;
            SetupEmailOptOutAsync();

            SetupCommunicationPreferences();
        }

        /// <summary>
        /// The button is only ever made visible here. When no connect provider is enabled, it keeps
        /// its designer visibility.
        /// </summary>
        private void SetupCommunicationPreferences() {
            var isConnectProvider = ControlCommunicationPreferenceHelper.IsConnectProviderEnabled();

            if (isConnectProvider) {
                prmButtonCommunicationPreferences.Visible = true;
            }
        }

        private void HidePhoneNumberCheckBoxes(ObjectContext objectContext) {
            var isSmsMessageEnabled =
                GetListProductParameterBoolValueAsNullable(objectContext,
                    SystemGuid.ProductParameter_SmsMessage_Interface_Enabled);

            // A null parameter counts as enabled. Only an explicit false hides the four phone
            // messaging checkboxes and their label.
            smsEnabled = isSmsMessageEnabled == false ? false : true;

            if (smsEnabled) {
                return;
            }

            chkBoxPhone1MessagingAllowed.Visible = false;
            chkBoxPhone2MessagingAllowed.Visible = false;
            chkBoxPhone3MessagingAllowed.Visible = false;
            chkBoxPhone4MessagingAllowed.Visible = false;

            labelPhoneMessageAllowed.Visible = false;
        }

        /// <summary>
        /// Returns an empty string when a number is entered or the box is unchecked. Otherwise the
        /// message depends on the phone type: a blank number with a checked box and type "Mobile"
        /// gives the first message, and the same case with no type gives the second.
        /// </summary>
        private string ValidatePhoneTypeAndMessage(ControlPhone phone,
            PrmCheckBox box) {
            if (!string.IsNullOrWhiteSpace(phone.PhoneNumberTextBox.Text)) {
                return string.Empty;
            }
            if (!box.Checked) {
                return string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(phone.TextPhoneType)) {
                return
                    "You  must enter a value into the phone number text field if a phone type is selected -OR- if the messaging box is checked.";
            }
            return
                "You  must enter a value into the phone number text field if the messaging box is checked.";
        }

        /// <summary>
        /// Checks phones 1 to 4 in order and stops at the first failure. It focuses that phone,
        /// shows the error and returns false. A bypass request returns true without checking
        /// anything.
        /// </summary>
        protected virtual bool ValidatePhoneTypesAndMessages(
            bool bBypassRequiredCheck) {
            if (bBypassRequiredCheck) {
                return true;
            }

            var messageTuples =
                new List<Tuple<ControlPhone, PrmCheckBox>>(4);
            messageTuples.Add(new Tuple<ControlPhone, PrmCheckBox>(controlPhone1,
                chkBoxPhone1MessagingAllowed));
            messageTuples.Add(new Tuple<ControlPhone, PrmCheckBox>(controlPhone2,
                chkBoxPhone2MessagingAllowed));
            messageTuples.Add(new Tuple<ControlPhone, PrmCheckBox>(controlPhone3,
                chkBoxPhone3MessagingAllowed));
            messageTuples.Add(new Tuple<ControlPhone, PrmCheckBox>(controlPhone4,
                chkBoxPhone4MessagingAllowed));

            foreach (var tuple in messageTuples) {
                var message = ValidatePhoneTypeAndMessage(tuple.Item1,
                    tuple.Item2);
                if (!string.IsNullOrEmpty(message)) {
                    tuple.Item1.Focus();
                    MessageBox.Show(message, "Required Field Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Produces an error only when the address is blank and its messaging box is checked.
        /// </summary>
        private string ValidateEmailMessagingCheckbox(string emailAddress,
            PrmCheckBox box) {
            if (!string.IsNullOrWhiteSpace(emailAddress)) {
                return string.Empty;
            }
            if (!box.Checked) {
                return string.Empty;
            }
            return
                "You must enter a value into the email address when the messaging box is checked.";
        }

        /// <summary>
        /// Checks both email pairs in order, focusing and reporting the first failure. A bypass
        /// request skips the check.
        /// </summary>
        private bool ValidateEmailAndMessages(bool bBypassRequiredCheck) {
            if (bBypassRequiredCheck) {
                return true;
            }

            var messageTuples =
                new List<Tuple<PrmTextBox, PrmCheckBox>>(2) {
                    new Tuple<PrmTextBox, PrmCheckBox>(textEmail1,
                        checkBoxEmail1MessagingAllowed),
                    new Tuple<PrmTextBox, PrmCheckBox>(textEmail2,
                        checkBoxEmail2MessagingAllowed)
                };

            foreach (var tuple in messageTuples) {
                var message = ValidateEmailMessagingCheckbox(tuple.Item1.Text, tuple.Item2);
                if (!string.IsNullOrEmpty(message)) {
                    tuple.Item1.Focus();
                    MessageBox.Show(message, "Required Field Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }



        #region Setup Email


        /// <summary>
        /// Runs the email setup synchronously. It is called from LoadData, from each email box's
        /// Leave event and after the email summary is viewed.
        /// </summary>
        private void SetupEmailOptOutAsync() {
            SetupEmailOptOutRelease180Anync();
        }

        /// <summary>
        /// Runs again each time it is called. RemoveAll clears the tooltips set for the previous
        /// addresses before the checkboxes are flagged again. The flags guard the handler hookups,
        /// because the lambdas added on Leave cannot be removed later.
        /// </summary>
        private void SetupEmailOptOutRelease180Anync() {
            SetupEmailPanelTooltips();
            _emailStatusTooltip.RemoveAll();

            FlagEmailDeliverableStateOnCheckbox(textEmail1.Text, checkBoxEmail1MessagingAllowed);
            FlagEmailDeliverableStateOnCheckbox(textEmail2.Text, checkBoxEmail2MessagingAllowed);

            ContextEmailLabel(textEmail1.Text, labelEmail1);
            ContextEmailLabel(textEmail2.Text, labelEmail2);

            if (!_onLeaveEmailTextBoxSet) {
                OnLeaveEmailTextBox(textEmail1);
                OnLeaveEmailTextBox(textEmail2);

                _onLeaveEmailTextBoxSet = true;
            }

            // ReSharper disable once InvertIf
            if (!_onClickEmailSendMessageCheckBoxSet) {
                OnClickEmailSendMessageCheckBox(checkBoxEmail1MessagingAllowed);
                OnClickEmailSendMessageCheckBox(checkBoxEmail2MessagingAllowed);

                _onClickEmailSendMessageCheckBoxSet = true;
            }
        }

        /// <summary>
        /// Shows each address's state as a coloured panel with a context menu, instead of using
        /// checkbox flags and label double-clicks.
        /// </summary>
        private void SetupEmailOptOutRelease181() {
            SetupEmailPanelTooltips();

            FlagEmailDeliverableStateOnColorPanel(textEmail1.Text, pnlEmailStatus1);
            FlagEmailDeliverableStateOnColorPanel(textEmail2.Text, pnlEmailStatus2);

            ContextEmailTextBox(textEmail1, pnlEmailStatus1);
            ContextEmailTextBox(textEmail2, pnlEmailStatus2);

            if (!_onLeaveEmailTextBoxSet) {
                OnLeaveEmailTextBox(textEmail1);
                OnLeaveEmailTextBox(textEmail2);
                _onLeaveEmailTextBoxSet = true;
            }
        }


        /// <summary>
        /// Clears the checkbox Tag first, so an address that was fixed no longer carries old alert
        /// information. Each non-empty address triggers a status lookup with provider refresh.
        /// </summary>
        private void FlagEmailDeliverableStateOnCheckbox(string emailAddress,
            PrmCheckBox emailSendMessageCheckBox) {
            var canSend = true;
            emailSendMessageCheckBox.Tag = null;

            if (string.IsNullOrEmpty(emailAddress)) {
                emailSendMessageCheckBox.AutoCheck = canSend;
                return;
            }

            EmailBlockStatus emailBlockStatus = emailClientEndpoint.GetEmailBlockStatusWithProviderRefresh(emailAddress);
            EmailBlockStatusState emailBlockStatusState =
                emailBlockStatus.GetBlockStatusState(PatientMarketing);

            // When the address is invalid overall or cannot receive PatientMarketing mail, the
            // alert goes into Tag and the tooltip, and AutoCheck is turned off. Clicking the box
            // then leaves it unchanged and the Click handler prompts instead.
            if (emailBlockStatus.MasterState == EmailBlockStatusMasterState.InvalidTotal ||
                !emailBlockStatusState.CanSend) {
                var result = new EmailAlertInformation(emailAddress, emailBlockStatus);
                emailSendMessageCheckBox.Tag = result;
                _emailStatusTooltip.SetToolTip(emailSendMessageCheckBox, result.ToolTipText);
                canSend = false;
            }

            emailSendMessageCheckBox.AutoCheck = canSend;
        }

        /// <summary>
        /// Attached to Click rather than CheckedChanged. It acts only when no data is loading and
        /// the Tag holds alert information, which means the address was flagged as blocked.
        /// </summary>
        private void EmailSendMessageCheckBox_CheckedChanged(object sender, EventArgs e) {
            var emailSendMessageCheckBox = (PrmCheckBox) sender;
            EmailAlertInformation emailAlertInformation;
            if (loadingData || (emailAlertInformation = emailSendMessageCheckBox.Tag as EmailAlertInformation) == null) {
                return;
            }

            // In this format, {6} is a newline, {0} is the tooltip status text and {1} is the
            // address. Arguments 2 to 5 are empty and do not appear in the text.
            const string messageTextFormat =
                "Current Notification Status" + "{6}" + 
                "{0}" + "{6}" + "{6}" +
                "Unable to set Marketing checkbox." + "{6}" +
                "Email address {1} is currently blocked." + "{6}" +
                "Would you like to clear Patient Marketing Notification blocks at this time?" + "{6}" + "{6}" +
                "It will take a few minutes before all blocks are cleared by the email service." + "{6}" + "{6}" +
                "NOTE: Portal Statement Options are set on the Responsible Party Screen.";

            string messageText = string.Format(messageTextFormat,
                emailAlertInformation.ToolTipText,
                emailAlertInformation.EmailAddress,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                Environment.NewLine);

            DialogResult dialogResult = FlexibleMessageBox.Show(ParentForm,
                messageText,
                "Email Blocked",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            // Choosing No leaves the box unchecked. Choosing Yes sends the unblock requests,
            // re-flags the box from a fresh status lookup and then sets Checked in code, since
            // AutoCheck may still be off.
            if (dialogResult != DialogResult.Yes) {
                return;
            }

            ProcessUnblock(emailAlertInformation);

            FlagEmailDeliverableStateOnCheckbox(
                emailAlertInformation.EmailAddress,
                emailSendMessageCheckBox);

            emailSendMessageCheckBox.Checked = true;
        }

        /// <summary>
        /// Uses the status captured when the box was flagged. A global block and a PatientMarketing
        /// group block are cleared independently, so one or both requests can be sent.
        /// </summary>
        private static void ProcessUnblock(EmailAlertInformation emailAlertInformation) {
            if (!emailAlertInformation.EmailBlockStatus.GetBlockStatusState(Global).CanSend) {
                EmailMainForm.ProcessStatusChange(
                    emailAlertInformation.EmailAddress,
                    EmailStatusEnum.HostBlockRemoved,
                    Global);
            }

            if (!emailAlertInformation.EmailBlockStatus.GetBlockStatusState(PatientMarketing).CanSendGroup) {
                EmailMainForm.ProcessStatusChange(
                    emailAlertInformation.EmailAddress,
                    EmailStatusEnum.HostBlockGroupRemoved,
                    PatientMarketing);
            }
        }

        /// <summary>
        /// Green means fully available, orange a partial block and red an invalid address. Any
        /// other state fails the assertion in debug builds and leaves the colour as it was, but the
        /// tooltip is still set.
        /// </summary>
        private void FlagEmailDeliverableStateOnColorPanel(string emailAddress, Panel statusPanel) {
            if (string.IsNullOrEmpty(emailAddress)) {
                statusPanel.BackColor = Control.DefaultBackColor;
                return;
            }

            EmailBlockStatus emailBlockStatus =
                emailClientEndpoint.GetEmailBlockStatusWithProviderRefresh(emailAddress);

            switch (emailBlockStatus.MasterState) {
                case EmailBlockStatusMasterState.FullyAvailable:
                    statusPanel.BackColor = Color.Green;
                    break;

                case EmailBlockStatusMasterState.PartialBlock:
                    statusPanel.BackColor = Color.Orange;
                    break;

                case EmailBlockStatusMasterState.InvalidTotal:
                    statusPanel.BackColor = Color.Red;
                    break;

                default:
                    Debug.Assert(false);
                    break;
            }

            var emailAlertInformation = new EmailAlertInformation(emailAddress, emailBlockStatus);
            _emailStatusTooltip.SetToolTip(statusPanel, emailAlertInformation.ToolTipText);
        }

        /// <summary>
        /// The old handler is removed before it is added again, so repeated calls leave exactly one
        /// double-click handler. A blank address returns early and leaves the earlier Tag in place.
        /// </summary>
        private void ContextEmailLabel(string emailAddress, PrmLabel emailLabel) {
            if (string.IsNullOrEmpty(emailAddress)) {
                return;
            }

            emailLabel.Tag = emailAddress;
            emailLabel.DoubleClick -= ViewEmailSummaryLabel_DblClick;
            emailLabel.DoubleClick += ViewEmailSummaryLabel_DblClick;
        }

        /// <summary>
        /// Each call builds a new context menu holding one item, whose Tag carries the current
        /// address.
        /// </summary>
        private void ContextEmailTextBox(PrmTextBox emailTextBox, Panel statusPanel) {
            if (string.IsNullOrEmpty(emailTextBox.Text)) {
                statusPanel.ContextMenu = null;
                return;
            }

            statusPanel.ContextMenu = new ContextMenu();

            var viewEmailSummaryMenuItem = new MenuItem("View Email Summary") {
                Tag = emailTextBox.Text
            };

            viewEmailSummaryMenuItem.Click += ViewEmailSummaryContextMenu_Click;

            statusPanel.ContextMenu.MenuItems.Add(viewEmailSummaryMenuItem);
        }

        private void OnLeaveEmailTextBox(PrmTextBox emailTextBox) {
            emailTextBox.Leave += (sender, args) => { SetupEmailOptOutAsync(); };
        }

        private void OnClickEmailSendMessageCheckBox(PrmCheckBox emailSendMessageCheckBox) {

            emailSendMessageCheckBox.Click += EmailSendMessageCheckBox_CheckedChanged;
        }

        /// <summary>
        /// The summary opens only when Shift and Alt are both held. Afterwards the email status is
        /// refreshed, because the summary window may have changed the blocks.
        /// </summary>
        private void ViewEmailSummaryLabel_DblClick(object sender, EventArgs e) {
            if ((ModifierKeys & Keys.Shift) == Keys.Shift &&
                (ModifierKeys & Keys.Alt) == Keys.Alt) {
                var emailLabel = (PrmLabel)sender;
                var emailAddress = (string)emailLabel.Tag;

                EmailSummaryForm.ShowEmailSummaryForm(emailAddress);

                SetupEmailOptOutAsync();
            }
        }

        /// <summary>
        /// After the summary closes, the status display is refreshed again.
        /// </summary>
        private void ViewEmailSummaryContextMenu_Click(object sender, EventArgs e) {
            var viewEmailSummaryMenuItem = (MenuItem)sender;
            var emailAddress = (string)viewEmailSummaryMenuItem.Tag;

            EmailSummaryForm.ShowEmailSummaryForm(emailAddress);

            SetupEmailOptOutAsync();
        }

        /// <summary>
        /// Creates the shared tooltip once and reuses it across refreshes. The delays are in
        /// milliseconds.
        /// </summary>
        private void SetupEmailPanelTooltips() {
            if (_emailStatusTooltip == null) {
                _emailStatusTooltip = new ToolTip {
                    AutoPopDelay = 5000,
                    InitialDelay = 1000,
                    ReshowDelay = 500,
                    ShowAlways = true,
                };
            }
        }


        #endregion

    }
}
