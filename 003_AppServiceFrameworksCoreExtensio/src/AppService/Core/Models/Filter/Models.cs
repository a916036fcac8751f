namespace AppService.Core.Models.Filter
{
    public partial class Filter
    {
    }

    public partial class UIFilterDto
    {
    }
}
