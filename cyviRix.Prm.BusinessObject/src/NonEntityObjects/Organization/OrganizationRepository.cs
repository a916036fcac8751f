/*
 * Looks up organization directory entries and integration-partner links through factories created
 * on the caller's object context, and answers yes-or-no questions from the results. An empty
 * serviceSiteUid means no service site: it becomes a query for a null ServiceSiteUid, so a
 * partner's own entry is the one with no service site. Some checks return at once on empty input
 * without any query. An empty integration-partner uid gives null, and an empty direct address
 * gives zero.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Organization
{
    public class OrganizationRepository
    {
        /// <summary>
        /// The parent entry is the partner's row whose ServiceSiteUid is null, and
        /// DoesParentOrganizationExist is built on this lookup.
        /// </summary>
        public OrganizationDirectory ParentOrganizationDirectory(Neo.Core.ObjectContext objectContext, System.Guid integrationPartnerUid)
        {
            cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory orgDirFactory = new cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory(objectContext);

            return orgDirFactory.FindUnique("IntegrationPartnerUid = {0} AND ServiceSiteUid = NULL", integrationPartnerUid);
        }

        public OrganizationDirectory OrganizationDirectory(Neo.Core.ObjectContext objectContext, string organizationId)
        {
            cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory orgDirFactory = new cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory(objectContext);

            return orgDirFactory.FindUnique("OrganizationID = {0}", organizationId);
        }

        public OrganizationDirectory OrganizationDirectory(Neo.Core.ObjectContext objectContext, System.Guid organizationDirectoryUid)
        {
            cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory orgDirFactory = new cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory(objectContext);

            return orgDirFactory.FindUnique("OrganizationDirectoryUid = {0}", organizationDirectoryUid);
        }

        /// <summary>
        /// Example: a serviceSiteUid of Guid.Empty selects the partner's entry with a null service
        /// site, as ParentOrganizationDirectory does, but through FindFirst. Any other value must
        /// match the stored service site exactly.
        /// </summary>
        public OrganizationDirectory OrganizationDirectory(Neo.Core.ObjectContext objectContext, System.Guid integrationPartnerUid, System.Guid serviceSiteUid)
        {
            cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory orgDirFactory = new cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory(objectContext);
            if (serviceSiteUid != System.Guid.Empty)
            {
                return orgDirFactory.FindFirst("IntegrationPartnerUid = {0} AND ServiceSiteUid = {1}", integrationPartnerUid, serviceSiteUid);
            }
            else
            {
                return orgDirFactory.FindFirst("IntegrationPartnerUid = {0} AND ServiceSiteUid = null", integrationPartnerUid);
            }
        }

        public bool DoesParentOrganizationExist(Neo.Core.ObjectContext objectContext, System.Guid integrationPartnerUid)
        {
            OrganizationDirectory organizationDirectory = this.ParentOrganizationDirectory(objectContext, integrationPartnerUid);
            return organizationDirectory != null;
        }

        public bool IsOrganizationDirectorySupportEnabled(Neo.Core.ObjectContext objectContext, System.Guid integrationPartnerUid)
        {
            var factory = new cyviRix.Prm.BusinessObject.ListIntegrationPartnerFactory(objectContext);
            var ip = factory.FindObject(integrationPartnerUid);
            // A partner that is not found counts as disabled.
            return ip != null && ip.IsOrganizationEditEnabled;
        }

        public cyviRix.Prm.BusinessObject.RelIntegrationPartnerServiceSite FindRelIntegrationPartnerServiceSite(Neo.Core.ObjectContext objectContext, System.Guid integrationPartnerUid, System.Guid serviceSiteUid)
        {
            // No link can match an empty partner uid, so the query is skipped.
            if (integrationPartnerUid == System.Guid.Empty)
            {
                return null;
            }
            var factory = new cyviRix.Prm.BusinessObject.RelIntegrationPartnerServiceSiteFactory(objectContext);
            cyviRix.Prm.BusinessObject.RelIntegrationPartnerServiceSite ripss;
            if (serviceSiteUid != System.Guid.Empty)
            {
                ripss = factory.FindFirst("IntegrationPartnerUid = {0} and ServiceSiteUid = {1}", integrationPartnerUid, serviceSiteUid);
            }
            else
            {
                ripss = factory.FindFirst("IntegrationPartnerUid = {0} and ServiceSiteUid = null", integrationPartnerUid);
            }
            return ripss;
        }

        /// <summary>
        /// ripss must be non-null because its properties are read directly. Together with
        /// IsPracticeOrganization this splits links by whether a service site is set. When
        /// IntegrationPartnerUid is empty, both methods return false.
        /// </summary>
        public bool IsServiceSiteOrganization(cyviRix.Prm.BusinessObject.RelIntegrationPartnerServiceSite ripss)
        {
            return ripss.IntegrationPartnerUid != System.Guid.Empty && ripss.ServiceSiteUid != System.Guid.Empty;
        }

        public bool IsPracticeOrganization(cyviRix.Prm.BusinessObject.RelIntegrationPartnerServiceSite ripss)
        {
            return ripss.IntegrationPartnerUid != System.Guid.Empty && ripss.ServiceSiteUid == System.Guid.Empty;
        }

        /// <summary>
        /// Counts every entry with this address, so a result of 1 means the address is not shared.
        /// A null or empty address returns 0 without a query.
        /// </summary>
        public int NumberOrganizationsSharingDirectAddress(Neo.Core.ObjectContext objectContext, string directAddress)
        {
            if (string.IsNullOrEmpty(directAddress))
            {
                return 0;
            }
            var factory = new cyviRix.Prm.BusinessObject.OrganizationDirectoryFactory(objectContext);
            var organizationDirectories = factory.Find("DirectAddress = {0}", directAddress);
            return organizationDirectories.Count;
        }

        /// <summary>
        /// Only SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid is remapped, to
        /// SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid. Every other uid, including
        /// Guid.Empty, is returned unchanged.
        /// </summary>
        public System.Guid MapIntegrationPartnerUidToOrganizationDirectoryIntegrationPartner(System.Guid fromIntegrationPartnerUid)
        {
            if (fromIntegrationPartnerUid == SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid)
            {
                return SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid;
            }

            return fromIntegrationPartnerUid;
        }
    }
}
