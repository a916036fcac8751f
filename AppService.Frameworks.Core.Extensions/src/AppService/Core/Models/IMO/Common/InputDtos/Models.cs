namespace AppService.Core.Models.IMO.Common.InputDtos
{
    public partial class ImoDetailDto : global::AppService.Core.Models.IMO.Common.Commands.ImoDetailCommand
    {
    }
}
