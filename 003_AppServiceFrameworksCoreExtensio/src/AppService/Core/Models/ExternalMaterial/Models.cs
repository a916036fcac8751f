namespace AppService.Core.Models.ExternalMaterial
{
    public partial class ExternalMaterialSettingsDto
    {
    }
}
