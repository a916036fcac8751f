namespace AppService.Core.Models.IMO.Common.InputDtos
{
    public partial class ImoDetailDto
    {
    }
}
