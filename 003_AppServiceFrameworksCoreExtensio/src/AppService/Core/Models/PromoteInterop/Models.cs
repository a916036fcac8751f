namespace AppService.Core.Models.PromoteInterop
{
    public partial class PromoteInteropDto
    {
    }

    public partial class PromoteInteropSearchDto
    {
    }
}
