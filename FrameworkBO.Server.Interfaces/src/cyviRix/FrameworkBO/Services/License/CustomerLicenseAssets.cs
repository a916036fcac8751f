using System;
using System.Linq;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.WebServices;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.License
{
    /// <summary>
    /// The assets of the practice's customer licence (the registration's License/Asset elements, by product
    /// code) and the providers that hold one of an asset's seats.
    /// </summary>
    internal static class CustomerLicenseAssets
    {
        /// <summary>The asset of the product code; null without a licence or without the asset.</summary>
        public static XmlElement Find(ObjectContext objectContext, string productCode)
        {
            string license = RegistrationSvc.GetRegistrationInfo(objectContext).CustomerLicense;
            if (string.IsNullOrEmpty(license))
                return null;
            var document = new XmlDocument { XmlResolver = null };
            document.LoadXml(license);
            return document.SelectNodes("//License/Asset").Cast<XmlElement>().FirstOrDefault(x => x.GetAttribute("Name") == productCode);
        }

        public static int Count(ObjectContext objectContext, string productCode)
        {
            return int.TryParse(Find(objectContext, productCode)?.GetAttribute("Count"), out int count) ? count : 0;
        }

        /// <summary>
        /// Whether a seat is free for the provider: the active providers other than him that hold one (the
        /// provider column is true) are fewer than the asset's seats.
        /// </summary>
        public static bool IsSeatAvailable(ObjectContext objectContext, string productCode, string providerColumn, Guid providerUid)
        {
            int holders = new ProviderFactory(objectContext).Find(providerColumn + " = {0} AND Inactive = {1}", true, false).Cast<Provider>()
                .Count(p => p.PersonUid != providerUid);
            return holders < Count(objectContext, productCode);
        }
    }
}
