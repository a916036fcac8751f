/*
 * Makes credentials for the facility admin account of a Nitor partner and sends create, update and
 * delete requests for it through DirectMailRequests. CreateAccountCredentials or
 * ResetAccountCredentials first asks the user, then fills UserName and Password, which the caller
 * passes on to CreateFacilityAccount or UpdateFacilityAccount. Every server call goes through
 * Report, which turns a failed or missing answer into a warning box and false. When the user
 * declines, credentials from an earlier call stay as they were.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using FrameworkBO.Util.DirectMail.Normailized;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Nitor
{
    /// <summary>
    /// The facility admin account of a Nitor direct mail partner: generating its credentials and
    /// creating, updating or deleting it on the Nitor server. UserName and Password hold the last
    /// generated credentials.
    /// </summary>
    public class DirectMailFacilityAccountMgmt
    {
        private const string Caption = "Direct Messaging Facility Account";
        /// <summary>
        /// Each password position is drawn from these characters, one random byte per position.
        /// </summary>
        private const string PasswordCharacters = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789!#$%*+-=?@";
        private const int PasswordLength = 16;
        /// <summary>
        /// Read when the creation warning and the one-facility-per-domain setting are looked up.
        /// </summary>
        private readonly ObjectContext context;

        public DirectMailFacilityAccountMgmt(ObjectContext context)
        {
            this.context = context;
        }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        /// <summary>
        /// Generates a new user name and password for a facility account not yet created, after
        /// the user has accepted the practice's account creation warning (when one is set).
        /// </summary>
        public bool CreateAccountCredentials(IWin32Window owner, DirectMessageIntegrationPartner dmip)
        {
            // An empty or missing warning passes without a dialog; Cancel stops before any
            // credentials are made.
            if (!ConfirmWarning(owner, NitorDirectMessageListProductParameterRepository.UserAccounCreationWarning(context)))
                return false;

            // Six random digits follow the fixed prefix; for example, bytes 237, 4, 99, 10, 55 and
            // 128 give the digits 7, 4, 9, 0, 5 and 8, and the name facilityadmin749058.
            UserName = "facilityadmin" + RandomText("0123456789", 6);
            Password = RandomText(PasswordCharacters, PasswordLength);
            return true;
        }

        /// <summary>
        /// Keeps the partner's facility user name and generates a new password for it.
        /// </summary>
        public bool ResetAccountCredentials(IWin32Window owner, DirectMessageIntegrationPartner dmip)
        {
            // A reset keeps the user name, so it needs one from the partner's Nitor data; without
            // it, nothing changes and false is returned.
            if (dmip == null || dmip.Nitor == null || string.IsNullOrEmpty(dmip.Nitor.FacilityUserName))
            {
                MessageBox.Show(owner, "The partner has no facility account to reset.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (MessageBox.Show(owner, "A new password will be set for the facility account " + dmip.Nitor.FacilityUserName + ". Continue?",
                    Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;

            UserName = dmip.Nitor.FacilityUserName;
            Password = RandomText(PasswordCharacters, PasswordLength);
            return true;
        }

        public bool CreateFacilityAccount(IWin32Window owner, Guid transmissionConfigurationUid, string userName, string password, string subdomain)
        {
            // The server's answer decides the result; an exception thrown by the call is not
            // caught here and reaches the caller.
            var response = DirectMailRequests.CreateFacilityAdminAccount(transmissionConfigurationUid, CreateParameter(userName, password, subdomain));
            return Report(owner, response, "created");
        }

        public bool UpdateFacilityAccount(IWin32Window owner, Guid transmissionConfigurationUid, string userName, string password, string subdomain)
        {
            var response = DirectMailRequests.UpdateFacilityAdminAccount(transmissionConfigurationUid, CreateParameter(userName, password, subdomain));
            return Report(owner, response, "updated");
        }

        public bool DeleteFacilityAccount(IWin32Window owner, Guid transmissionConfigurationUid, string userName)
        {
            var response = DirectMailRequests.DeleteFacilityAdminAccount(transmissionConfigurationUid, userName);
            return Report(owner, response, "deleted");
        }

        /// <summary>
        /// Builds the request body shared by create and update: the description and alternative
        /// address are sent empty, and the account is always sent as active.
        /// </summary>
        private AccountManagementParameter CreateParameter(string userName, string password, string subdomain)
        {
            return new AccountManagementParameter
            {
                Username = userName,
                SecretPswd = password,
                FacilityDomainName = subdomain,
                AcctDescription = string.Empty,
                AlternativeAddress = string.Empty,
                Inactive = false,
                OneFacilityPerDomain = NitorDirectMessageListProductParameterRepository.OneFacilityPerDomain(context)
            };
        }

        private static bool Report(IWin32Window owner, NormalizedDirectMailResponse response, string action)
        {
            // Success needs a non-null answer with Success set; any other case shows which action
            // failed and returns false.
            if (response != null && response.Success)
                return true;

            MessageBox.Show(owner, "The facility account could not be " + action + ": " +
                (response != null && !string.IsNullOrEmpty(response.ResponseMessage) ? response.ResponseMessage : "the Direct Message server did not answer."),
                Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private static bool ConfirmWarning(IWin32Window owner, string warning)
        {
            // No dialog appears when no warning is configured.
            if (string.IsNullOrEmpty(warning))
                return true;
            return MessageBox.Show(owner, warning, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
        }

        /// <summary>
        /// Fills one byte from RandomNumberGenerator per character and maps each byte to a
        /// character by its remainder modulo the set size; with the digit set, byte 237 gives 237 %
        /// 10 = 7, so the character '7'.
        /// </summary>
        private static string RandomText(string characters, int length)
        {
            var bytes = new byte[length];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            var text = new StringBuilder(length);
            foreach (byte b in bytes)
                text.Append(characters[b % characters.Length]);
            return text.ToString();
        }
    }
}
