namespace AppService.Core.Models.Licenses
{
    public partial class CustomerLicenseAsset
    {
    }

    public partial class CustomerLicenseAssetsDto
    {
    }
}
