/*
 * Implements IDirectMail by turning account, mailbox and send requests into calls on a
 * DirectMailManager, built per call from the service URL and certificate flag of the integration
 * partner that GetDirectMessageIntegrationPartner loads for a transmission configuration. Create,
 * update, delete and existence checks on Direct addresses use the partner's facility admin login,
 * while admin-account and account-list operations use its domain admin credentials. Provider
 * replies carry a state string, and the exact value "PASS" marks success; most methods fold the
 * reply into a NormalizedDirectMailResponse or a normalized account-info object. Sending is handed
 * to OutboundMessageSender as a positional argument array. No state is kept between calls apart
 * from the tracer.
 */
namespace cyviRix.Framework.DirectMail.Nitor {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using global::FrameworkBO.Util.DirectMail;
    using global::FrameworkBO.Util.DirectMail.Nitor;
    using cyviRix.Framework.Interfaces;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
    using global::FrameworkBO.Util.DirectMail.Normailized;
    using Neo.Core;
    using cyviRix.Framework.Util;

    /// <summary>
    /// Methods that validate their inputs throw before any lookup or remote call. In most account
    /// methods, a missing partner record yields a failed response, false or null instead of an
    /// exception.
    /// </summary>
    public class DirectEmail : IDirectMail {

        #region consts and locals
        /// <summary>
        /// Upper bound in bytes on each attachment's Content, checked with a strict greater-than in
        /// ValidateAttachments: 10000000 bytes passes, 10000001 throws.
        /// </summary>
        public const int MaxAttachmentLength = 10000000;
        /// <summary>
        /// Tracer under the "DirectMessage" category, used by GetMessageByID and
        /// ListFacilityAccountInfo to log lookups, results and failures.
        /// </summary>
        readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");
        #endregion

        #region IDirectMail methods
        /// <summary>
        /// Checks that the current password works before asking the provider to set the new one,
        /// and uses the facility admin login for the update itself. Each argument check throws
        /// ArgumentNullException before any lookup happens.
        /// </summary>
        public NormalizedDirectMailResponse ChangeDirectAccountPassword(IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string currPassword, string newPassword) {

              if (string.IsNullOrEmpty(emailAddress)) {
                 throw new ArgumentNullException("emailAddress", "Email address required.");
              }
              if (string.IsNullOrEmpty(currPassword)) {
                 throw new ArgumentNullException("currPassword", "Current email password required.");
              }
              if (string.IsNullOrEmpty(newPassword)) {
                 throw new ArgumentNullException("newPassword", "New email password required.");
              }

              // The failure message stays in place when dmip is null or the provider returns
              // nothing. A refused current password gives its own message, and a non-PASS
              // response replaces it with the provider's description.
              NormalizedDirectMailResponse resp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "Invalid Direct email" };
              DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

              // No DMIP found. Return invalid email message.
              if (dmip == null) {
                 return resp;
              }

              // Facility admin login, lower-cased, that authorizes the update below; it is empty
              // when the partner lacks a domain name or facility username.
              string facilityAdminEmail = GetFacilityAdminFullUsername(dmip);
              // A fresh manager per call, pointed at the partner's service URL, with the
              // certificate flag taken from the same partner record.
              DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());

              // The current password must open the account's own mail summary before the change.
              ResponseMessageList currCheck = (ResponseMessageList)dmm.GetDirectMailSummary(emailAddress, currPassword, dmip.Nitor.GetDirectMailSummaryUri);
              // A null reply or any state other than "PASS" counts as a refused password, so the
              // update is never attempted.
              if (currCheck == null || currCheck.state != "PASS") {
                 resp.ResponseMessage = "Invalid current email password";
                 return resp;
              }

              // Description and alternative account are passed as null, so this call changes only
              // the password.
              DirectMailResponse dmResp = (DirectMailResponse)dmm.UpdateDirectAccount(emailAddress, newPassword, null, null,
                                                                                      facilityAdminEmail, dmip.Nitor.FacilityPassword, dmip.Nitor.FacilityAdminUri);
              if (dmResp != null) {
                 // Success turns true only on the exact, case-sensitive state "PASS".
                 if (dmResp.state == "PASS") {
                    resp.Success = true;
                 }
                 resp.ResponseMessage = dmResp.description;
              }

              return resp;
        }//ChangeDirectAccountPassword


        /// <summary>
        /// Creates a Direct address under the partner's facility, authorized by the facility admin
        /// login. Optional description and alternative account go through unchanged, null included.
        /// "Error" stays as the message when no partner is found or the provider returns nothing.
        /// </summary>
        public NormalizedDirectMailResponse CreateDirectAccount(IDBContext dbContext, string emailAddress, string password, Guid transmissionConfigurationUid, string descriptionOfAccount = null, string alternativeAcct = null) {
            if (string.IsNullOrEmpty(emailAddress)) {
                throw new ArgumentNullException("emailAddress", "Email address required.");
            }
            if (string.IsNullOrEmpty(password)) {
                throw new ArgumentNullException("password", "Email password required.");
            }

            NormalizedDirectMailResponse resp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "Error" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            // No DMIP found. Return invalid email message.
            if (dmip == null) {
                return resp;
            }

            string facilityAdminEmail = GetFacilityAdminFullUsername(dmip);
            string facPass = dmip.Nitor.FacilityPassword;
            string facUri = dmip.Nitor.FacilityAdminUri;
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());

            // Argument order differs from the other manager calls: the account's own address and
            // password come first, then the facility admin login and password, then the optional
            // fields, then the admin URI.
            DirectMailResponse cdior = (DirectMailResponse)dmm.CreateDirectAccount(emailAddress, password, facilityAdminEmail,
                                                                                   facPass, descriptionOfAccount, alternativeAcct, facUri);

            if (cdior != null) {
                if (cdior.state == "PASS") {
                    resp.Success = true;
                }
                resp.ResponseMessage = cdior.description;
            }

            return resp;
        }//CreateDirectAccount

        public NormalizedDirectMailResponse CreateDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, AccountManagementParameter amp) {
            //this functionality is NYI
            throw new NotImplementedException("dmm.CreateDomainAdminAccount");
        } // CreateDomainAdminAccount

        /// <summary>
        /// Facility admin creation goes through CreateAdminAccount, which authenticates with the
        /// domain admin credentials rather than the facility ones.
        /// </summary>
        public NormalizedDirectMailResponse CreateFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, AccountManagementParameter amp) {
            return CreateAdminAccount(dbContext, transmissionConfigurationUid, amp);
        } //CreateFacilityAdminAccount

        /// <summary>
        /// Removes a Direct address through the facility admin API. Only the address is required,
        /// and a missing partner gives Success false with "Invalid Direct email".
        /// </summary>
        public NormalizedDirectMailResponse DeleteDirectAccount(IDBContext dbContext, string emailAddress, Guid transmissionConfigurationUid) {
            if (string.IsNullOrEmpty(emailAddress)) {
                throw new ArgumentNullException("emailAddress", "Email address required.");
            }

            NormalizedDirectMailResponse resp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "Invalid Direct email" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            // No DMIP found. Return invalid email message.
            if (dmip == null) {
                return resp;
            }

            string facilityAdminEmail = GetFacilityAdminFullUsername(dmip);
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());


            DirectMailResponse dmResp = (DirectMailResponse)dmm.DeleteDirectAccount(emailAddress, facilityAdminEmail,
                                                                                    dmip.Nitor.FacilityPassword, dmip.Nitor.FacilityAdminUri);
            if (dmResp != null) {
                if (dmResp.state == "PASS") {
                    resp.Success = true;
                }
                resp.ResponseMessage = dmResp.description;
            }

            return resp;
        }//DeleteDirectAccount

        public NormalizedDirectMailResponse DeleteDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username) {
            // Domain and facility deletion share DeleteAdminAccount; true here selects the
            // "DOMAIN" account type.
            return DeleteAdminAccount(dbContext, transmissionConfigurationUid, true, username);
        } //DeleteDomainAdminAccount

        public NormalizedDirectMailResponse DeleteFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username) {
            // false selects the "FACILITY" account type; validation and lookup are the same as for
            // domain deletion.
            return DeleteAdminAccount(dbContext, transmissionConfigurationUid, false, username);
        } // DeleteFacilityAdminAccount

        /// <summary>
        /// Fetches new messages for the facility mailbox with the facility admin login and the
        /// partner's fully qualified domain name. It takes the partner record from the caller
        /// rather than loading it by configuration id.
        /// </summary>
        public ResponseMessageList GetAllNewMessage(DirectMessageIntegrationPartner dmip) {
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());

            string facilityAdminEmail = GetFacilityAdminFullUsername(dmip);

            return (ResponseMessageList)dmm.GetAllNewMessage(facilityAdminEmail, dmip.Nitor.FacilityPassword, dmip.GetFullyQualifiedDomainName(), dmip.Nitor.GetMessageUri);
        }

        /// <summary>
        /// Downloads one attachment's bytes using the recipient's own address and password, not
        /// admin credentials; the manager's return value goes to the caller unchanged.
        /// </summary>
        public byte[] GetAttachment(IDBContext dbContext, Guid transmissionConfigurationUid,
                                    string fromEmail, string messageId, string externalAttachmentId,
                                    string toEmailAddress, string passwordOfToEmail) {

            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());
            return dmm.GetAttachment(fromEmail, messageId, externalAttachmentId, toEmailAddress, passwordOfToEmail, dmip.Nitor.GetMessageAttachmentUri);
        }

        /// <summary>
        /// Single lookup point for partner records; the methods here load partners only through
        /// this call.
        /// </summary>
        public DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(IDBContext dbContext, Guid transmissionConfigurationUid) {
            return DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(dbContext,
                                                                                                            transmissionConfigurationUid);
        }

        /// <summary>
        /// Returns the mailbox summary for an account using its own address and password.
        /// ChangeDirectAccountPassword makes the same summary call to test a current password.
        /// </summary>
        public ResponseMessageList GetEmailList(IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string password) {
            if (string.IsNullOrEmpty(emailAddress)) {
                throw new ArgumentNullException("emailAddress", "Email address required.");
            }
            if (string.IsNullOrEmpty(password)) {
                throw new ArgumentNullException("password", "Email password required.");
            }

            DirectMessageIntegrationPartner integrationPartner = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
            DirectMailManager dmm = new DirectMailManager(integrationPartner.Nitor.ServiceUrl, integrationPartner.IsSubdomainCertificateRequired());
            return (ResponseMessageList)dmm.GetDirectMailSummary(emailAddress, password, integrationPartner.Nitor.GetDirectMailSummaryUri);
        }

        public ResponseMessageBody GetMessageByID(IDBContext dbContext, Guid transmissionConfigurationUid,
                                                  string messageId, string fromEmail,
                                                  string toEmail, string passwordOfToEmail) {
            // Logged before validation, so a call that then throws still leaves a record of which
            // inputs were missing. The password is reported only as present or missing, never by
            // value.
            traceDirectMessage.TraceVerbose("GetMessageByID for messageId:  messageId " + (!string.IsNullOrEmpty(messageId) ? (messageId) : "is missing.") +
                            " fromEmail " + (!string.IsNullOrEmpty(fromEmail) ? (fromEmail) : "is missing.") +
                            " toEmail " + (!string.IsNullOrEmpty(toEmail) ? (toEmail) : "is missing.") +
                            " password " + (!string.IsNullOrEmpty(passwordOfToEmail) ? ("is present") : "is missing."));

            if (string.IsNullOrEmpty(messageId)) {
                throw new ArgumentNullException("messageId", "Message Id required.");
            }
            if (string.IsNullOrEmpty(fromEmail)) {
                throw new ArgumentNullException("fromEmail", "From email address required.");
            }
            if (string.IsNullOrEmpty(toEmail)) {
                throw new ArgumentNullException("toEmail", "To email required.");
            }
            if (string.IsNullOrEmpty(passwordOfToEmail)) {
                throw new ArgumentNullException("passwordOfToEmail", "To email password required.");
            }

            DirectMessageIntegrationPartner integrationPartner = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
            DirectMailManager dmm = new DirectMailManager(integrationPartner.Nitor.ServiceUrl, integrationPartner.IsSubdomainCertificateRequired());

            ResponseMessageBody message = (ResponseMessageBody)dmm.GetMessageByAcct(messageId, fromEmail, toEmail, passwordOfToEmail,
                                                                                    integrationPartner.Nitor.GetMessageByAccountUri);

            // A null reply is logged as an error and returned as null rather than thrown, so
            // callers must handle null.
            if (message == null) {
                traceDirectMessage.TraceError("GetMessageByID Unable to get Message from HISP - messageId: {0}", messageId);
                return null;
            }

            // The attachment count is 0 when the list is null, matching the guard below.
            traceDirectMessage.TraceInformation("Message Received messageId: {0} TO: {1} From: {2} attachment count {3}",
                                                messageId, message.to, message.from, message.attachment != null ? message.attachment.Count : 0);

            if (message.attachment != null) {
                foreach (ResponseAttachmentInfo ri in message.attachment) {
                    traceDirectMessage.TraceInformation("Attachment received. attachmentID {0} mimeType {1} filename {2}", ri.attachmentID, ri.mimeType, ri.filename);
                }
            }

            return message;
        }

        /// <summary>
        /// True only when the provider answers "PASS" for the address under the facility admin
        /// login. An empty configuration id or a missing partner returns false with no remote call,
        /// whereas the admin paths throw on an empty id.
        /// </summary>
        public bool IsAccountExist(IDBContext dbContext, string emailAddress, Guid transmissionConfigurationUid) {
            if (string.IsNullOrEmpty(emailAddress)) {
                throw new ArgumentNullException("emailAddress", "Email address required.");
            }
            if (transmissionConfigurationUid == Guid.Empty) {
                return false;
            }
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
            if (dmip == null) {
                return false;
            }

            // Credentials for the check belong to the facility admin, not to the address being
            // checked.
            string facilityAdminEmail = GetFacilityAdminFullUsername(dmip);

            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());


            DirectMailResponse cdior = (DirectMailResponse)dmm.CheckAccountExist(emailAddress, facilityAdminEmail,
                                                                                 dmip.Nitor.FacilityPassword, dmip.Nitor.FacilityAdminUri);
            return cdior != null && cdior.state == "PASS";
        }//IsAccountExist

        /// <summary>
        /// Lists accounts with the domain admin credentials against the facility list-accounts URI.
        /// Checks run in order: context and id, then the partner (null returns null), then service
        /// URL, domain admin username and password, then the URI. Each failure other than the
        /// missing partner throws InvalidOperationException.
        /// </summary>
        public ListAcctResponse ListAdminAccounts(IDBContext dbContext, Guid transmissionConfigurationUid) {

            // Validate the Db context
            ValidateDbContextConfigUid(dbContext, transmissionConfigurationUid);
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            if (dmip != null) {

                // Validate service URL
                if (string.IsNullOrEmpty(dmip.Nitor.ServiceUrl)) {
                    throw new InvalidOperationException("Service URL is null or empty");
                }
                DomainAdminAccount dm = new DomainAdminAccount { Username = dmip.Nitor.DomainUserName, Password = dmip.Nitor.DomainPassword };
                ValidateDomainAdminAccount(dm);

                string accountApi = dmip.Nitor.FacilityListAccountsUri;
                // Validate uri
                if (string.IsNullOrEmpty(accountApi)) {
                    throw new InvalidOperationException("URI of API is null");
                }
                DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());
                return (ListAcctResponse) dmm.GetListOfAccounts(dm.Username, dm.Password, accountApi);
            }
            return null;
        }

        /// <summary>
        /// Wraps ListAdminAccounts into a domain-level view made of the domain account's own fields
        /// plus every facility account.
        /// </summary>
        public NormalizedDomainAccountInfo ListDomainAccountInfo(IDBContext dbContext, Guid transmissionConfigurationUid) {
            ListAcctResponse response = ListAdminAccounts(dbContext, transmissionConfigurationUid);
            return NormailizeListAcctResponse(response);
        }

        /// <summary>
        /// Looks up one facility account by username and subdomain in the full account list.
        /// Success follows the list call's state, and a PASS list with no accounts still counts as
        /// success without facility data.
        /// </summary>
        public NormalizedFacilityAccountInfo ListFacilityAccountInfo(IDBContext dbContext, Guid transmissionConfigurationUid,
                                                                     string facilityUsername, string subdomainName) {
            traceDirectMessage.TraceVerbose("ListFacilityAccountInfo facilityUsername: " + facilityUsername + " subdomain: " + subdomainName);
            NormalizedFacilityAccountInfo nfai = new NormalizedFacilityAccountInfo();
            ListAcctResponse response = ListAdminAccounts(dbContext, transmissionConfigurationUid);
            if (response != null) {
                nfai.ResponseMessage = response.description;
                if (response.state == "PASS") {
                    nfai.Success = true;

                    // A PASS reply with no accounts returns the response description and Success
                    // true.
                    if (response.accounts == null || response.accounts.Count <= 0) {
                        return nfai;
                    }

                    // Look for our facility account
                    foreach (ListAcctAccounts acct in response.accounts) {
                        // Both names match with a current-culture, case-insensitive comparison.
                        // The loop does not stop at a hit, so when several accounts match, the
                        // last one wins.
                        if (acct != null && string.Equals(acct.username, facilityUsername, StringComparison.CurrentCultureIgnoreCase) &&
                            string.Equals(acct.subDomain, subdomainName, StringComparison.CurrentCultureIgnoreCase)) {
                            traceDirectMessage.TraceVerbose("ListFacilityAccountInfo facility found.");
                            // The replacement is built from the account alone, so it does not copy
                            // the description set above.
                            nfai = NormalizeListAcctAccounts(acct);
                        }
                    }

                } else {
                    traceDirectMessage.TraceError("ListFacilityAccountInfo failed " + response.description);
                    nfai.Success = false;
                }
            } else {
                traceDirectMessage.TraceError("ListFacilityAccountInfo failed (NULL)");
                nfai.Success = false;
            }

            return nfai;
        }//ListFacilityAccountInfo

        public NormalizedDirectMailResponse RetrieveDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username) {

            // Domain lookups pass an empty domain name to RetrieveAdminAccount, while facility
            // lookups build one from the subdomain.
            return RetrieveAdminAccount(dbContext, transmissionConfigurationUid, true, username, "");

        } //RetrieveDomainAdminAccount

        public NormalizedDirectMailResponse RetrieveFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, string username, string subdomainName) {

            // Loads the partner here to build the fully qualified name from subdomainName;
            // RetrieveAdminAccount loads it again for the remote call.
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
            string fullDomainName = dmip.CreateFullyQualifiedDomainName(subdomainName);

            return RetrieveAdminAccount(dbContext, transmissionConfigurationUid, false, username, fullDomainName);
        }//RetrieveFacilityAdminAccount

        /// <summary>
        /// Validates the message and partner, then flattens the message into an argument array for
        /// OutboundMessageSender.Send and casts its result to DirectMailResponse. Only the first
        /// attachment and the first body part are sent. With no attachments, content becomes null
        /// and file name and content type become empty.
        /// </summary>
        public DirectMailResponse SendDirectMail(DirectMessageIntegrationPartner dmip,
                                                     DirectMailMessage message) {

            // Message checks run before partner checks, so a bad message is reported even when the
            // partner's URIs are also missing.
            ValidateDirectMailMessage(message);
            ValidateDirectMessageIntegrationPartner(dmip);

            // Entries are positional, so reordering them changes which value reaches each slot.
            // The sender's own password travels here rather than admin credentials, and both send
            // URIs are included.
            object[] sendArgs = new object[] {
                "send",
                DirectMailMessage.GetRecipientForNitor(message),
                message.FromEmail,
                GetAttachment(message),
                GetMessageText(message),
                GetAttachmentFileName(message),
                GetContentType(message),
                message.Subject,
                message.PasswordOfFromEmail,
                dmip.Nitor.ServiceUrl,
                dmip.Nitor.SendMessageAttachmentUri,
                dmip.Nitor.SendMessageUri
            };

            return (DirectMailResponse) OutboundMessageSender.Send(sendArgs, null);
        }

        /// <summary>
        /// Updates a Direct address through the facility admin login. Any of the three new values
        /// may be null, but at least one must be non-empty, or an InvalidOperationException is
        /// thrown before the partner lookup.
        /// </summary>
        public NormalizedDirectMailResponse UpdateDirectAccount(IDBContext dbContext, Guid transmissionConfigurationUid,
                                                                string emailAddress, string newPassword = null, string newDescription = null,
                                                                string newAlternativeAcct = null) {
            if (string.IsNullOrEmpty(emailAddress)) {
                throw new ArgumentNullException("emailAddress", "Email address required.");
            }

            ValidateUpdateOptionalPaprameters(newPassword, newDescription, newAlternativeAcct);

            NormalizedDirectMailResponse resp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "Invalid Direct email" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            // No DMIP found. Return invalid email message.
            if (dmip == null) {
                return resp;
            }

            // This is a facility account RENVOTRA 6310
            string facilityAdminEmail = GetFacilityAdminFullUsername(dmip);
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());


            DirectMailResponse dmResp = (DirectMailResponse)dmm.UpdateDirectAccount(emailAddress, newPassword, newDescription, newAlternativeAcct,
                                                                                    facilityAdminEmail, dmip.Nitor.FacilityPassword, dmip.Nitor.FacilityAdminUri);
            if (dmResp != null) {
                if (dmResp.state == "PASS") {
                    resp.Success = true;
                }
                resp.ResponseMessage = dmResp.description;
            }

            return resp;
        }//UpdateDirectAccount

        /// <summary>
        /// Same flow as UpdateDirectAccount with one extra rule: an empty configuration id throws
        /// ArgumentNullException up front instead of reaching the lookup.
        /// </summary>
        public NormalizedDirectMailResponse UpdateDirectAccountNotInDB(IDBContext dbContext, Guid transmissionConfigurationUid, string emailAddress, string newPassword = null, string newDescription = null, string newAlternativeAcct = null)
        {
            if (transmissionConfigurationUid == Guid.Empty)
            {
                throw new ArgumentNullException("transmissionConfigurationUid", "TransmissionConfigurationUid required.");
            }
            if (string.IsNullOrEmpty(emailAddress))
            {
                throw new ArgumentNullException("emailAddress", "Email address required.");
            }

            ValidateUpdateOptionalPaprameters(newPassword, newDescription, newAlternativeAcct);

            NormalizedDirectMailResponse resp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "Invalid Direct email" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            // No DMIP found. Return invalid email message.
            if (dmip == null)
            {
                return resp;
            }

            // This is a facility account RENVOTRA 6310
            string facilityAdminEmail = GetFacilityAdminFullUsername(dmip);
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());


            DirectMailResponse dmResp = (DirectMailResponse)dmm.UpdateDirectAccount(emailAddress, newPassword, newDescription, newAlternativeAcct,
                                                                                    facilityAdminEmail, dmip.Nitor.FacilityPassword, dmip.Nitor.FacilityAdminUri);
            if (dmResp != null)
            {
                if (dmResp.state == "PASS")
                {
                    resp.Success = true;
                }
                resp.ResponseMessage = dmResp.description;
            }

            return resp;
        }//UpdateDirectAccountNotInDB

        public NormalizedDirectMailResponse UpdateDomainAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, AccountManagementParameter amp) {
            // true picks the "DOMAIN" account type inside UpdateAdminAccount.
            return UpdateAdminAccount(dbContext, transmissionConfigurationUid, amp, true);

        }//UpdateDomainAdminAccount

        public NormalizedDirectMailResponse UpdateFacilityAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, AccountManagementParameter amp) {
            // false picks the "FACILITY" account type; both kinds share the same validation and
            // the same admin URI.
            return UpdateAdminAccount(dbContext, transmissionConfigurationUid, amp, false);

        }//UpdateFacilityAdminAccount
        #endregion
        #region local methods
        /// <summary>
        /// Builds the facility admin login as username, "@" and the partner's fully qualified
        /// domain name, lower-cased as a whole. It returns an empty string when the partner has no
        /// domain name or no facility username, and callers pass that on to the manager as is.
        /// </summary>
        private string GetFacilityAdminFullUsername(DirectMessageIntegrationPartner dmip) {
            if (!string.IsNullOrEmpty(dmip.DomainName) && !string.IsNullOrEmpty(dmip.Nitor.FacilityUserName)) {
                return (dmip.Nitor.FacilityUserName + "@" + dmip.GetFullyQualifiedDomainName()).ToLower();
            }
            return string.Empty;
        }//GetFacilityAdminFullUsername

        /// <summary>
        /// Throws unless at least one of the three update values is non-empty; for example, a null
        /// password, "" as description and a null alternative account all fail together.
        /// </summary>
        private void ValidateUpdateOptionalPaprameters(string newPassword, string newDescription, string newAlternativeAcct) {
            bool atLeastOne = !string.IsNullOrEmpty(newPassword) || !string.IsNullOrEmpty(newDescription) || !string.IsNullOrEmpty(newAlternativeAcct);
            if (!atLeastOne)
                throw new InvalidOperationException("New password, alternative email account, or description must be provided to perform a Direct account update");
        }

        /// <summary>
        /// Checks sender address, sender password, resolved recipient, attachments, then
        /// configuration id, and throws on the first failure. All but the attachment size check
        /// report ArgumentNullException under the parameter name "message".
        /// </summary>
        private void ValidateDirectMailMessage(DirectMailMessage message) {
            if (string.IsNullOrEmpty(message.FromEmail)) {
                throw new ArgumentNullException("message", "From email required.");
            }

            if (string.IsNullOrEmpty(message.PasswordOfFromEmail)) {
                throw new ArgumentNullException("message", "Password of from email required.");
            }

            // Validation and sending call the same recipient helper, so both see the same value.
            if (string.IsNullOrEmpty(DirectMailMessage.GetRecipientForNitor(message))) {
                throw new ArgumentNullException("message", "To email required.");
            }

            ValidateAttachments(message);

            if (message.Identifier.TransmissionConfigurationUid == Guid.Empty) {
                throw new ArgumentNullException("message", "TransmissionConfigurationUid required.");
            }
        }

        private void ValidateAttachments(DirectMailMessage message) {
            // Every attachment is checked, though only the first is sent. Attachments with null
            // Content are skipped and need no file name; otherwise size is checked before the file
            // name.
            foreach (DirectMailMessage.AttachmentData ad in message.Attachments) {
                if (ad.Content != null) {
                    if (ad.Content.Length > MaxAttachmentLength) {
                        throw new InvalidOperationException("Attachment is too big.");
                    }

                    if (string.IsNullOrEmpty(ad.FileName)) {
                        throw new ArgumentNullException("message", "message.Attachments - Attachment File name required.");
                    }
                }
            }
        }

        /// <summary>
        /// The first attachment's bytes, or null when there are none.
        /// </summary>
        private byte[] GetAttachment(DirectMailMessage message) {
            if (!message.Attachments.Any()) {
                return null;
            }

            return message.Attachments[0].Content;
        }

        /// <summary>
        /// Picks the name sent with the first attachment: its own FileName if not wrapped, else
        /// WrappedFileName if set, else a name derived from FileName. With no attachments it is an
        /// empty string.
        /// </summary>
        private string GetAttachmentFileName(DirectMailMessage message) {
            if (!message.Attachments.Any()) {
                return string.Empty;
            }

            if (!message.Attachments[0].IsWrapped) {
                return message.Attachments[0].FileName;
            }

            if (!string.IsNullOrEmpty(message.Attachments[0].WrappedFileName)) {
                return message.Attachments[0].WrappedFileName;
            }

            return GetFileNamedForWrappedDocument(message.Attachments[0].FileName);
        }

        /// <summary>
        /// Keeps the base name and swaps the extension for .xml: "report.pdf" becomes "report.xml",
        /// "docs/a.txt" becomes "a.xml", and a null or empty name becomes "unknown.xml".
        /// </summary>
        private string GetFileNamedForWrappedDocument(string origFileName) {
            string fileName = Path.GetFileNameWithoutExtension(origFileName);
            return (string.IsNullOrEmpty(fileName) ? "unknown" : fileName) + ".xml";
        }

        /// <summary>
        /// Uses the same wrapped test as the file name, but a wrapped first attachment reports
        /// WrappedContentType with no fallback when that is empty.
        /// </summary>
        private string GetContentType(DirectMailMessage message) {
            if (message.Attachments.Any()) {
                if (!message.Attachments[0].IsWrapped) {
                    return message.Attachments[0].ContentType;
                }

                return message.Attachments[0].WrappedContentType;
            }

            return string.Empty;
        }

        /// <summary>
        /// Only the first body part's Content is sent; further parts are dropped, and no parts
        /// yields an empty string.
        /// </summary>
        private string GetMessageText(DirectMailMessage message) {
            if (!message.BodyParts.Any()) {
                return string.Empty;
            }
            return message.BodyParts[0].Content;
        }

        /// <summary>
        /// Checks the two send URIs, throwing InvalidOperationException on the first that is null
        /// or empty.
        /// </summary>
        private void ValidateDirectMessageIntegrationPartner(DirectMessageIntegrationPartner dmip) {
            if (string.IsNullOrEmpty(dmip.Nitor.SendMessageAttachmentUri)) {
                throw new InvalidOperationException("Send Message Attachment URI is null or empty");
            }
            if (string.IsNullOrEmpty(dmip.Nitor.SendMessageUri)) {
                throw new InvalidOperationException("Send Message URI is null or empty");
            }
        } //ValidateDirectMessageIntegrationPartner

        /// <summary>
        /// Creates a facility admin account with the domain admin credentials. Validation runs in
        /// order: context and id, new username and password, 255-character limits, then after the
        /// lookup the domain admin credentials, admin URI and service URL. A missing partner
        /// returns Success false with its own message instead of throwing.
        /// </summary>
        private NormalizedDirectMailResponse CreateAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, AccountManagementParameter amp) {
            ValidateDbContextConfigUid(dbContext, transmissionConfigurationUid);
            ValidateRequiredParameters(amp);
            ValidateParameter(amp.AlternativeAddress, amp.AcctDescription);
            NormalizedDirectMailResponse normalResp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
            if (dmip == null) {
                normalResp.ResponseMessage = "Unable to find DirectMessageIntegrationPartner.";
                return normalResp;
            }
            DomainAdminAccount domainAdmin = new DomainAdminAccount() { Username = dmip.Nitor.DomainUserName, Password = dmip.Nitor.DomainPassword };
            ValidateDomainAdminAccount(domainAdmin);
            string URI = dmip.Nitor.DomainAdminUri;
            // Validate uri
            if (string.IsNullOrEmpty(URI)) {
                throw new InvalidOperationException("URI of API is null");
            }
            // Validate service url
            if (string.IsNullOrEmpty(dmip.Nitor.ServiceUrl)) {
                throw new InvalidOperationException("Service URL is null or empty");
            }
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());
            // Make sure the alternative address and the description are not null
            if (amp.AlternativeAddress == null) {
                amp.AlternativeAddress = "";
            }
            if (amp.AcctDescription == null) {
                amp.AcctDescription = "";
            }
            string facilityCompleteDomainName = dmip.GetFullyQualifiedDomainName();
            // The facility's domain name is built from amp.FacilityDomainName, not from the
            // partner's own domain.
            DirectMailResponse respond = dmm.CreateFacilityAccount(domainAdmin, amp, URI, dmip.CreateFullyQualifiedDomainName(amp.FacilityDomainName)) as DirectMailResponse;
            if (respond != null) {
                ConvertResponseToNormalizedResponse(respond, ref normalResp);
            } else {
                // A null reply replaces the empty default message with "No response received."
                normalResp.ResponseMessage = "No response received.";
            }
            return normalResp;
        }

        /// <summary>
        /// Shared by domain and facility retrieval: isDomainType picks the account type string, and
        /// the fully qualified name comes from the caller. The service URL is checked before the
        /// domain admin credentials, and a null reply leaves Success false with an empty message.
        /// </summary>
        private NormalizedDirectMailResponse RetrieveAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid,
                                                                  bool isDomainType, string username, string fullyQualifiedDomainName) {

            ValidateDbContextConfigUid(dbContext, transmissionConfigurationUid);

            NormalizedDirectMailResponse normalResp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            if (dmip == null) {
                normalResp.ResponseMessage = "RetrieveAdminAccount - Unable to find DirectMessageIntegrationPartner.";
                return normalResp;
            }

            if (string.IsNullOrEmpty(dmip.Nitor.ServiceUrl)) {
                throw new InvalidOperationException("Serive URL is null or empty");
            }
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());

            DomainAdminAccount domainAdmin = new DomainAdminAccount { Username = dmip.Nitor.DomainUserName, Password = dmip.Nitor.DomainPassword };
            ValidateDomainAdminAccount(domainAdmin);
            string URI = dmip.Nitor.DomainAdminUri;
            // Validate uri
            if (string.IsNullOrEmpty(URI)) {
                throw new InvalidOperationException("URI of API is null");
            }
            // The account type strings are exactly "FACILITY" and "DOMAIN", in upper case.
            string accountType = "FACILITY";
            if (isDomainType) {
                accountType = "DOMAIN";
            }

            DirectMailResponse respond = (DirectMailResponse)dmm.RetrieveAdminAccount(domainAdmin, username, accountType, URI, fullyQualifiedDomainName);

            if (respond != null) {
                ConvertResponseToNormalizedResponse(respond, ref normalResp);
            }

            return normalResp;
        }

        /// <summary>
        /// Shared delete path for admin accounts. A missing partner returns Success false with an
        /// empty message and no exception. The domain sent is the partner's own fully qualified
        /// name, not one built from a subdomain.
        /// </summary>
        private NormalizedDirectMailResponse DeleteAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid, bool isDomainType, string username) {

            ValidateDbContextConfigUid(dbContext, transmissionConfigurationUid);

            NormalizedDirectMailResponse normalResp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
            if (dmip != null) {
                if (string.IsNullOrEmpty(dmip.Nitor.ServiceUrl)) {
                    throw new InvalidOperationException("Serive URL is null or empty");
                }

                DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());

                DomainAdminAccount domainAdmin = new DomainAdminAccount { Username = dmip.Nitor.DomainUserName, Password = dmip.Nitor.DomainPassword };
                ValidateDomainAdminAccount(domainAdmin);
                string URI = dmip.Nitor.DomainAdminUri;
                // Validate uri
                if (string.IsNullOrEmpty(URI)) {
                    throw new InvalidOperationException("URI of API is null");
                }
                string accountType = "FACILITY";
                if (isDomainType) {
                    accountType = "DOMAIN";
                }

                DirectMailResponse respond = (DirectMailResponse)dmm.DeleteAdminAccount(domainAdmin, username, accountType, URI, dmip.GetFullyQualifiedDomainName());


                if (respond != null) {
                    ConvertResponseToNormalizedResponse(respond, ref normalResp);
                }
            }
            return normalResp;
        }

        /// <summary>
        /// Shared update path for admin accounts. ValidateUpdateParameter must run before
        /// ValidateParameter, because the latter reads amp's fields and only the former rejects a
        /// null amp. Only the username is required, so the password may be absent.
        /// </summary>
        private NormalizedDirectMailResponse UpdateAdminAccount(IDBContext dbContext, Guid transmissionConfigurationUid,
                                                                AccountManagementParameter amp, bool isDomainType) {
            ValidateUpdateParameter(amp);
            ValidateParameter(amp.AlternativeAddress, amp.AcctDescription);
            NormalizedDirectMailResponse normalResp = new NormalizedDirectMailResponse() { Success = false, ResponseMessage = "" };
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

            if (dmip == null) {
                normalResp.ResponseMessage = "UpdateAdminAccount - Unable to find DirectMessageIntegrationPartner.";
                return normalResp;
            }

            DomainAdminAccount domainAdmin = new DomainAdminAccount { Username = dmip.Nitor.DomainUserName, Password = dmip.Nitor.DomainPassword };
            ValidateDomainAdminAccount(domainAdmin);
            // Validate URL
            if (string.IsNullOrEmpty(dmip.Nitor.ServiceUrl)) {
                throw new InvalidOperationException("Service URL is null or empty");
            }
            string URI = dmip.Nitor.DomainAdminUri;
            // Validate uri
            if (string.IsNullOrEmpty(URI)) {
                throw new InvalidOperationException("URI of API is null");
            }
            DirectMailManager dmm = new DirectMailManager(dmip.Nitor.ServiceUrl, dmip.IsSubdomainCertificateRequired());
            // The facility domain name comes from amp.FacilityDomainName for both account types,
            // and the type string is passed last.
            DirectMailResponse respond = dmm.UpdateAdminAccount(domainAdmin, amp, URI, dmip.CreateFullyQualifiedDomainName(amp.FacilityDomainName), isDomainType ? "DOMAIN" : "FACILITY") as DirectMailResponse;
            if (respond != null) {
                ConvertResponseToNormalizedResponse(respond, ref normalResp);
            }
            return normalResp;
        }

        /// <summary>
        /// Throws InvalidOperationException, not an argument exception, for a null context or an
        /// empty id.
        /// </summary>
        private void ValidateDbContextConfigUid(IDBContext dbContext, Guid transmissionConfigurationUid) {
            //Validate dbContext
            if (dbContext == null) {
                throw new InvalidOperationException("DB Context cannot be null");
            }
            // Validate param
            if (transmissionConfigurationUid == Guid.Empty) {
                throw new InvalidOperationException("Transmission configuration Uid cannot be null or empty");
            }
        }

        /// <summary>
        /// Requires a non-null parameter object and the username of the account to change.
        /// </summary>
        private void ValidateUpdateParameter(AccountManagementParameter para) {
            if (para == null) {
                throw new InvalidOperationException("AccountManagementParameter object cannot be null");
            }
            if (string.IsNullOrEmpty(para.Username)) {
                throw new InvalidOperationException("Username of the admin account to be updated is required.");
            }
        }

        /// <summary>
        /// Copies a provider reply onto the normalized response. Success is only ever set to true,
        /// never back to false. An empty description leaves the existing message, so create,
        /// retrieve, delete and update keep their empty default.
        /// </summary>
        private void ConvertResponseToNormalizedResponse(DirectMailResponse resp, ref NormalizedDirectMailResponse normalResp) {
            if (resp != null) {
                // Set success to true if everything completed sucessfully at Nitor side.
                if (!string.IsNullOrEmpty(resp.state)) {
                    if (resp.state == "PASS") {
                        normalResp.Success = true;
                    }
                }
                if (!string.IsNullOrEmpty(resp.description)) {
                    normalResp.ResponseMessage = resp.description;
                }
            }
        }

        /// <summary>
        /// Both values are optional; only their length is limited.
        /// </summary>
        private void ValidateParameter(string alternativeAddress, string description) {
            this.ValidateString(alternativeAddress, "Alternative Address");
            this.ValidateString(description, "Description");
        }

        /// <summary>
        /// Null or empty passes. Length is measured after trimming: 260 characters with 10 trailing
        /// spaces trims to 250 and passes, while 256 non-space characters throw.
        /// </summary>
        private void ValidateString(string para, string paraDesc) {
            if (!string.IsNullOrEmpty(para)) {
                if (para.Trim().Length > 255) {
                    throw new InvalidOperationException(string.Format("Exception: {0} is more than 255 characters.", paraDesc));
                }
            }
        }

        /// <summary>
        /// Requires the new account's username and password; length limits are checked separately
        /// by ValidateParameter.
        /// </summary>
        private void ValidateRequiredParameters(AccountManagementParameter amp) {
            if (string.IsNullOrEmpty(amp.Username)) {
                throw new InvalidOperationException("Username of the new admin account is required.");
            }
            if (string.IsNullOrEmpty(amp.SecretPswd)) {
                throw new InvalidOperationException("Password of the new admin account is required.");
            }
        }

        /// <summary>
        /// Checks run in the order null object, username, then password, so the message names the
        /// first missing piece.
        /// </summary>
        private void ValidateDomainAdminAccount(DomainAdminAccount domainAdmin) {
            if (domainAdmin == null) {
                throw new InvalidOperationException("DomainAdminAccount object cannot be null");
            } else {
                if (string.IsNullOrEmpty(domainAdmin.Username)) {
                    throw new InvalidOperationException("Domain Admin Account username is required");
                } else {
                    if (string.IsNullOrEmpty(domainAdmin.Password)) {
                        throw new InvalidOperationException("Domain Admin Account password is required");
                    }
                }
            }
        }

        /// <summary>
        /// A null response gives Success false with "No response available". Any other response
        /// gives Success true with its description, whatever its state, after copying the domain
        /// account and every facility into ndai.
        /// </summary>
        private NormalizedDomainAccountInfo NormailizeListAcctResponse(ListAcctResponse response) {
            NormalizedDomainAccountInfo ndai = new NormalizedDomainAccountInfo();
            if (response == null) {
                ndai.Success = false;
                ndai.ResponseMessage = "No response available";
                return ndai;
            }

            ApplyDomainAccountData(response, ndai);
            ApplyFacilityData(response, ndai);

            ndai.Success = true;
            ndai.ResponseMessage = response.description;
            return ndai;
        }

        /// <summary>
        /// Copies the first account whose type is "domain" in any case; when there is none, ndai
        /// keeps its defaults. A null description becomes empty, and the active flag and
        /// failed-attempt count are parsed leniently.
        /// </summary>
        private void ApplyDomainAccountData(ListAcctResponse response, NormalizedDomainAccountInfo ndai) {
            ListAcctAccounts domainAccount = FindDomainAccount(response);

            if (domainAccount == null) {
                return;
            }

            ndai.AcctCreatedAt = domainAccount.createdAt;
            ndai.AcctModifiedAt = domainAccount.modifiedAt;
            ndai.Active = ConvertToBoolean(domainAccount.active);
            ndai.AlternativeAddress = domainAccount.alternativeAddress;
            ndai.Description = !string.IsNullOrEmpty(domainAccount.description) ? domainAccount.description : string.Empty;
            ndai.Name = domainAccount.username;
            ndai.LastLoginAttemptAt = domainAccount.lastAttempt;
            ndai.LastSuccessfulLoginAt = domainAccount.lastLogin;
            ndai.NumberOfFailedLoginAttampts = ConvertToInt32(domainAccount.failedLoginAttempts);
        }

        /// <summary>
        /// Appends each "facility" account in list order, each normalized with Success true.
        /// </summary>
        private void ApplyFacilityData(ListAcctResponse response, NormalizedDomainAccountInfo ndai) {
            IEnumerable<ListAcctAccounts> facilities = FindFacilities(response);
            foreach (NormalizedFacilityAccountInfo facility in facilities.Select(facility => NormalizeListAcctAccounts(facility))) {
                ndai.Facilities.Add(facility);
            }
        }

        /// <summary>
        /// Maps one provider account to the facility view field by field. A null or empty
        /// description becomes empty, active becomes false unless it parses, and failed attempts
        /// become 0 unless they parse.
        /// </summary>
        private NormalizedFacilityAccountInfo NormalizeListAcctAccounts(ListAcctAccounts facility, bool success = true) {

            NormalizedFacilityAccountInfo facNAI = new NormalizedFacilityAccountInfo() {
                AcctCreatedAt = facility.createdAt,
                AcctModifiedAt = facility.modifiedAt,
                Active = ConvertToBoolean(facility.active),
                AlternativeAddress = facility.alternativeAddress,
                FacilityAcctDescription = !string.IsNullOrEmpty(facility.description) ? facility.description : string.Empty,
                FacilityUsername = facility.username,
                LastLoginAttemptAt = facility.lastAttempt,
                LastSuccessfulLoginAt = facility.lastLogin,
                NumberOfFailedLoginAttampts = ConvertToInt32(facility.failedLoginAttempts),
                Success = success,
                DirectAccts = facility.directAddresses,
                PasswordSetAt = facility.passwordSetAt,
                FacilitySubdomain = facility.subDomain
            };

            return facNAI;
        }


        /// <summary>
        /// The type match is case-insensitive through ToLower, so "DOMAIN" and "Domain" both
        /// qualify; the result is null when none match.
        /// </summary>
        private ListAcctAccounts FindDomainAccount(ListAcctResponse response) {
            return response.accounts.FirstOrDefault(account => account.type.ToLower().Equals("domain"));
        }

        private IEnumerable<ListAcctAccounts> FindFacilities(ListAcctResponse response) {
            return response.accounts.Where(account => account.type.ToLower().Equals("facility")).ToList();
        }

        /// <summary>
        /// Convert.ToBoolean accepts "true" or "false" in any case, with surrounding spaces, and
        /// null gives false. Other text such as "1" or "yes" raises FormatException, which is
        /// caught here as false.
        /// </summary>
        private bool ConvertToBoolean(string s) {
            try {
                return Convert.ToBoolean(s);
            } catch (FormatException) {
                return false;
            }
        }

        /// <summary>
        /// null gives 0 and "42" gives 42, while text like "abc" raises FormatException and becomes
        /// 0. Only FormatException is caught, so a value outside the Int32 range still throws
        /// OverflowException.
        /// </summary>
        private int ConvertToInt32(string s) {
            try {
                return Convert.ToInt32(s);
            } catch (FormatException) {
                return 0;
            }
        }
        #endregion
    }
}
