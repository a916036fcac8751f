/*
 * Declares an asynchronous load of a client's license assets through an object context.
 */
using System.Threading.Tasks;
using AppService.Core.Models.Licenses;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.Site
{
    public interface ISiteSettingAssetLoader
    {
        Task<CustomerLicenseAssetsDto> LoadAssetsForClientAsync(ObjectContext objectContext);
    }
}
