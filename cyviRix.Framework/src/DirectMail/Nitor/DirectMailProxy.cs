using System;
using System.Collections.Generic;
using System.Linq;
using FrameworkBO.Util.DirectMail;
using FrameworkBO.Util.DirectMail.Nitor;
using FrameworkBO.Util.DirectMail.Normailized;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using Normailized = FrameworkBO.Util.DirectMail.Normailized;

namespace cyviRix.Framework.DirectMail.Nitor
{
	/// <summary>
	/// This is a temporary pass-through proxy RE: DirectMailProxy.cs
	/// The intent is to move the contents of the Direct Email class here to eliminate
	/// the back oriented logic that is sometimes needed in constructor initialization
	/// </summary>
	public class DirectMailProxy
	{
		//(1)	This will change a direct account password on the email server. 
		//This will not update the database. If the password expires on the email server, 
		//the password stored in the database does not automatically change. 
		//The user will need to log into the email system directly to change the password, 
		//then use the direct message portal to change the database entry stored for this account.

		//User is required to change the account password from the direct message portal 
		//immediately after logging in for the first time.
		public NormalizedDirectMailResponse ChangeDirectAccountPassword(IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string currPassword, string newPassword)
		{
			// A new DirectEmail is built for every call, so the proxy itself holds no state and
			// each method is a direct pass-through; any caching or setup cost lives in
			// DirectEmail. Per the comment above, this changes the server password only, and the
			// stored database password has to be changed separately.
			return new DirectEmail().ChangeDirectAccountPassword(dbContext, transmissionConfigurationUid, emailAddress, currPassword, newPassword);
		}

		//Will create a direct email account without updating or even querying the database 
		//This has been moved from user administration and will need to be broken up in the future.
		public NormalizedDirectMailResponse CreateDirectAccount(IDBContext dbContext, string emailAddress, string password, Guid transmissionConfigurationUid, string descriptionOfAccount = null, string alternativeAcct = null)
		{
			// Optional description and alternative address default to null. The manager omits a
			// null or empty value from the request rather than sending it blank.
			return new DirectEmail().CreateDirectAccount(dbContext, emailAddress, password, transmissionConfigurationUid, descriptionOfAccount, alternativeAcct);
		}

		public NormalizedDirectMailResponse CreateDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, Normailized.AccountManagementParameter para)
		{
			// Creating a domain admin goes through the same AccountManagementParameter shape as
			// facility admins; only the target method differs.
			return new DirectEmail().CreateDomainAdminAccount(dbContext, transmissionConfigurationUid, para);
		}

		public NormalizedDirectMailResponse CreateFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, Normailized.AccountManagementParameter para)
		{
			// Facility creation sends password, alternative address and description even when
			// empty. The one-per-domain flag is used only when the configuration requires a
			// subdomain.
			return new DirectEmail().CreateFacilityAdminAccount(dbContext, transmissionConfigurationUid, para);
		}

		/// <summary>
		/// Deletes the direct email account from the email system without altering the database
		/// This has been moved from user administration and needs to be broken up in the future
		/// </summary>
		/// <param name="emailAddress"></param>
		/// <returns></returns>
		public NormalizedDirectMailResponse DeleteDirectAccount(IDBContext dbContext, string emailAddress, Guid transmissionConfigurationUid)
		{
			// Only the mail server account is removed; any database row for this address is left
			// unchanged.
			return new DirectEmail().DeleteDirectAccount(dbContext, emailAddress, transmissionConfigurationUid);
		}

		//This will delete a domain admin account from the email server. 
		//The database entry for this account, will need to be removed manually to be synchronized with the email server
		public NormalizedDirectMailResponse DeleteDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username)
		{
			// The server and database can disagree after this call until the database entry is
			// removed by hand.
			return new DirectEmail().DeleteDomainAdminAccount(dbContext, transmissionConfigurationUid, username);
		}

		//This will delete a facility admin account from the email server. 
		//The database entry for this account, will need to be removed manually to be synchronized with the email server
		public NormalizedDirectMailResponse DeleteFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username)
		{
			// Same as the domain variant: the server account goes, the database entry stays.
			return new DirectEmail().DeleteFacilityAdminAccount(dbContext, transmissionConfigurationUid, username);
		}

		//Get all the new messages in the inbox for the service indicated by the transmissionConfigurationUid
		public ResponseMessageList GetAllNewMessage(DirectMessageIntegrationPartner dmip)
		{
			// The partner record is passed in whole rather than looked up by uid, so the caller
			// has already resolved credentials and domain. Null means no response, no data or a
			// missing state. A non-PASS list is still returned so its description can be read.
			return new DirectEmail().GetAllNewMessage(dmip);
		}

		public byte[] GetAttachment(IDBContext dbContext, Guid transmissionConfigurationUid, string fromEmail, string messageId, string externalAttachmentId, string toEmailAddress, string passwordOfToEmail)
		{
			// Returns the raw attachment bytes. Null comes back when no service URL is configured.
			// A non-200 success status is raised as InvalidOperationException.
			return new DirectEmail().GetAttachment(dbContext, transmissionConfigurationUid, fromEmail, messageId, externalAttachmentId, toEmailAddress, passwordOfToEmail);
		}

		public DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(IDBContext dbContext, Guid transmissionConfigurationUid)
		{
			// This is the only method here that does not go through DirectEmail; it reads the
			// partner straight from the repository.
			return DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
		}

		public ResponseMessageList GetEmailList(IDBContext dbContext, Guid directMessageServiceUid, string emailAddress, string password)
		{
			// Authenticates as the mailbox itself rather than an admin. The manager fetches at
			// most the first 2000 messages, sorted by date.
			return new DirectEmail().GetEmailList(dbContext, directMessageServiceUid, emailAddress, password);
		}

		public ResponseMessageBody GetMessageById(IDBContext dbContext, Guid directMessageServiceUid, string messageId, string fromEmail, string toEmail, string passwordOfToEmail)
		{
			// The call is made with the recipient's credentials. A non-PASS body is traced and
			// still returned, so the caller must check its state.
			return new DirectEmail().GetMessageByID(dbContext, directMessageServiceUid, messageId, fromEmail, toEmail, passwordOfToEmail);
		}

		//Query the email system for the existence of a direct account 
		//This has been moved from user admin and maybe down the line we should have some other method of determines these things
		public bool IsAccountExist(IDBContext dbContext, string emailAddress, Guid transmissionConfigurationUid)
		{
			// Reports existence as a bool. Whatever the server returns for the lookup is reduced
			// to true or false by DirectEmail.
			return new DirectEmail().IsAccountExist(dbContext, emailAddress, transmissionConfigurationUid);
		}


		// Below are domain admin account management 
		// The database is not updated or queried
		// Super method for listing admin accounts

		//List admin accounts (facility and domain)
		public Normailized.ListAcctResponse ListAdminAccounts(IDBContext dbContext, Guid transmissionConfigurationUid)
		{
			// Lists both facility and domain admin accounts in one call, without reading or
			// writing the database.
			return new DirectEmail().ListAdminAccounts(dbContext, transmissionConfigurationUid);
		}

		public Normailized.NormalizedFacilityAccountInfo ListFacilityAccountInfo(IDBContext dbContext, Guid transmissionConfigurationUid, string facilityUsername, string subdomainName)
		{
			// The subdomain name is needed to build the facility address when the configuration
			// requires a subdomain.
			return new DirectEmail().ListFacilityAccountInfo(dbContext, transmissionConfigurationUid, facilityUsername, subdomainName);
		}

		public Normailized.NormalizedDomainAccountInfo ListDomainAccountInfo(IDBContext dbContext, Guid transmissionConfigurationUid)
		{
			// No username is taken here; the domain account is resolved from the transmission
			// configuration.
			return new DirectEmail().ListDomainAccountInfo(dbContext, transmissionConfigurationUid);
		}

		//This will retrieve the status of a domain admin. 
		//Compare this against the database to synchronize information
		public Normailized.NormalizedDirectMailResponse RetrieveDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username)
		{
			// The result reflects the server only and is meant to be compared against the
			// database; nothing is written.
			return new DirectEmail().RetrieveDomainAdminAccount(dbContext, transmissionConfigurationUid, username);
		}

		public Normailized.NormalizedDirectMailResponse RetrieveFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username, string subdomainName)
		{
			// The subdomain name turns the username into a facility address on non-deprecated
			// configurations.
			return new DirectEmail().RetrieveFacilityAdminAccount(dbContext, transmissionConfigurationUid, username, subdomainName);
		}

		public DirectMailResponse SendDirectMail(DirectMessageIntegrationPartner service, DirectMailMessage message)
		{
			// Sending takes the resolved partner and message directly, with no database context.
			return new DirectEmail().SendDirectMail(service, message);
		}

		//Update the password and/or description of the direct email account. The database is not updated however. 
		//This will set the email server and database out of sync. 
		//Only the password is synchronized with the database. Description has to be updated manually in the email server management portal.

		//Expected to be called when a `password expired event` occurs - See nitor api documentation
		//updates the email password on the email server, 
		//does not update the eamil password in the datbase (which will still be expired)
		public NormalizedDirectMailResponse UpdateDirectAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string newPassword = null, string newDescription = null, string newAlternativeAcct = null)
		{
			// Null arguments are left out of the update, so only the supplied fields change on the
			// server. The database copy of the password is not touched.
			return new DirectEmail().UpdateDirectAccount(dbContext, transmissionConfigurationUid, emailAddress, newPassword, newDescription, newAlternativeAcct);
		}


		//This changes the direct account by editing in nitor, 
		//i.e. requires knowledge of nitor password and username, 
		//the purpose for this would be to synchronize with the database, such as when 
		//the nitor and database password get out of sync
		public NormalizedDirectMailResponse UpdateDirectAccountNotInDatabase(IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string newPassword = null, string newDescription = null, string newAlternativeAcct = null)
		{
			// Uses the account's own server credentials rather than database values, so it can
			// repair a server and database password mismatch.
			return new DirectEmail().UpdateDirectAccountNotInDB(dbContext, transmissionConfigurationUid, emailAddress, newPassword, newDescription, newAlternativeAcct);
		}

		public NormalizedDirectMailResponse UpdateDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, Normailized.AccountManagementParameter para)
		{
			// Domain admin updates share AccountManagementParameter with facility updates.
			return new DirectEmail().UpdateDomainAdminAccount(dbContext, transmissionConfigurationUid, para);
		}

		public NormalizedDirectMailResponse UpdateFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, Normailized.AccountManagementParameter para)
		{
			// The active flag is always sent on update: Inactive set to true sends "false",
			// otherwise "true".
			return new DirectEmail().UpdateFacilityAdminAccount(dbContext, transmissionConfigurationUid, para);
		}
	}
}
