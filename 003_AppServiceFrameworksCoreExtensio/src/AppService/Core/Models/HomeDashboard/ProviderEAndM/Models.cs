namespace AppService.Core.Models.HomeDashboard.ProviderEAndM
{
    public partial class ProviderEAndMDto
    {
    }

    public partial class ProviderEAndMRequest
    {
    }
}
