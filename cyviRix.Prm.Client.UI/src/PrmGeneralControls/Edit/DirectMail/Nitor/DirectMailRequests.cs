using System;
using System.Net.Mail;
using System.Windows.Forms;
using cyviRix.Framework.DirectMail.Nitor;
using cyviRix.Framework.Service;
using cyviRix.Prm.Client.Data;
using FrameworkBO.Util.DirectMail.Normailized;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Nitor
{
    /// <summary>
    /// The client's calls to the Nitor direct mail server. Each runs DirectEmail on the app
    /// server, which adds the database of the runtime context as the first argument.
    /// </summary>
    public static class DirectMailRequests
    {
        /// <summary>
        /// True when the Nitor server already has a facility admin account with this user name
        /// in the subdomain.
        /// </summary>
        public static bool FacilityAdminAccountExists(Guid transmissionConfigurationUid, string facilityUserName, string subdomainName)
        {
            var response = Call("RetrieveFacilityAdminAccount", transmissionConfigurationUid, facilityUserName, subdomainName);
            return response != null && response.Success;
        }

        public static NormalizedDirectMailResponse CreateFacilityAdminAccount(Guid transmissionConfigurationUid, AccountManagementParameter amp)
        {
            return Call("CreateFacilityAdminAccount", transmissionConfigurationUid, amp);
        }

        public static NormalizedDirectMailResponse UpdateFacilityAdminAccount(Guid transmissionConfigurationUid, AccountManagementParameter amp)
        {
            return Call("UpdateFacilityAdminAccount", transmissionConfigurationUid, amp);
        }

        public static NormalizedDirectMailResponse DeleteFacilityAdminAccount(Guid transmissionConfigurationUid, string facilityUserName)
        {
            return Call("DeleteFacilityAdminAccount", transmissionConfigurationUid, facilityUserName);
        }

        public static NormalizedDomainAccountInfo ListDomainAccountInfo(Guid transmissionConfigurationUid)
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<NormalizedDomainAccountInfo>(PrmApplication.RuntimeContext.Server,
                typeof(DirectEmail), "ListDomainAccountInfo", transmissionConfigurationUid);
        }

        public static NormalizedFacilityAccountInfo ListFacilityAccountInfo(Guid transmissionConfigurationUid, string facilityUserName, string subdomainName)
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<NormalizedFacilityAccountInfo>(PrmApplication.RuntimeContext.Server,
                typeof(DirectEmail), "ListFacilityAccountInfo", transmissionConfigurationUid, facilityUserName, subdomainName);
        }

        /// <summary>
        /// Deletes the direct mail account (mailbox) of the address on the Nitor server.
        /// </summary>
        public static NormalizedDirectMailResponse DeleteUserAccount(Guid transmissionConfigurationUid, MailAddress address)
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<NormalizedDirectMailResponse>(PrmApplication.RuntimeContext.Server,
                typeof(DirectEmail), "DeleteDirectAccount", address.Address, transmissionConfigurationUid);
        }

        /// <summary>
        /// Deletes the mailbox of a direct address that was removed from the practice; a failure is
        /// shown to the user and otherwise ignored, as the address is already gone here.
        /// </summary>
        public static void SendDeleteMailAccountRequest(IWin32Window owner, string directAddress, Guid transmissionConfigurationUid)
        {
            NormalizedDirectMailResponse response;
            try
            {
                response = DeleteUserAccount(transmissionConfigurationUid, new MailAddress(directAddress));
            }
            catch (Exception ex)
            {
                response = new NormalizedDirectMailResponse { Success = false, ResponseMessage = ex.Message };
            }

            if (response == null || !response.Success)
            {
                MessageBox.Show(owner, "The Direct Message account " + directAddress + " could not be deleted on the Direct Message server: " +
                    (response != null && !string.IsNullOrEmpty(response.ResponseMessage) ? response.ResponseMessage : "no answer."),
                    "Delete Direct Message Account", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static NormalizedDirectMailResponse Call(string methodName, params object[] args)
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<NormalizedDirectMailResponse>(PrmApplication.RuntimeContext.Server,
                typeof(DirectEmail), methodName, args);
        }
    }
}
