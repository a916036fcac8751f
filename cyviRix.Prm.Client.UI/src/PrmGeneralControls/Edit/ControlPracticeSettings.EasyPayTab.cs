/*
 * Manages the credit-card section of the practice settings control: locking and unlocking the
 * credential fields, importing them from a key~value file, writing them into product parameters,
 * and requesting a new session key from the credit-card service. Import fills the text boxes and
 * marks each one Modified. SaveCreditCardConfiguration then copies only Modified controls into
 * matching existing parameters, or creates new parameters where none matched. The session-key
 * button requires every field to be filled, processing to be enabled and a committed save before
 * it calls the service. _creditCardConfigurationImported is set by import and read by the save,
 * which then clears the authentication-error parameter. The last two handlers keep the due-days
 * radio button and numeric box in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Practice settings
    /// </summary>
    public partial class ControlPracticeSettings : PrmDOUserControl
    {
        #region EASYPAY TAB
        #region   EVENT HANDLERS
        /// <summary>
        /// Runs three gates in order before calling the service: all seven credential fields
        /// non-empty, processing enabled, then a committed save. Any failed gate shows a message
        /// and returns without contacting the service, so the service is only asked for a key once
        /// the stored configuration matches the screen.
        /// </summary>
        private void GetNewSessionKeyButton_Click(object sender, EventArgs e)
        {
            string userMessage = string.Empty;

            //
            // Verify control is properly configured before trying to call service
            //
            if (string.IsNullOrEmpty(AuthenticateAccountCodeTextBox.Text) ||
                string.IsNullOrEmpty(AuthenticateTokenTextBox.Text) ||
                string.IsNullOrEmpty(EindexTextBox.Text) ||
                string.IsNullOrEmpty(EncryptionKeyTextBox.Text) ||
                string.IsNullOrEmpty(BaseUriTextBox.Text) ||
                string.IsNullOrEmpty(MerchantIDTextBox.Text) ||
                string.IsNullOrEmpty(ApiCredentialsUriTextBox.Text))
            {
                userMessage = "The credit card configuration has not been entered or is incomplete.";
                userMessage += Environment.NewLine + Environment.NewLine;
                userMessage += "Please make sure the following credit card items have been entered or imported.";
                userMessage += Environment.NewLine + Environment.NewLine;
                userMessage += "*  Authenticate Account Code" + Environment.NewLine;
                userMessage += "*  Authenticate Token" + Environment.NewLine;
                userMessage += "*  Eindex" + Environment.NewLine;
                userMessage += "*  Encryption Key" + Environment.NewLine;
                userMessage += "*  Base Uri" + Environment.NewLine;
                userMessage += "*  Merchant Id" + Environment.NewLine;
                userMessage += "*  Api Credentials Uri";
                MessageBox.Show(this, userMessage, "Credit Card Session Key", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!EnableCreditCardProcessingCheckBox.Checked)
            {
                userMessage = "Credit card payment processing is not enabled." + Environment.NewLine + Environment.NewLine;
                userMessage += "Please check 'Enable Credit Card Payment Processing', then press 'Get New Session Key' button.";
                MessageBox.Show(this, userMessage, "Credit Card Session Key", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //
            // Need to make sure that all the credit card configuration has been saved
            //
            bool saveChangesNow = true;
            // Passing true makes SaveCreditCardConfiguration commit the context. On failure it has
            // already shown the user its own message, which is either the phone check or a base
            // Uri rule.
            if (!SaveCreditCardConfiguration(saveChangesNow))
            {
                //user was given message that something wasn't configured properly
                return;
            }

            using (CreditCardAppServerWrapper ccWrapper = new CreditCardAppServerWrapper())
            {
                GetNewSessionKeyResponseType response;

                // Only the service call sits inside the PrmCursor scope, so that object is
                // disposed as soon as the call returns and before any message box opens.
                using (new PrmCursor(this))
                {
                    // The request is keyed by the current user's Guid from the runtime context,
                    // not by anything on this tab.
                    response = ccWrapper.GetNewSessionKey(PrmApplication.RuntimeContext.CurrentUserGuid);
                }

                // Both the key and its expiry must be non-empty before anything changes. If either
                // is missing, the text boxes keep their old values and no message appears.
                if (!string.IsNullOrEmpty(response.WebWidgetSessionKey) && !string.IsNullOrEmpty(response.WebWidgetSessionKeyExpires))
                {
                    SessionKeyTextBox.Text = response.WebWidgetSessionKey;
                    SessionKeyExpirationTextBox.Text = response.WebWidgetSessionKeyExpires;

                    userMessage = "The daily session key has been successfully renewed.";
                    // The service availability check runs after the key is stored. When it reports
                    // false, the success text gets an extra paragraph, so the user still sees that
                    // the renewal worked.
                    if (!CreditCardAppServerWrapper.IsServiceAvailable(false))
                    {
                        userMessage += Environment.NewLine + Environment.NewLine;
                        userMessage += "Please note, the credit card service is currently disabled.  Please make sure 'Enable Credit Card Payment Processing' is checked.";
                    }

                    MessageBox.Show(this, userMessage, "Credit Card Session Key", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Logging return values depends on logging calls. Unchecking the parent clears and
        /// disables the child. Re-checking the parent re-enables the child but leaves it unchecked.
        /// </summary>
        private void LogServiceCallsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!LogServiceCallsCheckBox.Checked)
            {
                LogServiceCallReturnValueCheckBox.Checked = false;
                LogServiceCallReturnValueCheckBox.Enabled = false;
            }
            else
            {
                LogServiceCallReturnValueCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Checking processing unlocks all seven credential fields and makes them required.
        /// Unchecking locks them and drops the requirement. The button caption is set to match:
        /// "Lock Configuration" while editable, "Edit Configuration" while read-only.
        /// </summary>
        private void EnableCreditCardProcessingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AuthenticateAccountCodeTextBox.ReadOnly = !EnableCreditCardProcessingCheckBox.Checked;
            AuthenticateAccountCodeTextBox.Required = EnableCreditCardProcessingCheckBox.Checked;

            AuthenticateTokenTextBox.ReadOnly = !EnableCreditCardProcessingCheckBox.Checked;
            AuthenticateTokenTextBox.Required = EnableCreditCardProcessingCheckBox.Checked;

            EindexTextBox.ReadOnly = !EnableCreditCardProcessingCheckBox.Checked;
            EindexTextBox.Required = EnableCreditCardProcessingCheckBox.Checked;

            EncryptionKeyTextBox.ReadOnly = !EnableCreditCardProcessingCheckBox.Checked;
            EncryptionKeyTextBox.Required = EnableCreditCardProcessingCheckBox.Checked;

            BaseUriTextBox.ReadOnly = !EnableCreditCardProcessingCheckBox.Checked;
            BaseUriTextBox.Required = EnableCreditCardProcessingCheckBox.Checked;

            MerchantIDTextBox.ReadOnly = !EnableCreditCardProcessingCheckBox.Checked;
            MerchantIDTextBox.Required = EnableCreditCardProcessingCheckBox.Checked;

            ApiCredentialsUriTextBox.ReadOnly = !EnableCreditCardProcessingCheckBox.Checked;
            ApiCredentialsUriTextBox.Required = EnableCreditCardProcessingCheckBox.Checked;

            if (EnableCreditCardProcessingCheckBox.Checked)
            {
                EditCreditCardConfigurationButton.Text = "Lock Configuration";
            }
            else
            {
                EditCreditCardConfigurationButton.Text = "Edit Configuration";
            }
        }

        /// <summary>
        /// Flips each field's ReadOnly flag on its own instead of setting them all to one value.
        /// Fields that start out of step therefore stay out of step.
        /// </summary>
        private void EditCreditCardConfigurationButton_Click(object sender, EventArgs e)
        {
            AuthenticateAccountCodeTextBox.ReadOnly = !AuthenticateAccountCodeTextBox.ReadOnly;
            AuthenticateTokenTextBox.ReadOnly = !AuthenticateTokenTextBox.ReadOnly;
            EindexTextBox.ReadOnly = !EindexTextBox.ReadOnly;
            EncryptionKeyTextBox.ReadOnly = !EncryptionKeyTextBox.ReadOnly;
            BaseUriTextBox.ReadOnly = !BaseUriTextBox.ReadOnly;
            MerchantIDTextBox.ReadOnly = !MerchantIDTextBox.ReadOnly;
            ApiCredentialsUriTextBox.ReadOnly = !ApiCredentialsUriTextBox.ReadOnly;
            // The caption follows EncryptionKeyTextBox alone, which is the same caption rule the
            // processing checkbox applies to all seven fields.
            if (EncryptionKeyTextBox.ReadOnly)
            {
                EditCreditCardConfigurationButton.Text = "Edit Configuration";
            }
            else
            {
                EditCreditCardConfigurationButton.Text = "Lock Configuration";
            }
        }

        private void ImportCreditCardConfigurationButton_Click(object sender, EventArgs e)
        {
            string creditCardConfigurationFilename = string.Empty;

            using (PrmOpenFileDialog openDialog = new PrmOpenFileDialog())
            {
                // The dialog lists only files whose names match the filter's pattern with a
                // .config extension.
                openDialog.Filter = @"Easy Pay Config|EasyPay*.config";
                DialogResult response = openDialog.ShowDialog(this);
                if (response == DialogResult.OK)
                {
                    creditCardConfigurationFilename = openDialog.FileName;
                }
            }

            // Cancelling the dialog leaves the filename empty, so the method ends without changing
            // any field.
            if (!string.IsNullOrWhiteSpace(creditCardConfigurationFilename))
            {
                string errorMessage = string.Empty;
                Dictionary<string, string> creditCardConfiguration = generateCreditCardConfigurationDictionary(creditCardConfigurationFilename, out errorMessage);
                // A read or parse failure returns the exception text. Support advice is appended,
                // and no field is touched.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    MessageBox.Show(this, errorMessage + ".  Please contact your support services organization.", "Import Exception");
                    return;
                }

                // Lookups are case-sensitive with the dictionary's default comparer, so a file key
                // of "accountcode" would not match "AccountCode". A missing key yields null, which
                // the check below treats as absent.
                string authenticateAccountCode = getCreditCardConfiguationItem(creditCardConfiguration, "AccountCode");
                string authenticateToken = getCreditCardConfiguationItem(creditCardConfiguration, "Token");
                string eindex = getCreditCardConfiguationItem(creditCardConfiguration, "Eindex");
                string encryptionKey = getCreditCardConfiguationItem(creditCardConfiguration, "EncryptionKey");
                string baseUri = getCreditCardConfiguationItem(creditCardConfiguration, "BaseUri");
                string merchantId = getCreditCardConfiguationItem(creditCardConfiguration, "MerchantID");
                string apiCredentialsUri = getCreditCardConfiguationItem(creditCardConfiguration, "ApiCredentialsUri");
                // All seven values must be present and non-blank. One bad entry rejects the whole
                // file and leaves every field as it was.
                if (string.IsNullOrWhiteSpace(authenticateAccountCode) ||
                    string.IsNullOrWhiteSpace(authenticateToken) ||
                    string.IsNullOrWhiteSpace(eindex) ||
                    string.IsNullOrWhiteSpace(encryptionKey) ||
                    string.IsNullOrWhiteSpace(baseUri) ||
                    string.IsNullOrWhiteSpace(merchantId) ||
                    string.IsNullOrWhiteSpace(apiCredentialsUri))
                {
                    MessageBox.Show(this, @"Credit Card configuration file is not valid.  Please contact your support services organization.", "Import Exception");
                    return;
                }

                // Each field gets its value and then Modified = true. SaveCreditCardConfiguration
                // writes only Modified controls, so this marking is what makes the import persist.
                AuthenticateAccountCodeTextBox.Text = authenticateAccountCode;
                AuthenticateAccountCodeTextBox.Modified = true;
                AuthenticateTokenTextBox.Text = authenticateToken;
                AuthenticateTokenTextBox.Modified = true;
                // The token expiry and both session-key fields are emptied and marked Modified.
                // The stored expiry and session key are then overwritten with empty values on the
                // next save. The base Uri format is not checked here; that happens at save time.
                AuthenticateTokenExpirationTextBox.Text = string.Empty;
                AuthenticateTokenExpirationTextBox.Modified = true;
                EindexTextBox.Text = eindex;
                EindexTextBox.Modified = true;
                EncryptionKeyTextBox.Text = encryptionKey;
                EncryptionKeyTextBox.Modified = true;
                BaseUriTextBox.Text = baseUri;
                BaseUriTextBox.Modified = true;
                MerchantIDTextBox.Text = merchantId;
                MerchantIDTextBox.Modified = true;
                ApiCredentialsUriTextBox.Text = apiCredentialsUri;
                ApiCredentialsUriTextBox.Modified = true;
                SessionKeyTextBox.Text = string.Empty;
                SessionKeyTextBox.Modified = true;
                SessionKeyExpirationTextBox.Text = string.Empty;
                SessionKeyExpirationTextBox.Modified = true;
                // Tells the next SaveCreditCardConfiguration to reset the IsAuthenticationError
                // parameter to false.
                _creditCardConfigurationImported = true;
            }
        }

        private void ViewServiceCallLogButton_Click(object sender, EventArgs e)
        {
            // The history control is shown inside a modal FormClose. Both are disposed when the
            // dialog closes.
            using (CreditCardServiceCallsAndErrorHistory CreditCardServiceCallsAndErrorHistoryControl = new CreditCardServiceCallsAndErrorHistory())
            {
                using (FormClose form = new FormClose("Credit Card Service Calls", CreditCardServiceCallsAndErrorHistoryControl))
                {
                    form.ShowDialog();
                }
            }
        }

        private void EnableDepositsByFinancialCenterCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // If the sender is not a PrmCheckBox, the cast yields null and the
            // per-financial-center configuration is called with false.
            PrmCheckBox checkBox = sender as PrmCheckBox;
            ConfigureMerchantIdPerFinancialCenter(checkBox?.Checked ?? false);
        }
        #endregion

        #region   PRIVATE METHODS

        /// <summary>
        /// Reads the file line by line into key/value pairs split on '~'. Blank lines are skipped.
        /// So are lines whose first character is '#' and lines with no '~' or with '~' as the first
        /// character. Any exception is caught, its message goes into errorMessage, and the pairs
        /// read so far are still returned.
        /// </summary>
        private Dictionary<string, string> generateCreditCardConfigurationDictionary(string filePath, out string errorMessage)
        {
            errorMessage = string.Empty;
            Dictionary<string, string> settings = new Dictionary<string, string>();
            try
            {
                using (TextReader reader = new StreamReader(filePath))
                {
                    string line = reader.ReadLine();
                    string[] splitText;
                    const string middleIdentifier = "~";
                    const char middleCharacter = '~';
                    while (line != null)
                    {
                        // The '#' test looks only at the very first character, so "  #x~y" is
                        // still parsed because it starts with spaces. IndexOf > 0 requires a
                        // non-empty key before the separator.
                        if (!string.IsNullOrWhiteSpace(line) && line.Substring(0, 1) != "#" && line.IndexOf(middleIdentifier) > 0)
                        {
                            // Only the first two pieces are kept, trimmed. "BaseUri ~ abc? " gives
                            // key "BaseUri" and value "abc?". "a~b~c" gives key "a" and value "b",
                            // and "c" is dropped.
                            splitText = line.Split(middleCharacter);
                            // Dictionary.Add throws on a repeated key. The catch below turns that
                            // into errorMessage, so a file that names any key twice is rejected by
                            // the caller.
                            settings.Add(splitText[0].Trim(), splitText[1].Trim());
                        }

                        line = reader.ReadLine();
                    }
                }
            }
            catch (Exception exception)
            {
                errorMessage = exception.Message;
            }

            return settings;
        }

        /// <summary>
        /// TryGetValue sets result to null when the key is absent, so the initial empty string is
        /// overwritten. Callers get null, not "", for a missing key.
        /// </summary>
        private string getCreditCardConfiguationItem(Dictionary<string, string> creditCardConfig, string keyName)
        {
            string result = string.Empty;
            creditCardConfig.TryGetValue(keyName, out result);
            return result;
        }

        /// <summary>
        /// Writes the tab's Modified controls into parameter objects and returns false if a
        /// validation fails. Each existing parameter in easyPaySettings2 is matched by name suffix,
        /// and a flag records the match. After the loop, every Modified control that found no match
        /// gets a new parameter created through DataObject.Context. The context is committed only
        /// when saveChanges is true; otherwise the changes stay pending in it.
        /// </summary>
        private bool SaveCreditCardConfiguration(bool saveChanges = false)
        {
            // The phone control on another tab is checked first, so an invalid phone number blocks
            // saving the credit-card settings too.
            if (!_controlPhone.IsValidWhenRequired())
            {
                MessageBox.Show(this, "You must enter a valid phone number on the Pracice tab.");
                return false;
            }

            bool accountCodeFound = false;
            bool tokenFound = false;
            bool tokenExpiresFound = false;
            bool eindexFound = false;
            bool encryptionKeyFound = false;
            bool baseUriFound = false;
            bool merchantIdFound = false;
            bool apiCredentialsUriFound = false;
            bool sessionKeyFound = false;
            bool defaultBatchUserFound = false;
            bool logServiceCallsFound = false;
            bool logServiceCallReturnValueFound = false;
            bool enableProcessingFound = false;
            bool authenticationErrorFound = false;
            ListProductParameter newParameter;

            // A parameter is matched only when its control is Modified. An unmodified control
            // leaves its flag false, and the create step below also requires Modified, so
            // unchanged settings are neither rewritten nor duplicated.
            foreach (ListProductParameter parameter in easyPaySettings2)
            {
                // The suffixes are distinct endings, so their order in the chain does not matter.
                // "AuthenticateToken" does not match a name ending in "AuthenticateTokenExpires",
                // and "WebWidgetMerchId" does not match one ending in "PerFinancialCenter".
                if (parameter.ParameterName.EndsWith("AuthenticateAccountCode") && AuthenticateAccountCodeTextBox.Modified)
                {
                    accountCodeFound = true;
                    parameter.StringValue = AuthenticateAccountCodeTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("AuthenticateToken") && AuthenticateTokenTextBox.Modified)
                {
                    tokenFound = true;
                    parameter.StringValue = AuthenticateTokenTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("AuthenticateTokenExpires") && AuthenticateTokenExpirationTextBox.Modified)
                {
                    tokenExpiresFound = true;
                    parameter.StringValue = AuthenticateTokenExpirationTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("WebWidgetEindex") && EindexTextBox.Modified)
                {
                    eindexFound = true;
                    parameter.StringValue = EindexTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("WebWidgetEncryptionKey") && EncryptionKeyTextBox.Modified)
                {
                    encryptionKeyFound = true;
                    parameter.StringValue = EncryptionKeyTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("WebWidgetBaseUri") && BaseUriTextBox.Modified)
                {
                    // Blank base Uri values skip both format checks and are stored as they are. A
                    // value ending in '/' is rejected first. Otherwise it must end in '?': "…pay?"
                    // passes, while "…pay" fails.
                    if (!string.IsNullOrWhiteSpace(BaseUriTextBox.Text))
                    {
                        if (BaseUriTextBox.Text.EndsWith("/"))
                        {
                            string slashMessage = "Credit card configuration error." + Environment.NewLine + Environment.NewLine;
                            slashMessage += "The 'base Uri' cannot end with a slash character.";
                            MessageBox.Show(this, slashMessage, "Credit Card Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Returning here leaves any values already assigned earlier in the
                            // loop on their objects, and the method saves nothing.
                            return false;
                        }

                        if (!BaseUriTextBox.Text.EndsWith("?"))
                        {
                            string questionMarkMessage = "Credit card configuration error." + Environment.NewLine + Environment.NewLine;
                            questionMarkMessage += "The 'base Uri' must end with a question mark character.";
                            MessageBox.Show(this, questionMarkMessage, "Credit Card Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }

                    baseUriFound = true;
                    parameter.StringValue = BaseUriTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("WebWidgetMerchId") && MerchantIDTextBox.Modified)
                {
                    merchantIdFound = true;
                    parameter.StringValue = MerchantIDTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("WebWidgetMerchIdPerFinancialCenter") && MerchantIdPerFinancialCenterCheckBox.Modified)
                {
                    parameter.BoolValue = MerchantIdPerFinancialCenterCheckBox.Checked;
                }
                else if (parameter.ParameterName.EndsWith("AuthenticateApiCredentialsUri") && ApiCredentialsUriTextBox.Modified)
                {
                    apiCredentialsUriFound = true;
                    parameter.StringValue = ApiCredentialsUriTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("WebWidgetSessionKey") && SessionKeyTextBox.Modified)
                {
                    sessionKeyFound = true;
                    parameter.StringValue = SessionKeyTextBox.Text;
                }
                else if (parameter.ParameterName.EndsWith("CreditCardDefaultBatchUserUid") && ((PrmUserControlBase)findDefaultCreditCardBatchOwner).Modified)
                {
                    defaultBatchUserFound = true;
                    parameter.GuidValue = findDefaultCreditCardBatchOwner.SelectedGuid;
                }
                else if (parameter.ParameterName.EndsWith("LogServiceCalls") && LogServiceCallsCheckBox.Modified)
                {
                    logServiceCallsFound = true;
                    parameter.BoolValue = LogServiceCallsCheckBox.Checked;
                }
                else if (parameter.ParameterName.EndsWith("LogServiceCallReturnValue") && LogServiceCallReturnValueCheckBox.Modified)
                {
                    logServiceCallReturnValueFound = true;
                    parameter.BoolValue = LogServiceCallReturnValueCheckBox.Checked;
                }
                else if (parameter.ParameterName.EndsWith("EnableCreditCardProcessing") && EnableCreditCardProcessingCheckBox.Modified)
                {
                    enableProcessingFound = true;
                    parameter.BoolValue = EnableCreditCardProcessingCheckBox.Checked;
                    // Turning processing off also sets to false the parameter whose
                    // ProductParameterUid equals the fixed Guid, if that parameter exists.
                    if (!EnableCreditCardProcessingCheckBox.Checked)
                    {
                        IEntityObjectList<ListProductParameter> dependentParameters = new ListProductParameterFactory(DataObject.Context).Find("ProductParameterUid={0}", new Guid("A3978397-4796-43B3-9586-7F24E41AEE33"));
                        if (dependentParameters != null && dependentParameters.Count > 0)
                        {
                            dependentParameters[0].BoolValue = false;
                        }
                    }
                }
                else if (parameter.ParameterName.EndsWith("IsAuthenticationError"))
                {
                    authenticationErrorFound = true;
                    if (_creditCardConfigurationImported)
                    {
                        parameter.BoolValue = false;
                    }
                }
            }

            // Runs when either batch-owner selector changed. If both now select Guid.Empty, the
            // same fixed-Guid parameter used above is set to false.
            if (((PrmUserControlBase)_findDefaultSystemBatchOwner).Modified || ((PrmUserControlBase)findDefaultCreditCardBatchOwner).Modified)
            {
                if (_findDefaultSystemBatchOwner.SelectedGuid == Guid.Empty && findDefaultCreditCardBatchOwner.SelectedGuid == Guid.Empty)
                {
                    IEntityObjectList<ListProductParameter> dependentParameters = new ListProductParameterFactory(DataObject.Context).Find("ProductParameterUid={0}", new Guid("A3978397-4796-43B3-9586-7F24E41AEE33"));
                    if (dependentParameters != null && dependentParameters.Count > 0)
                    {
                        dependentParameters[0].BoolValue = false;
                    }
                }
            }

            // A Modified control with no existing parameter gets a new one. Its name is the shared
            // prefix plus the suffix the loop above matches, so the next save finds it and updates
            // it in place.
            if (!accountCodeFound && AuthenticateAccountCodeTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay AuthenticateAccountCode";
                newParameter.StringValue = AuthenticateAccountCodeTextBox.Text;
            }

            if (!tokenFound && AuthenticateTokenTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay AuthenticateToken";
                newParameter.StringValue = AuthenticateTokenTextBox.Text;
            }

            if (!tokenExpiresFound && AuthenticateTokenExpirationTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay AuthenticateTokenExpires";
                newParameter.StringValue = AuthenticateTokenExpirationTextBox.Text;
            }

            if (!eindexFound && EindexTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay WebWidgetEindex";
                newParameter.StringValue = EindexTextBox.Text;
            }

            if (!encryptionKeyFound && EncryptionKeyTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay WebWidgetEncryptionKey";
                newParameter.StringValue = EncryptionKeyTextBox.Text;
            }

            if (!baseUriFound && BaseUriTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay WebWidgetBaseUri";
                newParameter.StringValue = BaseUriTextBox.Text;
            }

            if (!merchantIdFound && MerchantIDTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay WebWidgetMerchId";
                newParameter.StringValue = MerchantIDTextBox.Text;
            }

            if (!apiCredentialsUriFound && ApiCredentialsUriTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay AuthenticateApiCredentialsUri";
                newParameter.StringValue = ApiCredentialsUriTextBox.Text;
            }

            if (!sessionKeyFound && SessionKeyTextBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay WebWidgetSessionKey";
                newParameter.StringValue = SessionKeyTextBox.Text;
            }

            if (!defaultBatchUserFound && ((PrmUserControlBase)findDefaultCreditCardBatchOwner).Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay CreditCardDefaultBatchUserUid";
                newParameter.GuidValue = findDefaultCreditCardBatchOwner.SelectedGuid;
            }

            if (!logServiceCallsFound && LogServiceCallsCheckBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay LogServiceCalls";
                newParameter.BoolValue = LogServiceCallsCheckBox.Checked;
            }

            if (!logServiceCallReturnValueFound && LogServiceCallReturnValueCheckBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay LogServiceCallReturnValue";
                newParameter.BoolValue = LogServiceCallReturnValueCheckBox.Checked;
            }

            if (!enableProcessingFound && EnableCreditCardProcessingCheckBox.Modified)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>();
                newParameter.ParameterName = "EasyPay EnableCreditCardProcessing";
                newParameter.BoolValue = EnableCreditCardProcessingCheckBox.Checked;
            }

            // Created whenever no existing parameter matched, even if nothing on the tab was
            // modified. It is keyed with SystemGuid.CreditCardProcessingIsAuthenticationError and
            // starts as false.
            if (!authenticationErrorFound)
            {
                newParameter = DataObject.Context.CreateObject<ListProductParameter>(SystemGuid.CreditCardProcessingIsAuthenticationError);
                newParameter.ParameterName = "EasyPay IsAuthenticationError";
                newParameter.BoolValue = false;
            }

            // GetNewSessionKeyButton_Click passes true, so its save is committed before the
            // service is called. The default false leaves commit to another caller.
            if (saveChanges)
            {
                DataObject.Context.SaveChanges(true, 30, null, null);
            }

            return true;
        }

        #endregion
        #endregion

        /// <summary>
        /// With "due upon receipt" checked, the day count is forced to 0 and locked. Otherwise a 0
        /// is bumped to 1 before the box is enabled, so a term measured in days never starts at
        /// zero days.
        /// </summary>
        private void _radioDue_CheckedChanged(object sender, EventArgs e)
        {
            if (_radioDueUponReceipt.Checked)
            {
                _numericUpDownDueDays.Value = 0;
                _numericUpDownDueDays.Enabled = false;
            }
            else
            {
                // The value-changed handler below re-checks the receipt radio for any value of 0
                // or less. Raising 0 to 1 here keeps that handler from flipping the choice
                // straight back.
                if (_numericUpDownDueDays.Value == 0)
                {
                    _numericUpDownDueDays.Value = 1;
                }

                _numericUpDownDueDays.Enabled = true;
            }
        }

        /// <summary>
        /// Any value of 0 or less is treated as "due upon receipt" by checking that radio. Positive
        /// values leave the radios unchanged.
        /// </summary>
        private void _numericUpDownDueDays_ValueChanged(object sender, EventArgs e)
        {
            if (_numericUpDownDueDays.Value <= 0)
            {
                _radioDueUponReceipt.Checked = true;
            }
        }
    }
}
