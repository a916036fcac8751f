namespace AppService.Core.Models.Pharmacy
{
    public partial class PharmacyImportDto
    {
    }
}
