namespace AppService.Core.Models.Site
{
    public partial class SiteSettingsDto
    {
    }
}
