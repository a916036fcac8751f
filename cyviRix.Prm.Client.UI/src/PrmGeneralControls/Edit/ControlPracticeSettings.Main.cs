/*
 * Edits the single practice settings row in a dialog, together with a group of credit card product
 * parameters that are not bound columns. ConfigurePracticeSettings loads the first settings row
 * into a FormEdit that hosts this control and saves the shared context only on OK. LoadData runs
 * the base load and then fills the credit card fields from parameters whose names start with
 * "EasyPay ", matching each one by the end of its name. It then clears their modified flags, so
 * loading alone does not mark the form as changed. SaveData writes the credit card parameters
 * before the base save, and the change handlers of the other tabs all end in SettingChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Practice settings: set-up, the loading of the credit card ("EasyPay ...") product
    /// parameters that are not bound columns, and the change handlers of the tabs.
    /// </summary>
    public partial class ControlPracticeSettings
    {
        /// <summary>Set by an import; the next save then clears the authentication error flag.</summary>
        private bool _creditCardConfigurationImported;

        /// <summary>The credit card product parameters, matched by the suffix of their names.</summary>
        private IEntityObjectList<ListProductParameter> easyPaySettings2;

        public ControlPracticeSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the practice's settings row in an edit dialog over the host form and saves it on OK.
        /// </summary>
        public static void ConfigurePracticeSettings(PrmForm hostForm)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Only the first row is used; when there is none, a message is shown and no dialog
                // opens.
                PracticeSettings practiceSettings = new PracticeSettingsFactory(context).FindAllObjects().Cast<PracticeSettings>().FirstOrDefault();
                if (practiceSettings == null)
                {
                    MessageBox.Show(hostForm, "The practice settings record is missing.", "Practice Settings");
                    return;
                }
                using (var form = new FormEdit("Practice Settings", new PrmDataObject(practiceSettings), new ControlPracticeSettings()))
                {
                    form.IsResizable = true;
                    // Any other dialog result leaves the edits unsaved, and they are dropped when
                    // the context is disposed.
                    if (form.ShowDialog(hostForm) == DialogResult.OK)
                        context.SaveChanges();
                }
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // Runs after the base load because it reads EnableDepositsByFinancialCenterCheckbox,
            // which is a bound control.
            LoadCreditCardConfiguration();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // If the credit card step fails, the base save is skipped and the whole save reports
            // failure.
            if (!SaveCreditCardConfiguration())
                return false;
            return base.SaveData(bBypassRequiredCheck);
        }

        private void LoadCreditCardConfiguration()
        {
            // The LIKE pattern matches every parameter name that begins with "EasyPay ". The list
            // is kept in the field for the save step.
            easyPaySettings2 = new ListProductParameterFactory(DataObject.Context).Find("ParameterName like {0}", "EasyPay %");
            // Read once before the loop; it decides later whether the
            // merchant-ID-per-financial-center choice stays enabled.
            bool depositsByFinancialCenter = EnableDepositsByFinancialCenterCheckbox.Checked;
            foreach (ListProductParameter parameter in easyPaySettings2)
            {
                string name = parameter.ParameterName;
                // No suffix in this chain is the tail of another one, so the order of the tests
                // does not matter. For example, "...AuthenticateTokenExpires" does not end with
                // "AuthenticateToken". Names that match no suffix are ignored. If two parameters
                // end with the same suffix, the later one in the list wins.
                if (name.EndsWith("AuthenticateAccountCode")) AuthenticateAccountCodeTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("AuthenticateToken")) AuthenticateTokenTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("AuthenticateTokenExpires")) AuthenticateTokenExpirationTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("WebWidgetEindex")) EindexTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("WebWidgetEncryptionKey")) EncryptionKeyTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("WebWidgetBaseUri")) BaseUriTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("WebWidgetMerchId")) MerchantIDTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("WebWidgetMerchIdPerFinancialCenter")) MerchantIdPerFinancialCenterCheckBox.Checked = parameter.BoolValue;
                else if (name.EndsWith("AuthenticateApiCredentialsUri")) ApiCredentialsUriTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("WebWidgetSessionKey")) SessionKeyTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("WebWidgetSessionKeyExpires")) SessionKeyExpirationTextBox.Text = parameter.StringValue;
                else if (name.EndsWith("CreditCardDefaultBatchUserUid")) findDefaultCreditCardBatchOwner.SelectedGuid = parameter.GuidValue;
                else if (name.EndsWith("LogServiceCalls")) LogServiceCallsCheckBox.Checked = parameter.BoolValue;
                else if (name.EndsWith("LogServiceCallReturnValue")) LogServiceCallReturnValueCheckBox.Checked = parameter.BoolValue;
                else if (name.EndsWith("EnableCreditCardProcessing")) EnableCreditCardProcessingCheckBox.Checked = parameter.BoolValue;
            }

            // The dependent states follow the loaded values; nothing counts as changed yet.
            LogServiceCallsCheckBox_CheckedChanged(LogServiceCallsCheckBox, EventArgs.Empty);
            // The handlers are called directly because setting Checked to the value it already has
            // raises no CheckedChanged, so the dependent controls would otherwise keep their
            // designer state.
            EnableCreditCardProcessingCheckBox_CheckedChanged(EnableCreditCardProcessingCheckBox, EventArgs.Empty);
            // This may clear MerchantIdPerFinancialCenterCheckBox. It runs before the flag resets
            // below, so that forced change is not counted as a user edit.
            ConfigureMerchantIdPerFinancialCenter(depositsByFinancialCenter);
            // Every field set above, including the batch owner finder, is marked unmodified. A
            // later user edit can then be told apart from loaded values.
            foreach (var textBox in new[] { AuthenticateAccountCodeTextBox, AuthenticateTokenTextBox, AuthenticateTokenExpirationTextBox, EindexTextBox,
                         EncryptionKeyTextBox, BaseUriTextBox, MerchantIDTextBox, ApiCredentialsUriTextBox, SessionKeyTextBox, SessionKeyExpirationTextBox })
                textBox.Modified = false;
            foreach (var checkBox in new[] { MerchantIdPerFinancialCenterCheckBox, LogServiceCallsCheckBox, LogServiceCallReturnValueCheckBox, EnableCreditCardProcessingCheckBox })
                checkBox.Modified = false;
            ((PrmUserControlBase)findDefaultCreditCardBatchOwner).Modified = false;
            // A fresh load discards any earlier import, so the next save will not clear the
            // authentication error flag.
            _creditCardConfigurationImported = false;
        }

        /// <summary>
        /// A merchant ID per financial center needs deposits by financial center; without them the
        /// choice is cleared and locked, and the warning says why.
        /// </summary>
        private void ConfigureMerchantIdPerFinancialCenter(bool depositsByFinancialCenter)
        {
            MerchantIdPerFinancialCenterCheckBox.Enabled = depositsByFinancialCenter;
            MerchantIdPerFinancialCenterWarningMessage.Visible = !depositsByFinancialCenter;
            // Unchecks only when the box is checked, so no change is raised when it is already
            // off.
            if (!depositsByFinancialCenter && MerchantIdPerFinancialCenterCheckBox.Checked)
                MerchantIdPerFinancialCenterCheckBox.Checked = false;
        }

        private void SettingChanged(object sender, EventArgs e)
        {
            // Marks the whole control as changed. The bound tabs report through this handler
            // rather than tracking the change themselves.
            Modified = true;
        }

        /// <summary>
        /// These handlers only forward to SettingChanged; they exist so the designer can wire each
        /// control's event by name.
        /// </summary>
        private void findTextControlExcludeSuperbillStatus_SelectionChanged(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void findTextControlProviderExclude_SelectionChanged(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void findTextControlEligibilityServiceType_SelectionChanged(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void _prmCheckBoxFinancialCenter_Click(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void prmCheckBoxPortal2FABillForSms_Clicked(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void prmRadioButtonLandscape_CheckedChanged(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void prmRadioButtonOldestToRecent_CheckedChanged(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void prmCheckBoxCalculateTax_CheckedChanged(object sender, EventArgs e) { SettingChanged(sender, e); }
        private void useCodeValidationCheckBox_CheckedChanged(object sender, EventArgs e) { SettingChanged(sender, e); }

        /// <summary>
        /// The eligibility service type is used only while appointment eligibility is on.
        /// </summary>
        private void prmCheckBoxAppointmentEligibility_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the finder on every toggle, then still counts the toggle as a
            // change.
            findTextControlEligibilityServiceType.Enabled = prmCheckBoxAppointmentEligibility.Checked;
            SettingChanged(sender, e);
        }
    }
}
