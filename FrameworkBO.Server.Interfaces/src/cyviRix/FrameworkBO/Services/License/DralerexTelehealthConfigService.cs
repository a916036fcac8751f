using System;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.License
{
    /// <summary>
    /// Telehealth as the practice's customer licence grants it: the TELEHEALTH asset, its seats (one per
    /// provider licensed for telehealth) and its key, the practice's key to the telehealth service.
    /// </summary>
    public class DralerexTelehealthConfigService : IDralerexTelehealthConfigService
    {
        public string GetTelehealthApiKey(ObjectContext oc)
        {
            string key = CustomerLicenseAssets.Find(oc, SalesForceData.TELEHEALTH)?.GetAttribute("LicenseKey");
            return string.IsNullOrEmpty(key) ? null : key;
        }

        public bool IsTelehealthLicensed(ObjectContext objectContext)
        {
            return CustomerLicenseAssets.Count(objectContext, SalesForceData.TELEHEALTH) > 0;
        }

        public bool IsLicenseAvailable(ObjectContext objectContext, Guid providerUid)
        {
            return CustomerLicenseAssets.IsSeatAvailable(objectContext, SalesForceData.TELEHEALTH, "IsLicensedForTelehealth", providerUid);
        }
    }
}
