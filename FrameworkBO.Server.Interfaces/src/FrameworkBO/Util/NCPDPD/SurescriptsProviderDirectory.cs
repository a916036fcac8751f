/*
 * Builds the Providers element that the ActivatePortal and UpdateClinicName requests embed: one
 * Provider element per matching directory entry.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.NCPDPD
{
    /// <summary>
    /// The active Surescripts directory entries of active providers, as the directory requests to the interface engine list them.
    /// </summary>
    internal static class SurescriptsProviderDirectory
    {
        public static XElement Providers(ObjectContext objectContext)
        {
            // ProviderUid != Guid.Empty leaves out entries that are not linked to a provider.
            var entries = new ProviderDirectoryFactory(objectContext).Find("PharmacyClearinghouseUid = {0} and Inactive = {1} and ProviderUid != {2} and Provider.Inactive = {3}",
                SystemGuid.PharmacyClearinghouseSureScriptsUid, false, Guid.Empty, false);
            // All five children are always written; a null field gives an empty element rather
            // than omitting it.
            return new XElement("Providers", entries.Cast<ProviderDirectory>().Select(entry => new XElement("Provider",
                new XElement("NPI", entry.NPI),
                new XElement("SPI", entry.SPI),
                new XElement("FirstName", entry.FirstName),
                new XElement("LastName", entry.LastName),
                new XElement("OrganizationID", entry.OrganizationID))));
        }
    }
}
