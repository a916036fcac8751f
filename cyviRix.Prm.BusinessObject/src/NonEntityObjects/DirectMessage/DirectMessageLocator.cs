/*
 * Answers yes/no questions about whether direct messaging can be used. It checks whether any
 * partner, any Nitor-named partner or the Surescripts DirectMessage partner can send messages or
 * create addresses, and whether directory search is available. Each partner check loads active
 * rows from ViewDirectMailIntegrationPartner and converts each through
 * DirectMessageIntegrationPartnerRepository.ToDirectMessageIntegrationPartner. It returns true at
 * the first partner whose subdomain settings allow the action, and false when none do, including
 * when no rows match.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage
{
    using System;
    using Neo.Core;

    public static class DirectMessageLocator
    {
        public static bool IsDirectorySearchAvailable(ObjectContext objectContext)
        {
            return DirectMessageIntegrationPartnerRepository.IsDirectorySearchAvailable(objectContext); 
        }

        public static bool IsDirectMessageAnyPartnerEnabled(ObjectContext objectContext)
        {
            var fact = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            // Passing false as the {0} argument keeps only active partners.
            var list = fact.Find(@"Inactive = {0}", false);
            foreach (ViewDirectMailIntegrationPartner vdmip in list)
            {
                var dmip = DirectMessageIntegrationPartnerRepository.ToDirectMessageIntegrationPartner(vdmip);
                // Rows that convert to null are skipped rather than ending the search.
                if (dmip != null && dmip.IsDriectMessageSendingEnabled())
                    return true;
            }
            return false;
        }

        public static bool IsDirectMessageAddressCreationEnabled(ObjectContext objectContext, Guid integrationPartnerUid)
        {
            // An empty uid returns false without a lookup.
            if (integrationPartnerUid == Guid.Empty)
                return false;

            var directMailIntegrationPartner =
                DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, integrationPartnerUid);

            return directMailIntegrationPartner != null && directMailIntegrationPartner.IsDirectAddressCreationEnabled();
        }

        public static bool IsNitorDirectMessageSendingEnabled(ObjectContext objectContext)
        {
            var fact = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            // Nitor partners are picked here by their Name column containing "Nitor", not by the
            // TransmissionType that IsNitor tests.
            var list = fact.Find(@"Name like '%Nitor%' AND Inactive = {0}", false);
            foreach (ViewDirectMailIntegrationPartner vdmip in list)
            {
                var dmip = DirectMessageIntegrationPartnerRepository.ToDirectMessageIntegrationPartner(vdmip);
                if (dmip != null && dmip.IsDriectMessageSendingEnabled())
                    return true;
            }
            return false;
        }

        public static bool IsNitorDirectAddressCreationEnabled(ObjectContext objectContext)
        {
            var fact = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            var list = fact.Find(@"Name like '%Nitor%' AND Inactive = {0}", false);
            foreach (ViewDirectMailIntegrationPartner vdmip in list)
            {
                var dmip = DirectMessageIntegrationPartnerRepository.ToDirectMessageIntegrationPartner(vdmip);
                if (dmip != null && dmip.IsDirectAddressCreationEnabled())
                    return true;
            }
            return false;
        }

        public static bool IsSurescriptsDirectAddressCreationEnabled(ObjectContext objectContext)
        {
            var fact = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            // Filters on the Surescripts DirectMessage partner uid, the uid that
            // DirectMessageIntegrationPartnerMapping maps the Surescripts eRx uid to; the inactive
            // test is written as a literal here rather than as a parameter.
            var list = fact.Find(@"IntegrationPartnerUid = {0} AND Inactive = false",
                                 SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid);
            foreach (ViewDirectMailIntegrationPartner vdmip in list)
            {
                var dmip = DirectMessageIntegrationPartnerRepository.ToDirectMessageIntegrationPartner(vdmip);
                if (dmip != null && dmip.IsDirectAddressCreationEnabled())
                    return true;
            }
            return false;
        }

        public static bool IsSurescriptsDirectMessageSendingEnabled(ObjectContext objectContext)
        {
            var fact = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            var list = fact.Find(@"IntegrationPartnerUid = {0} AND Inactive = false",
                                 SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid);
            foreach (ViewDirectMailIntegrationPartner vdmip in list)
            {
                var dmip = DirectMessageIntegrationPartnerRepository.ToDirectMessageIntegrationPartner(vdmip);
                if (dmip != null && dmip.IsDriectMessageSendingEnabled())
                    return true;
            }
            return false;
        }
    }
}
