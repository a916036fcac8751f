/*
 * Declares the contract for a direct mail provider: sending messages through an integration
 * partner, creating, updating and deleting direct accounts, reading mailboxes and attachments, and
 * managing facility and domain admin accounts. Most members take a database context plus a
 * transmission configuration Guid. GetDirectMessageIntegrationPartner returns the partner type
 * that SendDirectMail and GetAllNewMessage take. Account operations return normalized response
 * types.
 */
using FrameworkBO.Util.DirectMail;
using FrameworkBO.Util.DirectMail.Nitor;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using System;

namespace cyviRix.Framework.DirectMail.Nitor
{
    public interface IDirectMail
    {
        /// <summary>
        /// Takes a partner object rather than a context and Guid, so the caller needs a partner
        /// first, for example from GetDirectMessageIntegrationPartner.
        /// </summary>
        DirectMailResponse SendDirectMail(DirectMessageIntegrationPartner service, DirectMailMessage message);
        bool IsAccountExist(Framework.Interfaces.IDBContext dbContext, string emailAddress, Guid transmissionConfigurationUid);       

        /// <summary>
        /// The description and alternative account are optional and default to null.
        /// </summary>
        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse CreateDirectAccount(Framework.Interfaces.IDBContext dbContext, string emailAddress, string password, Guid transmissionConfigurationUid, string descriptionOfAccount = null, string alternativeAcct = null);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse DeleteDirectAccount(Framework.Interfaces.IDBContext dbContext, string emailAddress, Guid transmissionConfigurationUid);

        /// <summary>
        /// Here the configuration Guid comes before the email address, unlike CreateDirectAccount
        /// and DeleteDirectAccount.
        /// </summary>
        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse ChangeDirectAccountPassword(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string currPassword, string newPassword);

        /// <summary>
        /// Takes a service Guid rather than a transmission configuration Guid, and needs the
        /// mailbox password along with its address.
        /// </summary>
        ResponseMessageList GetEmailList(Framework.Interfaces.IDBContext dbContext, Guid directMessageServiceUid, string emailAddress, string password);
        /// <summary>
        /// Takes both sender and recipient addresses, but only the recipient's password.
        /// </summary>
        ResponseMessageBody GetMessageByID(Framework.Interfaces.IDBContext dbContext, Guid directMessageServiceUid, string messageId, string fromEmail, string toEmail, string passwordOfToEmail);

        /// <summary>
        /// Takes only the partner, with no context, address or password.
        /// </summary>
        ResponseMessageList GetAllNewMessage(DirectMessageIntegrationPartner dmip);
        /// <summary>
        /// The attachment is named by message id plus external attachment id, and comes back as raw
        /// bytes.
        /// </summary>
        byte[] GetAttachment(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string fromEmail,
            string messageID, string externalAttachmentId, string toEmailAddress, string passwordOfToEmail);

        DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid);

        // Admin Account Management

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse CreateFacilityAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, global::FrameworkBO.Util.DirectMail.Normailized.AccountManagementParameter para);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse CreateDomainAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, global::FrameworkBO.Util.DirectMail.Normailized.AccountManagementParameter para);

        /// <summary>
        /// Facility lookups also take a subdomain name, while the domain lookup below takes only a
        /// username.
        /// </summary>
        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse RetrieveFacilityAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string username, string subdomainName);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse RetrieveDomainAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string username);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse DeleteFacilityAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string username);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse DeleteDomainAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string username);

        /// <summary>
        /// Returns a list-specific response type instead of the normalized response.
        /// </summary>
        global::FrameworkBO.Util.DirectMail.Normailized.ListAcctResponse ListAdminAccounts(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse UpdateFacilityAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, global::FrameworkBO.Util.DirectMail.Normailized.AccountManagementParameter para);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse UpdateDomainAdminAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, global::FrameworkBO.Util.DirectMail.Normailized.AccountManagementParameter para);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedFacilityAccountInfo ListFacilityAccountInfo(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string facilityUsername, string subdomainName);

        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDomainAccountInfo ListDomainAccountInfo(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid);

        /// <summary>
        /// The three new values are optional and default to null.
        /// </summary>
        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse UpdateDirectAccount(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string newPassword = null, string newDescription = null, string newAlternativeAcct = null);

        /// <summary>
        /// Has the same parameter list as UpdateDirectAccount.
        /// </summary>
        global::FrameworkBO.Util.DirectMail.Normailized.NormalizedDirectMailResponse UpdateDirectAccountNotInDB(Framework.Interfaces.IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string newPassword = null, string newDescription = null, string newAlternativeAcct = null);
    }
}
