/*
 * Declares fetching customer license assets one at a time by options, as a batch for a list of
 * options, or all at once. The batch and all-assets calls return dictionaries keyed by string.
 * GetAsset is the synchronous form of GetAssetAsync, and includeLicenseKey defaults to false.
 */
using AppService.Core.Models.Licenses;
using Neo.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Licenses
{
	public interface ICustomerLicenseAssetService
	{
		Task<CustomerLicenseAsset> GetAssetAsync(ObjectContext objectContext, CustomerLicenseAssetOptions options);
		Task<IDictionary<string, CustomerLicenseAsset>> GetRequestedAssetsAsync(ObjectContext objectContext, IEnumerable<CustomerLicenseAssetOptions> optionsList);
		Task<IDictionary<string, CustomerLicenseAsset>> GetAllAssetsAsync(ObjectContext objectContext, bool includeLicenseKey = false);
		CustomerLicenseAsset GetAsset(ObjectContext objectContext, CustomerLicenseAssetOptions options);
	}    
}
