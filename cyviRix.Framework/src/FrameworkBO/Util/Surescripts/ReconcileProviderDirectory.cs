/*
 * Reconcile indexes the active partner addresses by trimmed lower-case text. It creates an address
 * under this partner for each distinct directory address that Includes admits and that no active
 * address of any partner already holds. It then calls ReconcileRelSenderDirectAddress on the same
 * context, so both passes commit in one SaveChanges, made only when something changed.
 * ReconcileOrganizationDirectory changes only Includes: prescriber entries have an empty
 * OrganizationID, and organization entries have one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.Surescripts
{
    /// <summary>
    /// After a directory download: every Direct address the directory gives a practice provider
    /// becomes an address of the integration partner, and each active provider sends from the
    /// addresses the directory lists for him; an inactive provider sends from none.
    /// </summary>
    public class ReconcileProviderDirectory
    {
        private readonly Guid _integrationPartnerUid;

        public ReconcileProviderDirectory(Guid integrationPartnerUid)
        {
            _integrationPartnerUid = integrationPartnerUid;
        }

        public void Reconcile(DBContext database)
        {
            using (ObjectContext context = database.GetObjectContext("ReconcileProviderDirectory", true))
            {
                var addresses = PartnerAddresses(context);
                var factory = new RelIntegrationPartnerDirectAddressFactory(context);
                foreach (string directAddress in DirectoryEntries(context).Where(Includes).Select(x => x.DirectAddress.Trim()).Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    if (addresses.ContainsKey(directAddress.ToLowerInvariant()))
                        continue;
                    var address = factory.CreateObject();
                    address.IntegrationPartnerUid = _integrationPartnerUid;
                    address.DirectAddress = directAddress;
                    address.Inactive = false;
                    address.LastModifiedDate = DateTime.Now;
                    // Keyed the same way as PartnerAddresses, so the map matches its lower-case
                    // lookups.
                    addresses[directAddress.ToLowerInvariant()] = address;
                }
                ReconcileRelSenderDirectAddress(context);
                if (context.HasChanges)
                    context.SaveChanges();
            }
        }

        /// <summary>
        /// Prescriber entries; organization entries are reconciled by ReconcileOrganizationDirectory.
        /// </summary>
        protected virtual bool Includes(ProviderDirectory entry)
        {
            // A whitespace-only OrganizationID is not empty, so such an entry counts as an
            // organization.
            return string.IsNullOrEmpty(entry.OrganizationID);
        }

        /// <summary>
        /// Public and static, so it can run on any context; it does not save, and the caller
        /// commits.
        /// </summary>
        public static void ReconcileRelSenderDirectAddress(ObjectContext objectContext)
        {
            var addresses = PartnerAddresses(objectContext);
            var senderFactory = new RelSenderDirectAddressFactory(objectContext);
            var providerFactory = new ProviderFactory(objectContext);
            // Loaded into a list so that links created below are seen by the duplicate and default
            // checks for later entries.
            var senders = senderFactory.FindAllObjects().Cast<RelSenderDirectAddress>().ToList();

            foreach (var entry in DirectoryEntries(objectContext).Where(x => x.ProviderUid != Guid.Empty))
            {
                Provider provider = providerFactory.FindObject(entry.ProviderUid);
                // Entries for a provider that is missing or inactive create no links.
                if (provider == null || provider.Inactive)
                    continue;
                // An entry whose address has no active partner address is skipped.
                if (!addresses.TryGetValue(entry.DirectAddress.Trim().ToLowerInvariant(), out var address))
                    continue;
                // Prevents a second link for the same provider and address pair.
                if (senders.Any(x => x.ProviderUid == entry.ProviderUid && x.RelIntegrationPartnerDirectAddressUid == address.RelIntegrationPartnerDirectAddressUid))
                    continue;
                var sender = senderFactory.CreateObject();
                sender.ProviderUid = entry.ProviderUid;
                sender.RelIntegrationPartnerDirectAddressUid = address.RelIntegrationPartnerDirectAddressUid;
                // A provider's first link becomes the default. For example, a provider with no
                // links and two directory addresses gets IsDefault true on the first and false on
                // the second.
                sender.IsDefault = !senders.Any(x => x.ProviderUid == entry.ProviderUid);
                sender.LastModifiedDate = DateTime.Now;
                senders.Add(sender);
            }

            foreach (var sender in senders.ToList())
            {
                Provider provider = providerFactory.FindObject(sender.ProviderUid);
                // Only links whose provider is found and inactive are removed; a link to a missing
                // provider is kept.
                if (provider != null && provider.Inactive)
                    sender.Remove(false);
            }
        }

        private static IEnumerable<ProviderDirectory> DirectoryEntries(ObjectContext context)
        {
            // Both passes read the directory through this filter: inactive entries and blank
            // addresses are dropped.
            return new ProviderDirectoryFactory(context).FindAllObjects().Cast<ProviderDirectory>()
                .Where(x => !x.Inactive && !string.IsNullOrWhiteSpace(x.DirectAddress));
        }

        private static Dictionary<string, RelIntegrationPartnerDirectAddress> PartnerAddresses(ObjectContext context)
        {
            var result = new Dictionary<string, RelIntegrationPartnerDirectAddress>();
            foreach (RelIntegrationPartnerDirectAddress address in new RelIntegrationPartnerDirectAddressFactory(context).FindAllObjects())
            {
                // When two active addresses differ only in case or spacing, the first one returned
                // wins.
                if (!address.Inactive && !string.IsNullOrWhiteSpace(address.DirectAddress) && !result.ContainsKey(address.DirectAddress.Trim().ToLowerInvariant()))
                    result[address.DirectAddress.Trim().ToLowerInvariant()] = address;
            }
            return result;
        }
    }

    /// <summary>
    /// The same reconciliation for the organization entries of the directory download.
    /// </summary>
    public class ReconcileOrganizationDirectory : ReconcileProviderDirectory
    {
        public ReconcileOrganizationDirectory(Guid integrationPartnerUid) : base(integrationPartnerUid)
        {
        }

        protected override bool Includes(ProviderDirectory entry)
        {
            return !string.IsNullOrEmpty(entry.OrganizationID);
        }
    }
}
