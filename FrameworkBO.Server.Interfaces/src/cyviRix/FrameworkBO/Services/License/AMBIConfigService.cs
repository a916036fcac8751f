/*
 * Answers AMBI licence checks from the customer licence's AMBIR asset through
 * CustomerLicenseAssets. The practice is licensed while that asset's seat count is above zero. A
 * seat is free while fewer other active providers hold IsLicensedForAMBI than that count.
 */
using System;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.License
{
    /// <summary>AMBI as the practice's customer licence grants it (asset AMBIRMNT, one seat per provider tracked).</summary>
    public class AMBIConfigService : IAMBIConfigService
    {
        public bool IsLicensed(ObjectContext objectContext)
        {
            return CustomerLicenseAssets.Count(objectContext, SalesForceData.AMBIR) > 0;
        }

        public bool IsProviderLicensed(ObjectContext objectContext, Guid providerId)
        {
            Provider provider = new ProviderFactory(objectContext).FindObject(providerId);
            // The provider's own flag is tested before IsLicensed, so the licence XML is read and
            // parsed only for an existing provider who is flagged.
            return provider != null && provider.IsLicensedForAMBI && IsLicensed(objectContext);
        }

        public bool IsLicenseAvailable(ObjectContext objectContext, Guid providerId)
        {
            // The provider asked about is excluded from the holders. With a count of 3 and three
            // other active holders the answer is false, while with a count of 1 held by him alone
            // it is still true.
            return CustomerLicenseAssets.IsSeatAvailable(objectContext, SalesForceData.AMBIR, "IsLicensedForAMBI", providerId);
        }
    }
}
