/*
 * Makes sure a practice-level organization exists in the organization directory for an integration
 * partner. When one is missing, it creates a practice direct address and transmits a new
 * organization. The public method maps the partner, checks that directory support is enabled and
 * creates the partner/service-site link. It then either saves and stops because a parent
 * organization exists, or finds or builds the address, validates the record and sends it with
 * OrganizationDirectoryTransmitter. All database work shares one ObjectContext, which this method
 * saves only on the existing-parent path or after a successful transmission. Errors are shown to
 * the user in message boxes.
 */
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Organization;
using cyviRix.Prm.Client.Data;
using FrameworkBO.Util.Organization;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization.Surescripts
{
    public class PractiveLevelOrganizationCreator
    {
        /// <summary>
        /// Returns true when directory support is off, the parent exists or creation succeeded;
        /// returns false when the partner has no mapping, no address could be built, or validation
        /// or transmission failed.
        /// </summary>
        public bool CreatePracticeOrganizationIfNeeded(string subdomain, Guid integrationPartnerUid)
        {
            Guid portalIntegrationPartnerUid = new OrganizationRepository().MapIntegrationPartnerUidToOrganizationDirectoryIntegrationPartner(integrationPartnerUid);
            // Guid.Empty means the partner has no organization directory counterpart.
            if(portalIntegrationPartnerUid == Guid.Empty)
            {
                return false;
            }
            using(ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if(!new OrganizationRepository().IsOrganizationDirectorySupportEnabled(objectContext, portalIntegrationPartnerUid))
                {
                    return true;  //no need to create a practice organization for SES if the organization directory integration is not enabled
                }
                // Runs before the existence check, so the link is also created when the parent
                // organization already exists, and the save on that path persists it.
                CreateRelIntegrationPartnerServiceSiteIfNeeded(objectContext, portalIntegrationPartnerUid);
                if (new OrganizationRepository().DoesParentOrganizationExist(objectContext, portalIntegrationPartnerUid))
                {
                    objectContext.SaveChanges();
                    return true;
                }
                // An empty result means the failure has already been shown to the user.
                string practiceDirectAddress = CreateDirectAddressForPracticeIfNeeded(objectContext, portalIntegrationPartnerUid, subdomain);
                if(string.IsNullOrEmpty(practiceDirectAddress))
                {
                    return false;
                }

                TransmissionResult transmissionResult = CreatePracticeOrganization(objectContext, portalIntegrationPartnerUid, practiceDirectAddress);
                // On failure nothing is saved here, so the new address rows and organization
                // changes in the context are not persisted by this method.
                if(transmissionResult.Success)
                {
                    objectContext.SaveChanges();
                }
                else
                {
                    // Error may hold several messages, one per line.
                    MessageBox.Show("Practice organization creation error: " + transmissionResult.Error, "Practice Organization", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return transmissionResult.Success;
            }
        }

        private void CreateRelIntegrationPartnerServiceSiteIfNeeded(ObjectContext objectContext, Guid integrationPartnerUid)
        {
            var relIntegrationPartnerServiceSiteCreator = new RelIntegrationPartnerServiceSiteCreator(integrationPartnerUid);
            relIntegrationPartnerServiceSiteCreator.CreateRelIntegrationPartnerServiceSiteInDatabase(objectContext, Guid.Empty);
        }

        private TransmissionResult CreatePracticeOrganization(ObjectContext objectContext, Guid integrationPartnerUid, string noReplyAddress)
        {
            cyviRix.Prm.BusinessObject.OrganizationDirectory organizationDirectory = new OrganizationCreator().CreateOrganizationDirectory(objectContext, integrationPartnerUid, Guid.Empty, noReplyAddress);
            OrganizationDirectoryValidator odValidator = new OrganizationDirectoryValidator();
            var validationResult = odValidator.Validate(objectContext, organizationDirectory);

            // Validation errors are packed into a failed TransmissionResult so the caller reports
            // them like transmission errors, and nothing is sent.
            if (validationResult.HasErrors())
            {
                TransmissionResult validationFailed = new TransmissionResult();
                validationFailed.AddError("Validation Failed\n" + cyviRix.Framework.Util.Notification.AppendReasonByType(validationResult, cyviRix.Framework.Util.Notification.Result.ResultType.Error, "\n"));
                return validationFailed;
            }

            OrganizationDirectoryTransmitter transmitter = new OrganizationDirectoryTransmitter();
            var transmissionResult = transmitter.Transmit(PrmApplication.RuntimeContext.Server, organizationDirectory);
            return transmissionResult;
        }

        private string CreateDirectAddressForPracticeIfNeeded(ObjectContext objectContext, Guid integrationPartnerGuid, string subdomain)
        {
            // An existing practice-level address is reused as is, with nothing new written.
            ViewSenderDirectAddress viewSenderDirectAddress = FindPracticeLevelDirectAddress(objectContext, integrationPartnerGuid);
            if (viewSenderDirectAddress != null)
            {
                return viewSenderDirectAddress.DirectAddress; 
            }
            string noReplyAddress = CreatePracticeDirectAddress(objectContext, integrationPartnerGuid, subdomain);
            if(string.IsNullOrEmpty(noReplyAddress))
            {
                MessageBox.Show("Practice organization creation error: Unable to create NoReply DirectAddress\n Please verify that the DirectMail Integration Partner is enabled.", "Practice Organization", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
            // Both rows go into the same context and are saved only if the caller later saves it.
            CreateDirectAddressInDatabaseForPractice(objectContext, integrationPartnerGuid, noReplyAddress);
            CreateSenderDirectAddressInDatabaseForPractice(objectContext, integrationPartnerGuid, noReplyAddress);
            return noReplyAddress;
        }

        private string CreatePracticeDirectAddress(ObjectContext objectContext, Guid integrationPartnerUid, string subdomain)
        {
            DirectMessageIntegrationPartner directMailIntegrationPartner = FindDirectMailIntegrationPartner(objectContext, integrationPartnerUid);
            if(directMailIntegrationPartner == null)
            {
                return null;
            }

            // The local part comes from the practice name, for example "Main Street Clinic 2"
            // becomes "MainStreetClinic2".
            string practiceName = StripNonAlphaCharacters(FindPracticeName(objectContext));
            string noReplyAddress;
            // A given subdomain is built into the domain; otherwise the partner's own fully
            // qualified domain name is used.
            if (!string.IsNullOrEmpty(subdomain))
            {
                noReplyAddress = practiceName + "@" + directMailIntegrationPartner.CreateFullyQualifiedDomainName(subdomain);
            }
            else
            {
                noReplyAddress = practiceName + "@" + directMailIntegrationPartner.GetFullyQualifiedDomainName();
            }
            return noReplyAddress;
         
        }

        private string StripNonAlphaCharacters(string s)
        {
            // char.IsLetterOrDigit keeps Unicode letters and digits, including non-ASCII ones, and
            // drops spaces and punctuation.
            string candidateString = new string(s.Where(char.IsLetterOrDigit).ToArray());
            // Local part of email address, which would precede the "@", can't be longer than 64 characters
            if (candidateString.Length > 64)
            {
                candidateString = candidateString.Substring(0, 64);
            }
            return candidateString;
        }

        private string FindPracticeName(ObjectContext objectContext)
        {
            PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(objectContext);
            var practiceSettings = practiceSettingsFactory.FindAllObjects();
            // Uses the name of the first object returned by FindAllObjects.
            return practiceSettings[0].Name;
        }

        private bool CreateDirectAddressInDatabaseForPractice(ObjectContext objectContext, Guid integrationPartnerUid, string directAddress)
        {
            RelIntegrationPartnerDirectAddressCreator relIntegrationPartnerDirectAddressCreator = new RelIntegrationPartnerDirectAddressCreator(integrationPartnerUid, Guid.Empty, Guid.Empty);
            return relIntegrationPartnerDirectAddressCreator.CreateDirectAddressInDatabase(objectContext, directAddress);
        }

        private void CreateSenderDirectAddressInDatabaseForPractice(ObjectContext objectContext, Guid integrationPartnerUid, string directAddress)
        {
            RelSenderDirectAddressCreator relSenderDirectAddressCreator = new RelSenderDirectAddressCreator(integrationPartnerUid, Guid.Empty, Guid.Empty);
            relSenderDirectAddressCreator.CreateRelSenderDirectAddressEntryIfFirstTimeDirectAddressIsUsed(objectContext, directAddress, true);
        }

        private ViewSenderDirectAddress FindPracticeLevelDirectAddress(ObjectContext objectContext, Guid integrationPartnerUid)
        {
            ViewSenderDirectAddress practiceLevelDirectAddress = DirectAddressRepository.GetDirectAddressForPractice(objectContext, integrationPartnerUid);
            return practiceLevelDirectAddress;
        }

        private DirectMessageIntegrationPartner FindDirectMailIntegrationPartner(ObjectContext objectContext, Guid integrationPartnerUid)
        {
            DirectMessageIntegrationPartner directMessageIntegrationPartner = DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, integrationPartnerUid);
            return directMessageIntegrationPartner;
        }
    }
}
