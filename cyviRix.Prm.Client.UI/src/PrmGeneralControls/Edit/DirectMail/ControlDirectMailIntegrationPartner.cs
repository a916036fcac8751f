/*
 * Edits a direct messaging integration partner's settings and the facility account they hold. The
 * settings are stored as XML in the partner's AdditionalOutboundXML field. On load, the XML's
 * facility password is decoded and the XML is pushed into the panel's controls; the credentials
 * and subdomain rules are then captured. On save, the controls are serialized back and the
 * password is encoded again. The Create and Reset buttons get new credentials and set a pending
 * create or update flag, and the Status dialog can set a pending delete; PerformWorkOnSave carries
 * out the pending action when the host saves. Marking the partner inactive rolls back a pending
 * create or update.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Nitor;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    public partial class ControlDirectMailIntegrationPartner : PrmDOUserControl, IIntegrationPartnerFieldsEditor,
        IIntegrationPartnerNotifications
    {
        /// <summary>
        /// Upper bound enforced by IsSubdomainValid; a 64-character subdomain is rejected before
        /// the pattern is tried.
        /// </summary>
        private const int MaxSubdomainLength = 63;
        /// <summary>
        /// Lower bound enforced by ValidateFacilitySubdomain; IsWaitingForSubdomainToBeSpecified
        /// applies the same bound of 2 as a literal.
        /// </summary>
        private const int MinSubdomainLength = 2;
        /// <summary>
        /// Pending actions set by the button handlers and the status dialog and executed by
        /// PerformWorkOnSave, where create takes precedence over update and update over delete.
        /// </summary>
        private bool createFacilityUserAccount;
        private bool deleteFacilityUserAccount;
        private bool hideSubdomainFields;
        private bool isSubdomainInputAllowed;
        private bool isSubdomainRequired;

        /// <summary>
        /// Credentials captured right after load, used to roll back a pending update when the
        /// partner is marked inactive.
        /// </summary>
        private string originalFaciltyUserName;
        private string originalFaclityPassword;
        private bool updateFacilityUserAccount;
        /// <summary>
        /// Shown as the subdomain box's tooltip and appended to the validation error message so
        /// both describe the same rules.
        /// </summary>
        private readonly string subdomainToolTipText = "The subdomain must begin and end with an alpha-numeric character " +
                                                   @"(letters [A-Za-z] or digit [0-9])." +
                                                   @"The subdomain may contain hyphens, but cannot begin or end with a hyphen." +
                                                   Environment.NewLine +
                                                   @"The subdomain must contain at least 2 characters and no more than 63 characters.";

        public ControlDirectMailIntegrationPartner()
        {
            // The constructor starts with subdomain fields hidden; DetermineIfSubdomainIsRequired
            // overrides this once data is loaded.
            InitializeComponent();

            hideSubdomainFields = true;
            FacilitySubdomain.ToolTipText = subdomainToolTipText;
        }

        /// <summary>
        /// Serializes every child control into an XML string, encodes the facility password inside
        /// it and stores the result on the partner; a failed serialization leaves
        /// AdditionalOutboundXML untouched and returns false.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner integrationPartner, bool bBypassRequiredCheck)
        {
            var isLoadSaveSucceeded = DOControlUtility.SaveDataString(Controls, out var strData);
            if (!isLoadSaveSucceeded)
            {
                return false;
            }

            var strDataEncoded = EncodeDataString(strData);
            integrationPartner.AdditionalOutboundXML = strDataEncoded;
            return true;
        }

        /// <summary>
        /// isChecked true means the partner is being made inactive: a pending create is discarded
        /// by clearing the fields, and a pending update is undone by restoring the load-time
        /// credentials. A pending delete is dropped, all buttons are disabled and the subdomain is
        /// locked. Unchecking reopens the subdomain only when input is allowed and recomputes the
        /// buttons. This method always returns true.
        /// </summary>
        public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
        {
            if (isChecked)
            {
                if (createFacilityUserAccount)
                {
                    ClearFacilityUser();
                    createFacilityUserAccount = false;
                }

                if (updateFacilityUserAccount)
                {
                    RestoreFacilityCredentials();
                    updateFacilityUserAccount = false;
                }

                deleteFacilityUserAccount = false;
                DisableAllFacilityButtons();

                // An editable subdomain has not been saved yet, so it is blanked rather than kept
                // for an account that will not be created.
                if (isSubdomainInputAllowed)
                {
                    FacilitySubdomain.Text = "";
                }

                FacilitySubdomain.ReadOnly = true;
            }
            else
            {
                if (isSubdomainInputAllowed)
                {
                    FacilitySubdomain.ReadOnly = false;
                }

                HideShowFacilityPasswordButtons();
                DisableEnableFacilityNonPasswordButtons();
            }

            // Runs in both branches so that partners without a subdomain requirement never show
            // the subdomain or certificate fields.
            if (hideSubdomainFields)
            {
                HideAllSubdomainRelatedFields();
            }

            return true;
        }

        /// <summary>
        /// Order matters: the credentials snapshot and the subdomain rules both read the text
        /// boxes, so they must run after the panel is filled. The buttons start disabled until
        /// InactiveCheckBoxChecked recomputes them.
        /// </summary>
        public override void LoadDataString(string strData)
        {
            var strDataDecoded = DecodeDataString(strData);
            prmPanelDirectMail.LoadDataString(strDataDecoded);
            DisableAllFacilityButtons();
            SaveOriginalFacilityCredentials();
            DetermineIfSubdomainIsRequired();
        }

        /// <summary>
        /// Uses the first transmission configuration of the partner, so at least one must exist. A
        /// pending create or update returns the service call's result directly. A delete runs only
        /// when a user name is present, and this path returns true whether or not the delete
        /// succeeded.
        /// </summary>
        public bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner)
        {
            if (createFacilityUserAccount)
            {
                var transmissionConfigurationUid = listIntegrationPartner.TransmissionConfigurationIntegrationPartner[0].TransmissionConfigurationUid;
                var facilityAccountMgmt = new DirectMailFacilityAccountMgmt(Context);
                return facilityAccountMgmt.CreateFacilityAccount(Parent, transmissionConfigurationUid, FacilityUserName.Text,
                    FacilityPassword.Text, FacilitySubdomain.Text);
            }

            if (updateFacilityUserAccount)
            {
                var transmissionConfigurationUid = listIntegrationPartner.TransmissionConfigurationIntegrationPartner[0].TransmissionConfigurationUid;
                var facilityAccountMgmt = new DirectMailFacilityAccountMgmt(Context);
                return facilityAccountMgmt.UpdateFacilityAccount(Parent, transmissionConfigurationUid, FacilityUserName.Text,
                    FacilityPassword.Text, FacilitySubdomain.Text);
            }

            if (deleteFacilityUserAccount && !string.IsNullOrEmpty(FacilityUserName.Text))
            {
                var transmissionConfigurationUid = listIntegrationPartner.TransmissionConfigurationIntegrationPartner[0].TransmissionConfigurationUid;
                var isFacilityDeleted = DeleteFacility(transmissionConfigurationUid, FacilityUserName.Text);
                if (isFacilityDeleted)
                {
                    // On success the cleared fields are re-serialized into AdditionalOutboundXML
                    // so the saved record no longer carries the deleted credentials.
                    FacilityHasBeenDeleted(listIntegrationPartner);
                }

                deleteFacilityUserAccount = false;
            }

            return true;
        }

        /// <summary>
        /// The host shows the Inactive checkbox and hides the test-mode checkbox for this partner
        /// type, so TestModeCheckBoxChecked has nothing to do.
        /// </summary>
        public bool ShowInactiveCheckBox()
        {
            return true;
        }

        public bool ShowTestModeCheckBox()
        {
            return false;
        }

        public void TestModeCheckBoxChecked(bool isChecked, bool loading)
        {
        }

        /// <summary>
        /// Besides hiding the controls, it forces the certificate flag text to "false" so the
        /// serialized settings hold a definite value.
        /// </summary>
        private void HideAllSubdomainRelatedFields()
        {
            FacilitySubdomain.Visible = false;
            prmLabelFacilitySubdomain.Visible = false;
            SubdomainRequired.Visible = false;
            FacilityCertificateActive.Visible = false;
            prmLabelFacilityCertificateActive.Visible = false;
            FacilityCertificateActive.Text = "false";
        }

        private void ClearFacilityUser()
        {
            FacilityUserName.Text = "";
            FacilityPassword.Text = "";
        }

        private void DisableAllFacilityButtons()
        {
            prmButtonCreateAccount.Enabled = false;
            prmButtonResetPassword.Enabled = false;
            prmButtonFacilityStatus.Enabled = false;
        }

        /// <summary>
        /// The Status button needs both a user name and a password to be present.
        /// </summary>
        private void DisableEnableFacilityNonPasswordButtons()
        {
            prmButtonFacilityStatus.Enabled = DoesFacilityAdminAccountExits();
        }

        /// <summary>
        /// Create and Reset sit at the same position on the form, so exactly one of them is
        /// visible. Create is shown when no account exists, and it stays disabled while an editable
        /// subdomain is missing or invalid.
        /// </summary>
        private void HideShowFacilityPasswordButtons()
        {
            if (DoesFacilityAdminAccountExits())
            {
                prmButtonResetPassword.Enabled = true;
                prmButtonResetPassword.Visible = true;
                prmButtonCreateAccount.Enabled = false;
                prmButtonCreateAccount.Visible = false;
            }
            else
            {
                var isButtonEnabled = !IsWaitingForSubdomainToBeSpecified();
                prmButtonCreateAccount.Enabled = isButtonEnabled;
                prmButtonCreateAccount.Visible = true;
                prmButtonResetPassword.Enabled = false;
                prmButtonResetPassword.Visible = false;
            }
        }

        private void PrmButtonCreateAccount_Click(object sender, EventArgs e)
        {
            // When a subdomain is required it must pass full validation, including the
            // two-character minimum, before any credentials are requested.
            if (isSubdomainRequired && !ValidateFacilitySubdomain())
            {
                return;
            }

            // Creation only proceeds when no user name is present, so an existing account cannot
            // be overwritten from this button.
            if (!string.IsNullOrEmpty(FacilityUserName.Text))
            {
                return;
            }

            var directMailIntegrationPartner = FindDirectMailIntegrationPartner();
            var facilityAccountMgmt = new DirectMailFacilityAccountMgmt(Context);
            var okToProceed = facilityAccountMgmt.CreateAccountCredentials(Parent, directMailIntegrationPartner);
            if (!okToProceed)
            {
                return;
            }

            // If the service already knows this user name with this subdomain, the save must
            // update instead of create; the chosen flag and the filled fields take effect only
            // when the host saves.
            var facilityUserName = facilityAccountMgmt.UserName;
            var isFacilityAccountAlreadyClaimed =
                IsUpdateRequried(facilityUserName, FacilitySubdomain.Text, directMailIntegrationPartner.TransmissionConfigurationUid);
            if (isFacilityAccountAlreadyClaimed)
            {
                updateFacilityUserAccount = true;
                ParentForm.SetStatusText("Facility Update pending, press OK to update facility and Cancel to cancel.");
            }
            else
            {
                createFacilityUserAccount = true;
                ParentForm.SetStatusText("Facility Create Pending, press OK to create facility and Cancel to cancel.");
            }

            FacilityUserName.Text = facilityAccountMgmt.UserName;
            FacilityPassword.Text = facilityAccountMgmt.Password;
            // Marks the control as changed so the host treats the new credentials as unsaved
            // edits.
            Modified = true;
        }

        private void PrmButtonFacilityStatus_Click(object sender, EventArgs e)
        {
            var dmip = FindDirectMailIntegrationPartner();
            using (new PrmCursor(this))
            {
                ShowDirectMailFacilityStatus(dmip);
            }
        }

        private void PrmButtonResetPassword_Click(object sender, EventArgs e)
        {
            // Reset requires an existing user name and skips subdomain validation, since the
            // subdomain was fixed when the account was created.
            if (string.IsNullOrEmpty(FacilityUserName.Text)) return;

            var directMailIntegrationPartner = FindDirectMailIntegrationPartner();
            var facilityAccountMgmt = new DirectMailFacilityAccountMgmt(Context);
            var okToProceed = facilityAccountMgmt.ResetAccountCredentials(Parent, directMailIntegrationPartner);
            if (!okToProceed)
            {
                return;
            }

            var facilityUserName = facilityAccountMgmt.UserName;
            var isFacilityAccountAlreadyClaimed = IsUpdateRequried(facilityUserName, FacilitySubdomain.Text,
                    directMailIntegrationPartner.TransmissionConfigurationUid);
            if (isFacilityAccountAlreadyClaimed)
            {
                updateFacilityUserAccount = true;
            }
            else
            {
                createFacilityUserAccount = true;
            }

            FacilityUserName.Text = facilityAccountMgmt.UserName;
            FacilityPassword.Text = facilityAccountMgmt.Password;
            // New credentials mean the certificate is no longer treated as active until the status
            // is refreshed.
            FacilityCertificateActive.Text = "false";
            Modified = true;
        }

        /// <summary>
        /// Filters typed characters to letters, digits and hyphen; control keys below 32, such as
        /// backspace, are let through. char.IsLetterOrDigit also accepts non-ASCII letters, which
        /// IsSubdomainValid later rejects because its pattern is ASCII only. An accepted key
        /// enables Create once the box already holds text.
        /// </summary>
        private void FacilitySubdomain_KeyPressed(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '-') // if it's not a letter, digit or hyphen, it's not allowed
            {
                if (e.KeyChar >= 32) // if it's bigger than 31, it's not a control key
                {
                    e.Handled = true; // set Handled to true which eliminates the character
                }
            }
            else
            {
                prmButtonCreateAccount.Enabled = FacilitySubdomain.Text.Length >= 1;
            }
        }

        /// <summary>
        /// If the partner record cannot be found, the flags keep their previous values, so
        /// subdomain fields remain hidden after the constructor's default. Input is allowed only
        /// when a subdomain is required and either none is stored or no account exists yet. For
        /// example, a required stored subdomain "abc" with existing credentials stays locked.
        /// </summary>
        private void DetermineIfSubdomainIsRequired()
        {
            var dmip = FindDirectMailIntegrationPartner();
            if (dmip == null) return;

            isSubdomainInputAllowed = dmip.IsSubdomainRequired() &&
                           (string.IsNullOrEmpty(dmip.Subdomain) || !DoesFacilityAdminAccountExits());
            hideSubdomainFields = !dmip.IsSubdomainRequired();
            isSubdomainRequired = dmip.IsSubdomainRequired();
        }

        /// <summary>
        /// LoadXml throws on empty or malformed input. Only the first Control element named
        /// FacilityPassword is rewritten, and an empty Value is left as is.
        /// </summary>
        private string DecodeDataString(string strData)
        {
            var xmlConfigSettings = new XmlDocument();
            xmlConfigSettings.LoadXml(strData);

            var passwordXmlNode = xmlConfigSettings.SelectSingleNode("//Control[@Name='FacilityPassword']");
            if (passwordXmlNode?.Attributes?["Value"] != null)
            {
                var encoded = passwordXmlNode.Attributes["Value"].Value;
                if (!string.IsNullOrEmpty(encoded))
                {
                    passwordXmlNode.Attributes["Value"].Value = DecodePassword(encoded);
                }
            }

            return xmlConfigSettings.OuterXml;
        }

        private string DecodePassword(string encoded)
        {
            return NitorPassword.DecodePassword(encoded);
        }

        /// <summary>
        /// Mirror of DecodeDataString, so the password is plain text only while it sits in the text
        /// box.
        /// </summary>
        private string EncodeDataString(string strData)
        {
            var xmlConfigSettings = new XmlDocument();
            xmlConfigSettings.LoadXml(strData);

            var passwordXmlNode = xmlConfigSettings.SelectSingleNode("//Control[@Name='FacilityPassword']");
            if (passwordXmlNode?.Attributes?["Value"] != null)
            {
                var password = passwordXmlNode.Attributes["Value"].Value;
                if (!string.IsNullOrEmpty(password))
                {
                    passwordXmlNode.Attributes["Value"].Value = EncodePassword(password);
                }
            }

            return xmlConfigSettings.OuterXml;
        }

        private string EncodePassword(string decoded)
        {
            return NitorPassword.EncodePassword(decoded);
        }

        /// <summary>
        /// Judged purely from the text boxes: an account counts as existing only when both user
        /// name and password are non-empty.
        /// </summary>
        private bool DoesFacilityAdminAccountExits()
        {
            return !string.IsNullOrEmpty(FacilityUserName.Text) && !string.IsNullOrEmpty(FacilityPassword.Text);
        }

        /// <summary>
        /// Reads the edited record through an as-cast and looks the partner up by its first
        /// transmission configuration. The lookup result can be null, which
        /// DetermineIfSubdomainIsRequired checks.
        /// </summary>
        private DirectMessageIntegrationPartner FindDirectMailIntegrationPartner()
        {
            var listIntegrationPartner = DataObject.EO as ListIntegrationPartner;
            Guid transmissionConfigurationUid = listIntegrationPartner.TransmissionConfigurationIntegrationPartner[0].TransmissionConfigurationUid;
            var directMailIntegrationPartner = DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(Context, transmissionConfigurationUid);
            return directMailIntegrationPartner;
        }

        /// <summary>
        /// Returns true when the service already has an account for this user name and subdomain
        /// under the given configuration; the callers then choose update over create.
        /// </summary>
        private bool IsUpdateRequried(string facilityUserName, string subdomainName, Guid transmissionConfigurationUid)
        {
            var facilityAccountAlreadyExist = DirectMailRequests.FacilityAdminAccountExists(transmissionConfigurationUid, facilityUserName, subdomainName);
            return facilityAccountAlreadyExist;
        }

        private bool DeleteFacility(Guid transmissionConfigurationUid, string facilityUserName)
        {
            var facilityAccountMgmt = new DirectMailFacilityAccountMgmt(Context);
            return facilityAccountMgmt.DeleteFacilityAccount(this, transmissionConfigurationUid, facilityUserName);
        }

        private void FacilityHasBeenDeleted(ListIntegrationPartner integrationPartner)
        {
            FacilityUserName.Text = "";
            FacilityPassword.Text = "";
            FacilitySubdomain.Text = "";
            FacilityCertificateActive.Text = "false";

            var isLoadSaveSucceeded = DOControlUtility.SaveDataString(Controls, out var strData);
            if (!isLoadSaveSucceeded)
            {
                return;
            }

            var strDataEncoded = EncodeDataString(strData);
            integrationPartner.AdditionalOutboundXML = strDataEncoded;
        }

        private void RestoreFacilityCredentials()
        {
            FacilityUserName.Text = originalFaciltyUserName;
            FacilityPassword.Text = originalFaclityPassword;
        }

        /// <summary>
        /// An empty user name resets both snapshots to empty, even if a password was loaded.
        /// </summary>
        private void SaveOriginalFacilityCredentials()
        {
            if (!string.IsNullOrEmpty(FacilityUserName.Text))
            {
                originalFaciltyUserName = FacilityUserName.Text;
                originalFaclityPassword = FacilityPassword.Text;
            }
            else
            {
                originalFaciltyUserName = string.Empty;
                originalFaclityPassword = string.Empty;
            }
        }

        /// <summary>
        /// Has a side effect: a subdomain that is invalid or shorter than two characters is cleared
        /// from the box. For example, "ab" returns false and is kept, while "a" or "-x" is blanked
        /// and true is returned, which keeps Create disabled.
        /// </summary>
        private bool IsWaitingForSubdomainToBeSpecified()
        {
            if (!isSubdomainInputAllowed)
            {
                return false;
            }

            var old = FacilitySubdomain.Text;
            var isValid = IsSubdomainValid(FacilitySubdomain.Text);
            if (isValid && old.Length >= 2)
            {
                return false;
            }

            // bogus subdomain
            FacilitySubdomain.Text = "";
            return true;
        }

        /// <summary>
        /// Empty input and anything over 63 characters fail first. The pattern then allows ASCII
        /// letters, digits, dots and hyphens, and the first and last character may not be a hyphen
        /// or a dot. For example, "a-b" matches, while "-ab" and "ab." do not. The minimum length
        /// is left to the callers.
        /// </summary>
        private bool IsSubdomainValid(string subdomain)
        {
            if (string.IsNullOrEmpty(subdomain))
            {
                return false;
            }

            if (subdomain.Length > MaxSubdomainLength)
            {
                return false;
            }

            const string pattern = @"^(?![-.])[a-zA-Z0-9.-]+(?<![-.])$";
            var regex = new Regex(pattern);
            var match = regex.Match(subdomain);
            return match.Success;
        }

        private bool ValidateFacilitySubdomain()
        {
            // Adds the minimum-length check, so a single character such as "a" passes
            // IsSubdomainValid but fails here.
            var ok = IsSubdomainValid(FacilitySubdomain.Text) && FacilitySubdomain.Text.Length >= MinSubdomainLength;
            if (ok)
            {
                return true;
            }

            MessageBox.Show(this, @"Invalid characters or too many characters specified for subdomain." +
                                  Environment.NewLine + Environment.NewLine + subdomainToolTipText, "Facility Subdomain", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return false;
        }

        private void ShowDirectMailDomainStatus(DirectMessageIntegrationPartner dmip)
        {
            using (var form = new ControlDirectMailDomainStatus(Context))
            {
                using (var fc = new FormClose("Direct Messaging Domain Status", Context, form))
                {
                    form.DirectMailIntegrationPartner = dmip;
                    fc.SetCaption("Direct Messaging Domain Status", string.Empty);
                    fc.ShowDialog(Parent);
                }
            }
        }

        private void ShowDirectMailFacilityStatus(DirectMessageIntegrationPartner dmip)
        {
            // The delete flag is cleared before the dialog opens, so closing it without a delete
            // request leaves no pending delete. The deletion warning text comes from the product
            // parameters and is handed to the dialog.
            deleteFacilityUserAccount = false;
            var deleteFacilityWarningMessage = NitorDirectMessageListProductParameterRepository.UserAccountDeletionWarning(Context);
            using (var form = new ControlDirectMailFacilityStatus(Context, deleteFacilityWarningMessage))
            {
                using (var fc = new FormClose("Direct Messaging Facility Status", Context, form))
                {
                    form.DirectMailIntegrationPartner = dmip;
                    fc.SetCaption("Direct Messaging Facility Status", string.Empty);
                    var result = fc.ShowDialog(Parent);
                    // The delete is only recorded here; PerformWorkOnSave performs it when the
                    // host saves.
                    deleteFacilityUserAccount = form.DeleteFacilityUserAccountRequested;
                    if (deleteFacilityUserAccount)
                    {
                        Modified = true;
                        ParentForm.SetStatusText("Facility Delete Pending, press OK to delete and Cancel to cancel delete.");
                    }
                }
            }
        }
    }
}
