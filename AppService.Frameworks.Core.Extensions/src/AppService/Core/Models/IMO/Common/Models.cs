namespace AppService.Core.Models.IMO.Common
{
    public partial class ImoGender
    {
    }
}
